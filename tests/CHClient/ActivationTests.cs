using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using TALVEREL.Networking.CH.Client;
using Xunit;

namespace TALVEREL.Tests.CHClient
{
    /// <summary>
    /// Runs in the test's folder, which holds the shipped mrpath.fl and NetworkingConfig.ini
    /// ([PRACTICEPARTNER] Ver=1.0).
    /// </summary>
    public class ActivationTests
    {
        [Fact]
        public void TheHashIsMd5OfMacPathVersionAndLicenceKey()
        {
            File.WriteAllText("pplic.txt", "m1=ONE" + Environment.NewLine + "m2=KEY-2026" + Environment.NewLine + "m3=THREE");
            string mac = ActivationInfo.GetMACAddress();
            string path = Directory.GetCurrentDirectory().ToUpper();
            byte[] expected = MD5.Create().ComputeHash(Encoding.ASCII.GetBytes(mac + path + "1.0" + "KEY-2026"));

            Authentication authentication = new Authentication();
            Assert.Equal(expected, authentication.hash);
            Assert.Equal(path, authentication.pathToPPart);

            // Without an m2 line the key is left out; a last line without a line break runs to the end.
            File.WriteAllText("pplic.txt", "m1=ONE");
            Assert.Equal(MD5.Create().ComputeHash(Encoding.ASCII.GetBytes(mac + path + "1.0")), new Authentication().hash);
            File.WriteAllText("pplic.txt", "m2=LAST");
            Assert.Equal(MD5.Create().ComputeHash(Encoding.ASCII.GetBytes(mac + path + "1.0" + "LAST")), new Authentication().hash);
        }

        [Fact]
        public void MachineInfoComesFromThisMachine()
        {
            ActivationInfo info = new ActivationInfo();
            info.GetAllMachineInfo();
            Assert.Matches("^[0-9A-F]{16}$", info.CPUID);
            Assert.Matches("^([0-9A-F]{12})?$", info.MACAddress);
            Assert.Equal(ActivationInfo.GetMACAddress(), info.MACAddress);

            // An empty drive letter means C, the volume that holds the root folder.
            Assert.Matches("^[0-9A-F]{8}$", ActivationInfo.GetVolumeSerial("C"));
            Assert.Equal(ActivationInfo.GetVolumeSerial("C"), ActivationInfo.GetVolumeSerial(""));
            Assert.ThrowsAny<Exception>(() => ActivationInfo.GetVolumeSerial("Q"));

            // A trailing separator is added when the folder has none.
            string folder = Directory.GetCurrentDirectory();
            Assert.Equal("1.0", ActivationInfo.GetSoftwareVersion(folder));
            Assert.Equal("1.0", ActivationInfo.GetSoftwareVersion(folder + "\\"));
            Assert.ThrowsAny<Exception>(() => ActivationInfo.GetSoftwareVersion(""));
        }
    }
}
