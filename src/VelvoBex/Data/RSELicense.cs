/*
 * Reads a license file of two text lines, a hash first and an expiry time second, from a path that
 * defaults to a folder under the common application data directory. Before reading, load copies a
 * file from an older folder beside the executing assembly into the default location when only the
 * old one exists. loadFromPath and copyToDefaultPath change which file load reads, while
 * deleteFile always removes the default file. Missing files, missing folders and other IO errors
 * are logged to the console and turned into a false result.
 */
using System;
using System.IO;
using System.Globalization;
using System.Reflection;

namespace VelvoBex.Data
{
    public class RSELicense
    {
        private const string MODULE = "[LICENSE]: ";

        private static string old_directory_path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\" + "License" + "\\";

        //Default Paths
        private static string directory_path = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\" + "WELTATRO Research" + "\\" + "RSED Devices" + "\\";

        private string old_file_path = old_directory_path + "license.lic";
        private string default_file_path = directory_path + "license.lic";

        //Runtime File Path
        private string filePath;

        //Class Members
        private string licenseHash;     //SHA-1 of associated firmware
        private DateTime expiryTime;    //Expiry time of this license

        public RSELicense()
        {
            setFilePath(default_file_path);
        }

        public void setFilePath(string file_path)
        {
            filePath = file_path;
        }

        /// <summary>
        /// Exceptions outside the three caught IO types, such as access being denied, pass on to
        /// the caller.
        /// </summary>
        public bool load()
        {
            CultureInfo culture = CultureInfo.InvariantCulture;


            try
            {
                // The migration checks the default path, not filePath, so it runs even when
                // loadFromPath has pointed elsewhere.
                if (!File.Exists(default_file_path))
                {
                    if (File.Exists(old_file_path))
                    {
                        if (!Directory.Exists(directory_path))
                        {
                            Directory.CreateDirectory(directory_path);
                        }
                        File.Copy(old_file_path, default_file_path);
                    }
                }


                StreamReader sr = new StreamReader(filePath);

                string line;

                if ((line = sr.ReadLine()) != null)
                {
                    LicenseHash = line;
                }

                line = null;

                // When the file has no second line, expiryTime keeps whatever value it already
                // held.
                if ((line = sr.ReadLine()) != null)
                {
                    expiryTime = DateTime.Now.ToUniversalTime();
                    try
                    {
                        // "R" is the RFC 1123 pattern; a line in any other form sets the expiry to
                        // DateTime.MinValue.
                        expiryTime = DateTime.ParseExact(line, "R", culture).ToLocalTime();
                    }
                    catch (FormatException fe)
                    {
                        expiryTime = DateTime.MinValue;
                    }
                }

                sr.Close();

                return true;
            }
            catch (FileNotFoundException e)
            {
                Console.WriteLine(MODULE + "Error reading file! File not found. [REASON]: " + e.ToString());
            }
            catch (DirectoryNotFoundException e)
            {
                Console.WriteLine(MODULE + "Directory not found. [REASON]: " + e.ToString());
                Console.WriteLine(MODULE + "Creating Directory...");

                // Only the default folder is created, so a following load can find that folder but
                // still has no file in it to read.
                Directory.CreateDirectory(directory_path);
            }
            catch (IOException e)
            {
                Console.WriteLine(MODULE + "Error reading file! IO Exception. [REASON]: " + e.ToString());
            }

            return false;
        }

        public bool loadFromPath(string filePath)
        {
            setFilePath(filePath);

            if (load())
                return true;
            else
                return false;
        }

        public void copyToDefaultPath(string source_file_path)
        {
            setFilePath(default_file_path);
            // The string comparison keeps a file from being copied onto itself; an existing
            // default file is overwritten.
            if (source_file_path != default_file_path)
                File.Copy(source_file_path, default_file_path, true);
        }

        public void deleteFile()
        {
            try
            {
                // FileInfo.Delete does not throw when the file is absent, so a missing license
                // goes unreported here.
                FileInfo file = new FileInfo(default_file_path);
                file.Delete();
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
        public string LicenseHash
        {
            get { return licenseHash; }
            set { licenseHash = value; }
        }

        public DateTime ExpiryTime
        {
            get
            {
                return expiryTime;
            }
        }
    }
}
