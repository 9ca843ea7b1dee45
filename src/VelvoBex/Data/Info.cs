/*
 * Stores five text values and an issue date as one line each in a text file and reads them back.
 * The constructor fixes the file path under the common application data folder. load first copies
 * a file of the same name from a folder beside the executing assembly when only that one exists,
 * then assigns lines to values by position. writeToFile saves ToString's output, which uses the
 * same line order load expects, and deleteFile removes the file. The file-system exceptions each
 * method names are caught and logged to the console rather than thrown to the caller.
 */
using System;
using System.IO;
using System.Reflection;

namespace VelvoBex.Data
{
    public class Info
    {
        /// <summary>
        /// Output header.
        /// </summary>
        private const string MODULE = "[INFO]: ";

        /// <summary>
        /// Property index enumeration.
        /// </summary>
        private enum Indexes
        {
            FIRST_NAME_INDEX = 0,
            LAST_NAME_INDEX,
            COMPANY_INDEX,
            EMAIL_INDEX,
            DATE_ISSUED_INDEX
        };

        /// <summary>
        /// The main folder is built from the common application data folder and a fixed subfolder
        /// path; it ends in a backslash so file names can be appended directly.
        /// </summary>
        private static string directory_path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + @"\MMB Research\RSED Devices\";
        /// <summary>
        /// The older location is a License folder next to the executing assembly; load reads it
        /// only to copy a file into the main folder.
        /// </summary>
        private static string old_directory_path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\License\";

        private string filePath;
        // Attributes for production licenses
        private string firstName;
        private string lastName;
        private string company;
        private string email;
        private System.DateTime dateIssued;

        /// <summary>
        /// Constructor.
        /// </summary>
        public Info()
        {
            // Only the path is fixed here; the values stay null or default until load or the
            // setters fill them.
            this.filePath = Info.directory_path + "info.nfo";
        }

        /// <summary>
        /// Load the information from the file.
        /// </summary>
        /// <returns>True if the information was loaded, false otherwise.</returns>
        public bool load()
        {
            try
            {
                // The migration step runs only when the main file is missing, so an existing main
                // file is never overwritten by the older copy.
                if (!System.IO.File.Exists(this.filePath))
                {
                    string old_file_path = Info.old_directory_path + "info.nfo";
                    if (System.IO.File.Exists(old_file_path))
                    {
                        // File.Copy needs the destination folder to exist, so the folder is
                        // created first.
                        if(!System.IO.Directory.Exists(Info.directory_path))
                        {
                            System.IO.Directory.CreateDirectory(Info.directory_path);
                        }

                        // The older file is copied, not moved, and stays in place. If neither file
                        // exists, opening the reader below throws FileNotFoundException or
                        // DirectoryNotFoundException, which the catches handle.
                        System.IO.File.Copy(old_file_path, this.filePath);
                    }
                }

                System.IO.StreamReader reader = new System.IO.StreamReader(this.filePath);
                string temp;
                int index = 0;
                // Lines are matched by position alone: a file with fewer than five lines leaves
                // the later values unchanged, and each line past the fifth only prints an
                // unknown-index message.
                while ((temp = reader.ReadLine()) != null)
                {
                    switch (index)
                    {
                        case ((int)Info.Indexes.FIRST_NAME_INDEX):
                            this.FirstName = temp;
                            break;
                        case ((int)Info.Indexes.LAST_NAME_INDEX):
                            this.LastName = temp;
                            break;
                        case ((int)Info.Indexes.COMPANY_INDEX):
                            this.Company = temp;
                            break;
                        case ((int)Info.Indexes.EMAIL_INDEX):
                            this.Email = temp;
                            break;
                        case ((int)Info.Indexes.DATE_ISSUED_INDEX):
                            // DateTime.Parse reads the text that DateTime.ToString produced in
                            // ToString; a line it cannot parse throws FormatException, which is
                            // not among the caught types and so leaves load.
                            this.DateIssued = System.DateTime.Parse(temp);
                            break;
                        default:
                            System.Console.WriteLine(MODULE + "Unknown property index " + index);
                            break;
                    }

                    index++;
                }
                reader.Close();

                // True means the file was read to its end, even if it held fewer than five lines.
                return true;
            }
            catch (FileNotFoundException e)
            {
                // An empty file is created so that a later load finds one; this call still returns
                // false.
                System.Console.WriteLine(MODULE + "Error reading file! File not found. [REASON]: " + e.ToString());
                System.Console.WriteLine(MODULE + "Creating file...");
                File.Create(this.filePath).Close();
            }
            catch (DirectoryNotFoundException e)
            {
                // Only the folder is created here; the file itself appears on a later load through
                // the file-not-found path or through writeToFile.
                System.Console.WriteLine(MODULE + "Directory not found. [REASON]: " + e.ToString());
                System.Console.WriteLine(MODULE + "Creating Directory...");
                Directory.CreateDirectory(Info.directory_path);
            }
            catch (IOException e)
            {
                // This general catch must follow the two more specific ones, since both derive
                // from IOException and C# rejects a catch that an earlier one would already cover.
                System.Console.WriteLine(MODULE + "Error reading file! IO Exception. [REASON]: " + e.ToString());
            }

            return false;
        }

