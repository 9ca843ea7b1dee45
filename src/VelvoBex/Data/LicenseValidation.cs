/*
 * Decides whether the stored license is valid for this machine. For each host id it rebuilds
 * MD5-based license hashes from the host id, the registered email, a license type and a secret,
 * and compares them with the stored hash. A current standard or demo match succeeds, with demo
 * also setting demoMode. A match made with the older secret sets oldLicense and fails. A
 * time-limited match also keeps an encrypted record in the current user's registry holding a run
 * counter, the last run time and the activation time, which is used to catch clocks set backwards
 * and to detect expiry. Callers set or leave the license and info objects, call validateLicense,
 * then read the result properties; nothing is reset between calls.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Globalization;

namespace VelvoBex.Data
{
    public class LicenseValidation
    {
        #region Constant Declarations
        /// <summary>
        /// The first secret is used for the older standard and demo hashes and for time-limited
        /// hashes. The second is used for the current standard and demo hashes.
        /// </summary>
        private const String WELTATRO_KEY_GEN = "<KEY_GEN_SECRET>";
        private const String WELTATRO_KEY_GEN_SE_1_DOT_1 = "<KEY_GEN_SE_1_1_SECRET>";

        /// <summary>
        /// Host ids of any other length, and null or empty ones, are skipped without being hashed.
        /// </summary>
        public const int REGISTRATION_KEY_STRING_LENGTH = 12;

        /// <summary>
        /// generateLicense maps these type names to the private strings below; any other type name
        /// gives an empty hash.
        /// </summary>
        public const String STANDARD_LICENSE = "STANDARD";
        public const String DEMO_LICENSE = "DEMO";
        public const String STANDARD_TIME_LOCK_LICENSE = "STANDARD_TIME";

        private const String STANDARD_LICENSE_KEY = "STAN_DEV";
        private const String DEMO_LICENSE_KEY = "DEMO_DEV";
        private const String STANDARD_TIME_LOCK_LICENSE_KEY = "STAN_TIME_DEV";

        /// <summary>
        /// A subkey under the current user. Its LICENSE_TIME_KEY value holds the base64 of the
        /// encrypted text "counter|last run|activation".
        /// </summary>
        private const String REGISTRY_KEY = "Software\\WELTATRO Research\\RapidSE Devices";
        private const String LICENSE_TIME_KEY = "LnsT";

        /// <summary>
        /// These values are stored in failureCode when the time-limited registry check fails; zero
        /// means no failure was recorded.
        /// </summary>
        private const int FAIL_REGISTRY_ACCESS = -1;
        private const int FAIL_TIME_MOVED_BACKWARDS = -2;
        private const int FAIL_MALFORMED_REGISTRY_KEY = -3;
        private const int KEY_SIZE = 128;

        #endregion
        #region Member Declarations

        private RSELicense licence;
        private Info info;
        private bool validationResult;
        private bool demoMode;
        private bool licenseExpired; //returns true if license has expired, false if no license or the license has not expired
        private int daysRemaining;
        private DateTime expiryDate;
        private bool timeLimited;
        private int failureCode;
        private bool oldLicense;
        #endregion
        #region Public Methods

        public LicenseValidation()
        {
            this.validationResult = false;
            this.demoMode = false;
            this.timeLimited = false;
            this.daysRemaining = 0;
            this.licenseExpired = false;
            this.oldLicense = false;
            this.failureCode = 0;
        }

        public RSELicense LicenceFile
        {
            get { return this.licence; }
            set { this.licence = value; }
        }

        public Info InfoFile
        {
            get { return this.info; }
            set { this.info = value; }
        }

        public bool ValidationResult
        {
            get { return this.validationResult; }
            set { this.validationResult = value; }
        }

        public bool LicenseExpired
        {
            get { return this.licenseExpired; }
        }

        public bool TimeLimited
        {
            get { return this.timeLimited; }
        }

        public DateTime ExpiryDate
        {
            get { return this.expiryDate; }
        }

        public int DaysRemaining
        {
            get { return this.daysRemaining; }
        }

        public bool DemoMode
        {
            get { return this.demoMode; }
            set { this.demoMode = value; }
        }

        public bool OldLicense
        {
            get { return this.oldLicense; }
            set { this.oldLicense = value; }
        }

        /// <summary>
        /// A failed load of the license or info object, or no matching host id, returns quietly
        /// with validationResult left unchanged. When activating is true and a time-limited license
        /// has not yet expired, the registry record is started fresh rather than checked.
        /// </summary>
        public void validateLicense(bool activating)
        {
            CultureInfo provider = CultureInfo.InvariantCulture;
            if (licence == null)
            {
                licence = new RSELicense();
            }

            if (licence.load())
            {
                if (info == null)
                {
                    info = new Info();
                }

                if (info.load())
                {
                    HostIDs hosts = new HostIDs();
                    hosts.loadAllHostIDs();
                    // Host ids are tried in turn. A match on any license kind returns at once, but
                    // a host id whose hashes all differ moves on to the next one.
                    for (int i = 0; i < hosts.getLength(); ++i)
                    {
                        if (null != hosts.getHostID(i) && hosts.getHostID(i) != "" && hosts.getHostID(i).Length == REGISTRATION_KEY_STRING_LENGTH)
                        {
                            String licence_id = hosts.getHostID(i);

                            String standardLicense = generateLicense(licence_id, info.Email, STANDARD_LICENSE, WELTATRO_KEY_GEN_SE_1_DOT_1);
                            String demoLicense = generateLicense(licence_id, info.Email, DEMO_LICENSE, WELTATRO_KEY_GEN_SE_1_DOT_1);
                            String standardLicenseOld = generateLicense(licence_id, info.Email, STANDARD_LICENSE, WELTATRO_KEY_GEN);
                            String demoLicenseOld = generateLicense(licence_id, info.Email, DEMO_LICENSE, WELTATRO_KEY_GEN);

                            // The checks run in a fixed order: current standard, current demo,
                            // older standard or demo, and last the time-limited form.
                            if (standardLicense == licence.LicenseHash)
                            {
                                validationResult = true;
                                return;
                            }
                            else if (demoLicense == licence.LicenseHash)
                            {
                                validationResult = true;
                                demoMode = true;
                                return;
                            }
                            else if (standardLicenseOld == licence.LicenseHash || demoLicenseOld == licence.LicenseHash)
                            {
                                validationResult = false;
                                oldLicense = true;
                                return;
                            }
                            else
                            {
                                DateTime expiryTime = licence.ExpiryTime;
                                // The time-limited hash has the expiry time, in UTC and in the "R"
                                // format, prepended to the hashed text, so an edited expiry stops
                                // matching.
                                String standardTimeLimitedLicense = generateLicense(licence_id, info.Email, licence.ExpiryTime, STANDARD_TIME_LOCK_LICENSE, WELTATRO_KEY_GEN);

                                if (standardTimeLimitedLicense.Equals(licence.LicenseHash))
                                {
                                    // A 16-byte key is built from three character sources: the
                                    // license hash, the expiry text and a fixed message. Each byte
                                    // is the XOR of the l-th characters of the three sources, and
                                    // a source that is too short adds 0. Here the hash has 32
                                    // characters and the "R" text has 29, so all three sources
                                    // reach every one of the 16 positions.
                                    char[] k0 = generateLicense(licence_id, info.Email, licence.ExpiryTime, STANDARD_TIME_LOCK_LICENSE, WELTATRO_KEY_GEN).ToCharArray();
                                    char[] k1 = licence.ExpiryTime.ToUniversalTime().ToString("R").ToCharArray();
                                    char[] k2 = "COM Port not open! Please open a port to send commands.\r\n".ToCharArray();

                                    byte[] key = new byte[128 / 8];

                                    for (int l = 0; l < 128 / 8; l++)
                                    {
                                        byte x = 0;
                                        byte y = 0;
                                        byte z = 0;

                                        if (k0.Length > l)
                                            x = (byte)k0[l];

                                        if (k1.Length > l)
                                            y = (byte)k1[l];

                                        if (k2.Length > l)
                                            z = (byte)k2[l];

                                        // Casting a char to byte keeps its low 8 bits, and the XOR
                                        // result already fits in a byte.
                                        key[l] = (byte)((x ^ y ^ z) & 0xFF);
                                    }

                                    timeLimited = true;
                                    expiryDate = licence.ExpiryTime;
                                    DateTime now = DateTime.Now;

                                    // The subkey is opened for writing, or created if it is
                                    // missing; if both attempts give null the method fails with
                                    // FAIL_REGISTRY_ACCESS.
                                    RegistryKey isKey = Registry.CurrentUser;
                                    RegistryKey applicationKey = isKey.OpenSubKey(REGISTRY_KEY, RegistryKeyPermissionCheck.ReadWriteSubTree);
                                    if (null == applicationKey)
                                    {
                                        applicationKey = isKey.CreateSubKey(REGISTRY_KEY, RegistryKeyPermissionCheck.ReadWriteSubTree);
                                    }

                                    if (null == applicationKey)
                                    {
                                        failureCode = FAIL_REGISTRY_ACCESS;
                                        this.validationResult = false;
                                        return;
                                    }

                                    // A missing value reads as an empty string. decrypt also
                                    // returns an empty string for empty, non-base64 or
                                    // undecryptable input, and that ends in the malformed-record
                                    // failure below unless activating.
                                    String entry = applicationKey.GetValue(LICENSE_TIME_KEY, "").ToString();
                                    String data = decrypt(key, entry);

                                    // Activation overwrites any existing record with counter 0 and
                                    // the current time as both the last run and the activation
                                    // time, then succeeds without the backward-clock test.
                                    if (activating == true && licence.ExpiryTime.ToUniversalTime() > now)
                                    {
                                        data = "0|" + now.ToUniversalTime().ToString("R") + "|" + now.ToUniversalTime().ToString("R");
                                        entry = encrypt(key, data);
                                        applicationKey.SetValue(LICENSE_TIME_KEY, entry);
                                        this.validationResult = true;
                                        return;
                                    }

                                    // An empty decrypted string splits into one part, so it fails
                                    // the three-part check.
                                    String[] parts = data.Split('|');
                                    int nonce = 0;
                                    DateTime activationTime = DateTime.MinValue;
                                    DateTime lastTime = DateTime.MinValue;

                                    // Parse
                                    if (parts.Length != 3)
                                    {
                                        failureCode = FAIL_MALFORMED_REGISTRY_KEY;
                                        this.validationResult = false;
                                        return;
                                    }
                                    // The record's fields are ordered counter, last run,
                                    // activation; the times must parse exactly in the "R" format
                                    // with the invariant culture.
                                    try { activationTime = DateTime.ParseExact(parts[2], "R", provider); }
                                    catch(Exception)
                                    {
                                        failureCode = FAIL_MALFORMED_REGISTRY_KEY;
                                        this.validationResult = false;
                                        return;
                                    }
                                    try { lastTime = DateTime.ParseExact(parts[1], "R", provider); }
                                    catch (Exception)
                                    {
                                        failureCode = FAIL_MALFORMED_REGISTRY_KEY;
                                        this.validationResult = false;
                                        return;
                                    }
                                    try { nonce = Int32.Parse(parts[0]); }
                                    catch (Exception)
                                    {
                                        failureCode = FAIL_MALFORMED_REGISTRY_KEY;
                                        this.validationResult = false;
                                        return;
                                    }

                                    Console.WriteLine("Nonce: " + nonce);
                                    Console.WriteLine("Activation Date: " + activationTime.ToString("R"));
                                    Console.WriteLine("Start Date: " + lastTime.ToString("R"));

                                    // This rejects a last run or activation time later than now,
                                    // or a last run before activation. For example, moving the
                                    // clock back a day after a run makes lastTime later than now.
                                    if (lastTime > now.ToUniversalTime() || activationTime > now.ToUniversalTime() || lastTime < activationTime)
                                    {
                                        failureCode = FAIL_TIME_MOVED_BACKWARDS;
                                        this.validationResult = false;
                                        return;
                                    }

                                    // The record is rewritten with the counter plus one and now as
                                    // the last run, keeping the activation text verbatim. This
                                    // happens before the expiry test, so an expired run still
                                    // updates it.
                                    data = (nonce + 1) + "|" + now.ToUniversalTime().ToString("R") + "|" + parts[2];
                                    entry = encrypt(key, data);
                                    applicationKey.SetValue(LICENSE_TIME_KEY, entry);

                                    // An expiry time that is already past sets licenseExpired and
                                    // fails; otherwise the time-limited license is accepted.
                                    if (licence.ExpiryTime.ToUniversalTime() < now)
                                    {
                                        licenseExpired = true;
                                        this.validationResult = false;
                                    }
                                    else
                                    {
                                        licenseExpired = false;
                                        this.validationResult = true;
                                    }

                                    return;
                                }
                            }
                        }
                    }
                }
                else
                {

                }
            }
            else
            {

            }
        }

        /// <summary>
        /// DateTime.MinValue means no expiry, which keeps the expiry text out of the hash for
        /// non-timed types.
        /// </summary>
        private static String generateLicense(String host_id, String email, String licenseType, String licenseKey)
        {
            return generateLicense(host_id, email, DateTime.MinValue, licenseType, licenseKey);
        }

        private static String generateLicense(String host_id, String email, DateTime expiryTime, String licenseType, String licenseKey)
        {
            // Upper-casing the host id and lower-casing the email make both comparisons
            // case-insensitive.
            host_id = host_id.ToUpper();
            email = email.ToLower();

            if (!expiryTime.Equals(DateTime.MinValue))
            {
                expiryTime = expiryTime.ToUniversalTime();
            }

            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            String license;
            if (licenseType == STANDARD_LICENSE)
            {
                license = STANDARD_LICENSE_KEY;
            }
            else if (licenseType == DEMO_LICENSE)
            {
                license = DEMO_LICENSE_KEY;
            }
            else if (licenseType.Equals(STANDARD_TIME_LOCK_LICENSE))
            {
                license = STANDARD_TIME_LOCK_LICENSE_KEY;
            }
            else
            {
                return "";
            }

            // The hashed text is email + host id + type string + secret. For time-limited licenses
            // the expiry text in the "R" format is put in front.
            String merged = email + host_id + license + licenseKey;
            if (licenseType.Equals(STANDARD_TIME_LOCK_LICENSE))
            {
                merged = expiryTime.ToString("R") + merged;
            }

            Byte[] inputBytes = System.Text.Encoding.UTF8.GetBytes(merged);

            Byte[] hash = md5.ComputeHash(inputBytes);

            String output = "";

            // Each hash byte becomes two uppercase hex digits with no separator: byte 0x0A gives
            // "0A", so the 16-byte MD5 hash gives 32 characters.
            for (int i = 0; i < hash.Length; i++)
            {
                Byte[] subBits = { hash[i] };
                output = output + BitConverter.ToString(subBits);
            }

            return output;
        }

        /// <summary>
        /// The IV is a new 16-byte array that is never filled, so the same key and text always give
        /// the same base64 output.
        /// </summary>
        public static String encrypt(byte[] key, String plainText)
        {
            byte[] IV, encrypted;

            IV = new byte[128 / 8];
            encrypted = encryptStringToBytes_AES(plainText, key, IV);

            return Convert.ToBase64String(encrypted);
        }

        /// <summary>
        /// Any exception, whether from bad base64, an empty input or a wrong key, is swallowed and
        /// turned into an empty string.
        /// </summary>
        public static String decrypt(byte[] key, String cipherText)
        {
            byte[] IV, encrypted;
            
            try
            {
                IV = new byte[128 / 8];
                encrypted = Convert.FromBase64String(cipherText);

                return decryptStringFromBytes_AES(encrypted, key, IV);
            }
            catch (Exception)
            {

            }

            return "";
        }
        #endregion
        #region Private Methods

        /// <summary>
        /// This throws ArgumentNullException for empty text, key or IV. The callers above always
        /// pass non-empty text and a 16-byte key.
        /// </summary>
        static byte[] encryptStringToBytes_AES(String plainText, byte[] Key, byte[] IV)
        {
            // Check arguments. 
            if (plainText == null || plainText.Length <= 0)
                throw new ArgumentNullException("plainText");
            if (Key == null || Key.Length <= 0)
                throw new ArgumentNullException("Key");
            if (IV == null || IV.Length <= 0)
                throw new ArgumentNullException("IV");

            byte[] encrypted;
            // Create an RijndaelManaged object 
            // with the specified key and IV. 
            RijndaelManaged rijAlg = null;
            try
            {
                rijAlg = new RijndaelManaged();
                rijAlg.Key = Key;
                rijAlg.IV = IV;

                // Create an encryptor to perform the stream transform.
                ICryptoTransform encryptor = rijAlg.CreateEncryptor(rijAlg.Key, rijAlg.IV);

                // Create the streams used for encryption. 
                using (MemoryStream msEncrypt = new MemoryStream())
                {
                    using (CryptoStream csEncrypt = new CryptoStream(msEncrypt, encryptor, CryptoStreamMode.Write))
                    {
                        using (StreamWriter swEncrypt = new StreamWriter(csEncrypt))
                        {
                            //Write all data to the stream.
                            swEncrypt.Write(plainText);
                        }
                        // The array is read only after the StreamWriter is disposed. Disposing it
                        // flushes the CryptoStream and writes the final padded block, so reading
                        // earlier would miss that block.
                        encrypted = msEncrypt.ToArray();
                    }
                }
            }
            finally
            {
                // Clear the RijndaelManaged object.
                if (rijAlg != null)
                    rijAlg.Clear();
            }

            // Return the encrypted bytes from the memory stream. 
            return encrypted;

        }

        /// <summary>
        /// The exact inverse of encryptStringToBytes_AES: the same key and IV, with the ciphertext
        /// read back through a StreamReader. A wrong key or corrupt data throws here, and decrypt
        /// catches it.
        /// </summary>
        static String decryptStringFromBytes_AES(byte[] cipherText, byte[] Key, byte[] IV)
        {
            // Check arguments. 
            if (cipherText == null || cipherText.Length <= 0)
                throw new ArgumentNullException("cipherText");
            if (Key == null || Key.Length <= 0)
                throw new ArgumentNullException("Key");
            if (IV == null || IV.Length <= 0)
                throw new ArgumentNullException("IV");

            // Declare the RijndaelManaged object 
            // used to decrypt the data.
            RijndaelManaged rijAlg = null;

            // Declare the string used to hold 
            // the decrypted text. 
            String plaintext = null;

            try
            {
                // Create a RijndaelManaged object 
                // with the specified key and IV. 
                rijAlg = new RijndaelManaged();
                rijAlg.Key = Key;
                rijAlg.IV = IV;

                // Create a decrytor to perform the stream transform.
                ICryptoTransform decryptor = rijAlg.CreateDecryptor(rijAlg.Key, rijAlg.IV);

                // Create the streams used for decryption. 
                using (MemoryStream msDecrypt = new MemoryStream(cipherText))
                {
                    using (CryptoStream csDecrypt = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Read))
                    {
                        using (StreamReader srDecrypt = new StreamReader(csDecrypt))
                        {

                            // Read the decrypted bytes from the decrypting stream
                            // and place them in a string.
                            plaintext = srDecrypt.ReadToEnd();
                        }

                    }
                }
            }
            finally
            {
                // Clear the RijndaelManaged object.
                if (rijAlg != null)
                    rijAlg.Clear();
            }

            // plaintext is set only when the read finishes; any exception leaves this method
            // before the return.
            return plaintext;
        }
        #endregion
    }
}
