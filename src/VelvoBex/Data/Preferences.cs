/*
 * Loads and saves four on/off display settings as a text file of one Boolean per line, in the
 * order of the Indexes enum. When only the old file exists, the constructor moves it from the Data
 * folder beside the executable into the per-user local application data folder. It then applies
 * defaults and overrides each setting whose line parses. writeToFile writes the current values
 * back in the same order, and deleteFile removes the file; neither changes the in-memory values.
 */
using System;
using System.IO;
using System.Reflection;

namespace VelvoBex.Data
{
    public class Preferences
    {
        private String filePath;

        /// <summary>
        /// Legacy location beside the running assembly, read only to migrate an existing
        /// config.txt.
        /// </summary>
        private static String old_directory_path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Data\\";
        private static String directory_path = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\WELTATRO Research\\RSED Devices\\";
        
        private const String MODULE = "[PREFERENCES]: ";


        /// <summary>
        /// Each member's numeric value is the zero-based line number of its setting in the file,
        /// and ToString writes them in this order.
        /// </summary>
        private enum Indexes
        {
            INCOMING_ASCII_DISPLAY_INDEX,
            OUTGOING_ASCII_DISPLAY_INDEX,
            FAHRENHEIT_DISPLAY,
            DEVELOPER
        }

        private const bool INCOMING_ASCII_DISPLAY_DEFAULT = false;
        private const bool OUTGOING_ASCII_DISPLAY_DEFAULT = false;
        private const bool FAHRENHEIT_DISPLAY_DEFAULT = true;
        private const bool DEVELOPER_DEFAULT = false;




        private bool enableIncomingASCIIDisplay;
        private bool enableOutgoingASCIIDisplay;
        private bool enableFahrenheitDisplay;
        private bool enableDeveloper;

        public Preferences()
        {

            // The file always lives in the per-user folder; the old path is only a source for a
            // copy when the new file is absent.
            filePath = directory_path + "config.txt";

            // old
            if(!File.Exists(filePath))
            {
                String old_file = old_directory_path + "config.txt";
                if (File.Exists(old_file))
                {
                    // The directory must exist before File.Copy can succeed; the copy runs only
                    // when the new file is absent, so it never overwrites.
                    if (!Directory.Exists(directory_path)) Directory.CreateDirectory(directory_path);
                    File.Copy(old_file, filePath);
                }
            }

            // Defaults first, so missing, short or unreadable files still leave every setting
            // defined.
            initDefaults();

            try
            {
                StreamReader file = new StreamReader(filePath);

                String line;
                bool value;
                int index = 0;
                while ((line = file.ReadLine()) != null)
                {
                    switch (index)
                    {
                        case (int)Indexes.INCOMING_ASCII_DISPLAY_INDEX:
                            // Boolean.TryParse accepts "True"/"False" in any case; any other
                            // line leaves that setting at its default.
                            if (Boolean.TryParse(line, out value)) EnableIncomingASCIIDisplay = value;
                            break;
                        case (int)Indexes.OUTGOING_ASCII_DISPLAY_INDEX:
                            if (Boolean.TryParse(line, out value)) EnableOutgoingASCIIDisplay = value;
                            break;
                        case (int)Indexes.FAHRENHEIT_DISPLAY:
                            if (Boolean.TryParse(line, out value)) EnableFahrenheitDisplay = value;
                            break;
                        case (int) Indexes.DEVELOPER :
                            if (Boolean.TryParse(line, out value)) EnableDeveloper = value;
                            break;
                        default:
                            Console.WriteLine(MODULE + "Unknown property index " + index);
                            break;
                    }
                    ++index;
                }

                file.Close();
            }
            catch (FileNotFoundException e)
            {
                // Reached when the directory exists but the file does not; an empty file is
                // created, and the defaults stay in force.
                Console.WriteLine(MODULE + "Error reading file! File not found. [REASON]: " + e.ToString());
                Console.WriteLine(MODULE + "Creating file...");
                File.Create(filePath).Close();
            }
            catch (DirectoryNotFoundException e)
            {
                // Only the directory is created here; the file itself is first created by a later
                // construction or written by writeToFile.
                Console.WriteLine(MODULE + "Error reading file! Directory not found. [REASON]: " + e.ToString());
                Console.WriteLine(MODULE + "Creating Directory...");
                Directory.CreateDirectory(directory_path);
            }
            catch (IOException e)
            {
                // The specific handlers above come first because both of those exceptions derive
                // from IOException, which would otherwise catch them.
                Console.WriteLine(MODULE + "Error reading file! IO Exception. [REASON]: " + e.ToString());
            }
        }