        /// <summary>
        /// Write the settings out to the file.
        /// </summary>
        public void writeToFile()
        {
            try
            {
                // StreamWriter replaces any existing file content; WriteLine adds a trailing line
                // break after the five lines from ToString.
                TextWriter tw = new StreamWriter(this.filePath);
                String output = this.ToString();
                
                tw.WriteLine(output);
                tw.Close();
            }
            catch (FileNotFoundException e)
            {
                System.Console.WriteLine(MODULE + "Error writing to file! File not found. [REASON]: " + e.ToString());
            }
            catch (DirectoryNotFoundException e)
            {
                System.Console.WriteLine(MODULE + "Error writing to file! Directory not found. [REASON]: " + e.ToString());
            }
            catch (IOException e)
            {
                System.Console.WriteLine(MODULE + "Error writing to file! IO Exception. [REASON]: " + e.ToString());
            }
        }

        /// <summary>
        /// Deletes the file
        /// </summary>
        public void deleteFile()
        {
            try
            {
                System.IO.FileInfo fi = new System.IO.FileInfo(this.filePath);
                // FileInfo.Delete does nothing when the file does not exist, so a missing file
                // produces no message here.
                fi.Delete();
            }
            catch (FileNotFoundException e)
            {
                System.Console.WriteLine(MODULE + "Error writing to file! File not found. [REASON]: " + e.ToString());
            }
            catch (DirectoryNotFoundException e)
            {
                System.Console.WriteLine(MODULE + "Error writing to file! Directory not found. [REASON]: " + e.ToString());
            }
            catch (IOException e)
            {
                System.Console.WriteLine(MODULE + "Error writing to file! IO Exception. [REASON]: " + e.ToString());
            }
        }

        /// <summary>
        /// Gets or sets the first name.
        /// </summary>
        public string FirstName
        {
            get
            {
                return this.firstName;
            }
            set
            {
                this.firstName = value;
            }
        }

        /// <summary>
        /// Gets or sets the last name.
        /// </summary>
        public string LastName
        {
            get
            {
                return this.lastName;
            }
            set
            {
                this.lastName = value;
            }
        }

        /// <summary>
        /// Gets or sets the company.
        /// </summary>
        public string Company
        {
            get
            {
                return this.company;
            }
            set
            {
                this.company = value;
            }
        }

        /// <summary>
        /// Gets or sets the email.
        /// </summary>
        public string Email
        {
            get
            {
                return this.email;
            }
            set
            {
                this.email = value;
            }
        }

        /// <summary>
        /// Gets or sets the date issued.
        /// </summary>
        public System.DateTime DateIssued
        {
            get
            {
                return this.dateIssued;
            }
            set
            {
                this.dateIssued = value;
            }
        }

        /// <summary>
        /// Override the default ToString.
        /// </summary>
        /// <returns>The string version of this object.</returns>
        public override string ToString()
        {
            // The order here must match Indexes, because load assigns lines by position; an unset
            // name prints as an empty line and an unset date as DateTime's default value.
            return this.FirstName + "\r\n" + this.LastName + "\r\n" + this.Company + "\r\n" + this.Email + "\r\n" + this.DateIssued.ToString();
        }
    }
}
