using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace TALVEREL.Networking.CH.Client
{
    /// <summary>
    /// Holds authentication information and returns an authentication hash.
    /// </summary>
    [Serializable]
    public class Authentication
    {
        /// <summary>
        /// Username for the practice
        /// </summary>
        public string username;

        /// <summary>
        /// Password for the practice
        /// </summary>
        public string password;

        /// <summary>
        /// Practice ID Number
        /// </summary>
        public string practiceID;

        /// <summary>
        /// Provider ID Number
        /// </summary>
        public string providerID;

        /// <summary>
        /// Operator ID Number
        /// </summary>
        public string operatorID;

        /// <summary>
        /// Serial Number on Security Key
        /// </summary>
        public string serialNumber;
        public string pathToPPart;
        public string IPAddress;

        /// <summary>
        /// The hash of the authentication information.
        /// </summary>
        public byte[] hash;

        /// <summary>
        /// Creates a new instance of Authentication and populates the authentication hash.
        /// </summary>
        public Authentication()
        {
            this.GetHash();
        }

        /// <summary>
        /// Passing false skips GetHash, which needs the license file and WMI, so fields can be
        /// filled without those.
        /// </summary>
        public Authentication(bool getHash)
        {
            if (getHash) this.GetHash();
        }

        /// <summary>
        /// Creates a new instance of Authentication and populates the authentication hash.
        /// </summary>
        public Authentication(string Username, string Password, string PracticeID, string ProviderID, string OperatorID, string SerialNumber)
        {
            username = Username;
            password = Password;
            practiceID = PracticeID;
            providerID = ProviderID;
            operatorID = OperatorID;
            serialNumber = SerialNumber;
            this.GetHash();
        }

        /// <summary>
        /// Populates the authentication hash.
        /// </summary>
        public void GetHash()
        {

            MD5 md5Hash = new MD5CryptoServiceProvider();
            String macAddress = ActivationInfo.GetMACAddress();
            // The hash depends on the process working directory, so it changes if the program is
            // started from another folder.
            string workingFolder = Directory.GetCurrentDirectory();
            // Upper-casing makes the path part of the hash independent of how the directory's case
            // was typed. The files are read through the folder as it is, which a file system that
            // tells case apart needs.
            pathToPPart = workingFolder.ToUpper();
            byte[] inputMd5ByteArray;

            StreamReader profileLicenseStream = File.OpenText(workingFolder + @"\pplic.txt");
            string licenseFile = profileLicenseStream.ReadToEnd();
            profileLicenseStream.Close();
            string m2Key = getLicense(licenseFile, "m2=");
            // The concatenation order MAC, path, version, m2 key is part of the hash and must
            // match whatever checks it.
            inputMd5ByteArray = StrToByteArray(macAddress + pathToPPart + ActivationInfo.GetSoftwareVersion(workingFolder) + m2Key);
            // MD5 yields 16 bytes; a missing m2 key only drops that part of the input, it does not
            // fail.
            hash = md5Hash.ComputeHash(inputMd5ByteArray);
        }

        /// <summary>
        /// Convert a string to a byte array
        /// </summary>
        /// <param name="str">string to convert</param>
        /// <returns>byte array of str</returns>
        public static byte[] StrToByteArray(string str)
        {
            // ASCII turns any non-ASCII character into '?', so such paths hash as if they held
            // question marks.
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            return encoding.GetBytes(str);
        }

        private string getLicense(string licenseFile, string keySection)
        {
            int m2KeyIndex = licenseFile.IndexOf(keySection, 0);

            if (m2KeyIndex < 0)
                return "";

            // The value runs to the next line break, or to end of text when there is none;
            // "m2=ABC\r\n" gives "ABC".
            int end = licenseFile.IndexOf(Environment.NewLine, m2KeyIndex);
            if (end < 0)
                end = licenseFile.Length;
            // Only the first occurrence of the key is used, and a match inside a longer key such
            // as "xm2=" also counts.
            return licenseFile.Substring(m2KeyIndex + keySection.Length, end - (m2KeyIndex + keySection.Length));
        }
    }
}
