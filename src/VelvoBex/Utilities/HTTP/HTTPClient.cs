/*
 * Fetches firmware images and their notes over HTTP with network credentials. A constructor turns
 * either a build number with three feature flags or a download code into the image's URL, prepares
 * a GET request in a field, and reads that folder's readme through getInfo to set description and
 * Platform. get then uses the prepared request to download the image into memory, and the static
 * getBuilds lists the builds under the fixed version folder. Failures are logged or shown in a
 * message box instead of thrown, so get returns an empty array when no request was prepared.
 */
using VelvoBex.Data;
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace VelvoBex.Utilities.HTTP
{
    public class HTTPClient
    {
        private const string USER = "YOUR_USER";
        private const string PASSWORD = "YOUR_PASSWORD";
        private const string ROOT_URI_STRING = "https://firmware.example/download/";

        /// <summary>
        /// Every build URL and the builds list sit under this version folder below ROOT_URI_STRING.
        /// </summary>
        private const string MAJOR_MINOR_STRING = "RSED_D_1_11" + "/";
        private const string CUSTOM = "Custom/";
        private const string BUILDS = "builds.txt";
        private const string INFO = "readme.txt";

        private static string directory_path =   Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)
                                               + "\\WELTATRO Research\\RSED Devices\\";

        private const string EKU   = "EKU/";
        private const string ENU   = "ENU/";
        private const string RKU   = "RKU/";
        private const string RNU   = "RNU/";

        private const string EKS   = "EKS/";
        private const string ENS   = "ENS/";
        private const string RKS   = "RKS/";
        private const string RNS   = "RNS/";


        /*
         * E = Everything (Config, Router, UART, Non-ECC)
         * R = Router
         * K = Key
         * N = Non-ECC
         * U = UART
         */

        private const string EBL =  "WELTATRO-Device.mbl";

        private const string URI_STRING = "https://firmware.example/download/RSED_D_1_9_0/WELTATRO-Device.mbl";
        private const string MODULE = "[HTTP CLIENT]: ";

        private const string EM250 = "EM250";
        private const string EM357 = "EM357";

        /// <summary>
        /// Stays null until a constructor succeeds in creating the request; get checks for this.
        /// </summary>
        HttpWebRequest httpClient;
        private string description;
        private string platform;

        /// <summary>
        /// Creating the request opens no connection, so "Connected" only means the URL parsed and
        /// the request object exists; a malformed URL throws from Uri into the catch and leaves
        /// httpClient null.
        /// </summary>
        public HTTPClient(int build, bool uart, bool router, bool non_ecc)
        {
            Console.WriteLine(MODULE + "Initializing...");

            // Example: build 5 with UART, router and non-ECC gives
            // ROOT/RSED_D_1_11/5/RNU/WELTATRO-Device.mbl.
            string uri = ROOT_URI_STRING + MAJOR_MINOR_STRING + build + "/" + buildSubFolderURIString(uart, router, non_ecc) + EBL;

            Console.WriteLine(MODULE + "URI> " + uri);

            try
            {
                Uri site = new Uri(uri);

                httpClient = (HttpWebRequest)WebRequest.Create(site);
                httpClient.Credentials = new NetworkCredential(USER, PASSWORD);
                httpClient.KeepAlive = false;
                httpClient.Method = "GET";

                Console.WriteLine(MODULE + "Connected");

                // The readme is looked up in the image's own folder, because location matches the
                // image URL without the file name.
                getInfo(MAJOR_MINOR_STRING + build + "/" + buildSubFolderURIString(uart, router, non_ecc));
            }
            catch (Exception e)
            {
                MessageBox.Show("Could not connect to WELTATRO server. Please try again later.", "Connection Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Custom images live under ROOT_URI_STRING + "Custom/" + code, so the code becomes one URL
        /// path segment; a code that makes an invalid URI lands in the catch and shows the
        /// rejection message.
        /// </summary>
        public HTTPClient(string download_code) //Custom Firmware (Will be EM357 only until an update is needed for EM250)
        {
            Console.WriteLine(MODULE + "Initializing...");

            string uri = ROOT_URI_STRING + CUSTOM + download_code + "/" + EBL;

            Console.WriteLine(MODULE + "URI> " + uri);

            try
            {
                Uri site = new Uri(uri);

                httpClient = (HttpWebRequest)WebRequest.Create(site);
                httpClient.Credentials = new NetworkCredential(USER, PASSWORD);
                httpClient.KeepAlive = false;
                httpClient.Method = "GET";

                Console.WriteLine(MODULE + "Connected");

                getInfo(CUSTOM + download_code + "/");
            }
            catch (Exception e)
            {
                MessageBox.Show("Your download code has not been accepted. Please contact WELTATRO Research for further assistance.", "Invalid Download Code", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Maps the three flags to one of eight folder names, whose last letter is U when uart is
        /// set and S otherwise; for example uart false, router true and non_ecc false give RKS/.
        /// </summary>
        private string buildSubFolderURIString(bool uart, bool router, bool non_ecc)
        {
            if (uart && router && non_ecc)
                return RNU;
            else if (uart && router && !non_ecc)
                return RKU;
            else if (uart && !router && non_ecc)
                return ENU;
            else if (uart && !router && !non_ecc)
                return EKU;
            else if (!uart && router && non_ecc)
                return RNS;
            else if (!uart && router && !non_ecc)
                return RKS;
            else if (!uart && !router && non_ecc)
                return ENS;
            else if (!uart && !router && !non_ecc)
                return EKS;
            else
                return RNU; //Default
        }
        

        /// <summary>
        /// Each line of builds.txt becomes one BuildInfo in file order; any failure shows a message
        /// and returns the items already added, which may be none.
        /// </summary>
        public static BindingList<BuildInfo> getBuilds()
        {
            BindingList<BuildInfo> builds = new BindingList<BuildInfo>();

            try
            {
                HttpWebRequest httpClient = (HttpWebRequest)WebRequest.Create(ROOT_URI_STRING + MAJOR_MINOR_STRING + BUILDS);
                Console.WriteLine("URI STRING: " + ROOT_URI_STRING + MAJOR_MINOR_STRING + BUILDS);
                httpClient.Credentials = new NetworkCredential(USER, PASSWORD);
                httpClient.KeepAlive = false;
                httpClient.Method = "GET";

                HttpWebResponse response = (HttpWebResponse)httpClient.GetResponse();

                Stream stream = response.GetResponseStream();
                string line = "";

                try
                {
                    using (StreamReader sr = new StreamReader(stream))
                    {
                        while ((line = sr.ReadLine()) != null)
                        {
                            BuildInfo info = new BuildInfo(line);
                            builds.Add(info);
                        }
                        sr.Close();
                    }
                }
                catch (ObjectDisposedException e)
                {

                    //Nothing read, blank file.
                }

                response.Close();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message + "\r\n" + e.StackTrace);
                MessageBox.Show("Could not retrieve available builds. Please try again later, or contact WELTATRO Research for further assistance.", "Build Retrieval Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return builds;
        }

        /// <summary>
        /// Downloads the image through the request a constructor prepared and returns its bytes, or
        /// an empty array when there is no request or any step fails.
        /// </summary>
        public Byte[] get()
        {
            Byte[] data = new Byte[0];
            Byte[] readBuf = new Byte[0];

            if (httpClient != null)
            {
                try
                {
                    Console.WriteLine(MODULE + "Downloading...");

                    httpClient.Credentials = new NetworkCredential(USER, PASSWORD);
                    httpClient.KeepAlive = false;
                    httpClient.Method = "GET";

                    HttpWebResponse response = (HttpWebResponse)httpClient.GetResponse();

                    Console.WriteLine(MODULE + "... finished.");

                    Console.WriteLine(MODULE + "Writing stream to buffer...");


                    Stream stream = response.GetResponseStream();

                    // Reads 2048-byte blocks until Read returns 0; for example, a 5000-byte file
                    // arrives as 2048, 2048 and 904 bytes, totalling 5000.
                    int blockSize = 2048;
                    int length;
                    readBuf = new Byte[blockSize];
                    long expectedLength = response.ContentLength;
                    MemoryStream buffer = new MemoryStream();


                    long totalBytesRead = 0;
                    length = stream.Read(readBuf, 0, blockSize);
                    int blocReadCount = 0;
                    while (length > 0)
                    {
                        buffer.Write(readBuf, 0, length);
                        totalBytesRead += length;
                        length = stream.Read(readBuf, 0, blockSize);
                        ++blocReadCount;

                    }

                    stream.Close();
                    response.Close();

                    // ContentLength is -1 when the server announces none, so only announced
                    // lengths are checked; a mismatch throws here, is caught below, and the
                    // buffered bytes are dropped.
                    if (expectedLength >= 0 && totalBytesRead != expectedLength)
                    {
                        throw new IOException("Downloaded length does not match the announced content length.");
                    }

                    data = buffer.ToArray();
                }
                catch (Exception e)
                {
                    MessageBox.Show("Could not download file. Please try again later, or contact WELTATRO Research for further assistance.", "Download Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }

            return data;
        }

        /// <summary>
        /// Reads the readme at ROOT_URI_STRING + location, whose first line becomes description and
        /// whose second, upper-cased, becomes platform; the result is true only when that platform
        /// equals the EM357 constant.
        /// </summary>
        private bool getInfo(string location)
        {

            try
            {
                string uri = ROOT_URI_STRING + location + INFO;

                HttpWebRequest httpClient = (HttpWebRequest)WebRequest.Create(uri);
                Console.WriteLine("URI STRING: " + uri);
                httpClient.Credentials = new NetworkCredential(USER, PASSWORD);
                httpClient.KeepAlive = false;
                httpClient.Method = "GET";

                HttpWebResponse response = (HttpWebResponse)httpClient.GetResponse();

                Stream stream = response.GetResponseStream();

                // Both fields are cleared before reading, so values from an earlier call do not
                // survive a failed read.
                description = "";
                platform = "";

                try
                {
                    using (StreamReader sr = new StreamReader(stream))
                    {
                        description = sr.ReadLine();

                        platform = sr.ReadLine();

                        // Upper-casing makes the later comparison ignore case, so a lower-case
                        // platform line in the readme still matches.
                        platform = platform.ToUpper();

                        sr.Close();
                    }
                }
                catch (ObjectDisposedException e)
                {

                    return false;
                }

                response.Close();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message + "\r\n" + e.StackTrace);
                MessageBox.Show("Could not retrieve firmware information. Please try again later, or contact WELTATRO Research for further assistance.", "Firmware Retrieval Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (!platform.Equals(EM357))
                return false;

            return true;
        }
        /// <summary>
        /// Platform can also be set from outside, which replaces the value getInfo read.
        /// </summary>
        public string Platform
        {
            get { return platform; }
            set { platform = value; }
        }
    }
}
