using System;
using System.Text;
using System.IO;
using System.Management;
using System.Runtime.InteropServices;

namespace TALVEREL.Networking.CH.Client
{
    /// <summary>
    /// Holds information to send to CH about this machine and its version.
    /// </summary>
    [Serializable]
    public class ActivationInfo
    {
        /// <summary>
        /// Unique identifier for a processor.
        /// </summary>
        public string CPUID;

        /// <summary>
        /// Version number of the soft.
        /// </summary>
        public string softwareVersion;

        /// <summary>
        /// Unique identifier for a network adapter.
        /// </summary>
        public string MACAddress;

        /// <summary>
        /// Contents of the License file.
        /// </summary>
        public string licenseFile;

        // Imported function from Kernel32.dll that is used to read the INI file that contains the Software Version.
        [DllImport("Kernel32.dll", EntryPoint = "GetPrivateProfileStringA", CharSet = CharSet.Ansi)]
        public static extern int GetPrivateProfileString(string lpApplicationName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, int nSize, string lpFileName);

        /// <summary>
        /// Creates a new instance of ActivationInfo.
        /// </summary>
        public ActivationInfo()
        {
        }

        /// <summary>
        /// Populates all of the information that is held.
        /// </summary>
        public void GetAllMachineInfo()
        {
            CPUID = GetCPUId();
            MACAddress = GetMACAddress();
        }

        /// <summary>
        /// Get volume serial number
        /// </summary>
        /// <param name="strDriveLetter">The drive letter to get the serial number from. Assumes 'C' if none is given.</param>
        public static string GetVolumeSerial(string strDriveLetter)
        {
            // A null or empty drive letter falls back to C; any other value is used as given and
            // must be a bare letter, since ":" is appended.
            if (strDriveLetter == "" || strDriveLetter == null) strDriveLetter = "C";
            // The WMI path takes the form win32_logicaldisk.deviceid="C:", so the quotes around
            // the drive must stay.
            var disk = new ManagementObject(@"win32_logicaldisk.deviceid=""" + strDriveLetter + @":""");
            disk.Get();

            // The indexer returns null for a drive with no serial, and ToString then throws.
            return disk["VolumeSerialNumber"].ToString();
        }

        /// <summary>
        /// Gets the MAC address of the machine and removes the colons.
        /// </summary>
        /// <returns>MAC address, colons removed</returns>
        public static string GetMACAddress()
        {
            ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection moc = mc.GetInstances();
            string macAddress = string.Empty;
            foreach (ManagementObject mo in moc)
            {
                // Only the first IP-enabled adapter in WMI enumeration order is kept; later ones
                // are skipped but still disposed.
                if (macAddress == string.Empty)
                {
                    // The cast assumes IPEnabled is never null; a missing value would throw here.
                    if ((bool)mo["IPEnabled"] == true)
                        macAddress = mo["MacAddress"].ToString();
                }

                mo.Dispose();
            }

            // An empty result stays empty when no adapter is IP-enabled.
            macAddress = macAddress.Replace(":", "");

            return macAddress;
        }

        /// <summary>
        /// Gets the Processor ID of the machine.
        /// </summary>
        /// <returns>CPUID</returns>
        public static string GetCPUId()
        {
            string cpuInfo = string.Empty;
            string temp = string.Empty;

            ManagementClass mc = new ManagementClass("Win32_Processor");
            ManagementObjectCollection moc = mc.GetInstances();

            foreach (ManagementObject mo in moc)
            {
                // Only the first processor's ID is used, so on multi-socket machines the result
                // follows WMI order.
                if (cpuInfo == string.Empty)
                {
                    cpuInfo = mo.Properties["ProcessorId"].Value.ToString();
                }
            }

            return cpuInfo;
        }

        /// <summary>
        /// Gets the Software Version of the Practice Partner installed on the machine.
        /// </summary>
        public static string GetSoftwareVersion(string mrpathDirectory)
        {
            string file;
            StringBuilder result = new StringBuilder(256);
            // Guarantees a trailing backslash before the file name; an empty string throws here
            // because index -1 is out of range.
            if (mrpathDirectory[mrpathDirectory.Length - 1] != '\\') mrpathDirectory += "\\";
            StreamReader sr = new StreamReader(mrpathDirectory + "mrpath.fl");
            // The first line of mrpath.fl is a directory prefix joined directly with the INI name,
            // so it must end in a separator.
            file = sr.ReadLine();
            sr.Close();
            // Reads Ver from section PRACTICEPARTNER, defaulting to empty; values over 255
            // characters are cut to fit the 256-char buffer.
            GetPrivateProfileString("PRACTICEPARTNER", "Ver", "", result, 256, file + "networkingConfig.ini");
            // TrimEnd with an empty array trims trailing whitespace.
            return result.ToString().TrimEnd(new char[] { });
        }
    }
}