        // --------------------------------------------------------------------
        // PUBLIC FUNCTIONS
        // --------------------------------------------------------------------

        public void initDefaults()
        {
            // Resets only the in-memory values; the file keeps its contents until writeToFile
            // runs.
            EnableIncomingASCIIDisplay = INCOMING_ASCII_DISPLAY_DEFAULT;
            EnableOutgoingASCIIDisplay = OUTGOING_ASCII_DISPLAY_DEFAULT;
            EnableFahrenheitDisplay = FAHRENHEIT_DISPLAY_DEFAULT;
            EnableDeveloper = DEVELOPER_DEFAULT;
        }

        public void writeToFile()
        {
            try
            {
                // StreamWriter overwrites any existing file, so each save replaces the whole file
                // rather than appending.
                TextWriter file = new StreamWriter(filePath);

                String str = ToString();
                // WriteLine adds a final line break after the last value, which ToString leaves
                // out; the reader sees no extra line, since ReadLine yields no empty line for a
                // trailing newline.
                file.WriteLine(str);

                file.Close();
            }
            catch (FileNotFoundException e)
            {
                Console.WriteLine(MODULE + "Error writing to file! File not found. [REASON]: " + e.ToString());
            }
            catch (DirectoryNotFoundException e)
            {
                Console.WriteLine(MODULE + "Error writing to file! Directory not found. [REASON]: " + e.ToString());
            }
            catch (IOException e)
            {
                Console.WriteLine(MODULE + "Error writing to file! IO Exception. [REASON]: " + e.ToString());
            }
        }

        public void deleteFile()
        {
            try
            {
                FileInfo fInfo = new System.IO.FileInfo(filePath);
                fInfo.Delete();
            }
            catch (FileNotFoundException e)
            {
                Console.WriteLine(MODULE + "Error writing to file! File not found. [REASON]: " + e.ToString());
            }
            catch (DirectoryNotFoundException e)
            {
                Console.WriteLine(MODULE + "Error writing to file! Directory not found. [REASON]: " + e.ToString());
            }
            catch (IOException e)
            {
                Console.WriteLine(MODULE + "Error writing to file! IO Exception. [REASON]: " + e.ToString());
            }
        }

        public override String ToString()
        {
            String str = "";

            // One pass per enum member, so a new setting needs a case here and in the
            // constructor's switch, or it is only logged.
            for (int i = 0; i < Enum.GetValues(typeof(Indexes)).Length; ++i)
            {
                switch (i)
                {
                    case (int)Indexes.INCOMING_ASCII_DISPLAY_INDEX:
                        // Boolean ToString gives "True" or "False", which Boolean.TryParse reads
                        // back; with defaults the text is False, False, True, False on four lines.
                        str += EnableIncomingASCIIDisplay.ToString() + "\r\n";
                        break;
                    case (int)Indexes.OUTGOING_ASCII_DISPLAY_INDEX:
                        str += EnableOutgoingASCIIDisplay.ToString() + "\r\n";
                        break;
                    case (int)Indexes.FAHRENHEIT_DISPLAY:
                        str += EnableFahrenheitDisplay.ToString() + "\r\n";
                        break;
                    case (int)Indexes.DEVELOPER:
                        str += EnableDeveloper.ToString();
                        break;
                    default:
                        Console.WriteLine(MODULE + "Unknown property index " + i);
                        break;
                }
            }

            return str;
        }

        public bool EnableIncomingASCIIDisplay { get { return enableIncomingASCIIDisplay; } set { enableIncomingASCIIDisplay = value; } }
        public bool EnableOutgoingASCIIDisplay { get { return enableOutgoingASCIIDisplay; } set { enableOutgoingASCIIDisplay = value; } }
        public bool EnableFahrenheitDisplay { get { return enableFahrenheitDisplay; } set { enableFahrenheitDisplay = value; } }
        public bool EnableDeveloper { get { return enableDeveloper; } set { enableDeveloper = value; } }
    }
}
