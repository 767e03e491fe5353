/*
 * Checks how networking and INI settings are read. ServerObject's protected getters and Utilities'
 * static readers take their values from the NetworkingConfig.ini named through mrpath.fl, from
 * 270.ini, or from any INI file given by name. Cached values are shown to survive a deleted file
 * and to refresh after the file is rewritten, which the test polls for. Cases that need another
 * mrpath.fl or config pass file names and contents to FolderDomain.Run along with a static method
 * of this class, then compare the string that method returns.
 */
using System;
using System.IO;
using System.Threading;
using TALVEREL.API.Exception;
using TALVEREL.Networking.Server;
using Xunit;

namespace TALVEREL.Tests.Settings
{
    /// <summary>
    /// The shipped mrpath.fl (first line "./") and NetworkingConfig.ini lie in the test's folder,
    /// which is the working folder, as for a program started in its own folder.
    /// </summary>
    public class SettingsTests
    {
        /// <summary>
        /// Subclass that only exposes ServerObject's protected getters to the tests; Main asks for
        /// the server under the "Main" key.
        /// </summary>
        private class Server : ServerObject
        {
            public string Port() { return getPort(); }
            public string Clearinghouse() { return getClearinghouseDirectory(); }
            public bool Main(ref string server, ref PPError err) { return getServer("Main", ref server, ref err); }
            public bool Running(string process, ref bool local, ref string server, ref PPError err)
            {
                return getServerRunningProcess(process, ref local, ref server, ref err);
            }
        }

        /// <summary>
        /// Replaces any earlier content of the file in the working folder and returns the name, so
        /// the call can be used inline.
        /// </summary>
        private static string WriteIni(string name, string text)
        {
            File.WriteAllText(name, text);
            return name;
        }

        [Fact]
        public void ServerObjectReadsTheShippedNetworkingConfig()
        {
            Server server = new Server();
            PPError err = new PPError();
            // directory is seeded with a marker rather than left empty, so an untouched ref shows
            // up in the final check.
            string main = "", running = "", protocol = "", directory = "unchanged", dataServer = "", dataPort = "";
            bool local = false;

            Assert.True(server.Main(ref main, ref err));
            Assert.Equal("localhost", main);
            Assert.Equal("9050", server.Port());
            Assert.Equal("Clearinghouse", server.Clearinghouse());
            // For the Communicator process in the shipped config, local comes back true.
            Assert.True(server.Running("Communicator", ref local, ref running, ref err));
            Assert.True(local);
            // The data server and its port come back as separate strings and are joined here only
            // for one comparison.
            Assert.True(Utilities.getDataServer(ref dataServer, ref dataPort, ref err));
            Assert.Equal("localhost:9051", dataServer + ":" + dataPort);
            // Protocol TCP: the virtual directory is not looked up.
            Assert.True(Utilities.getCommunicatorSettings(ref protocol, ref directory, ref err));
            Assert.Equal("TCP", protocol);
            Assert.Equal("unchanged", directory);
        }

        [Fact]
        public void RequiredSettingsReportWhatIsMissing()
        {
            PPError err = new PPError();
            string result = "";
            // The plain reader treats a missing key as success with an empty result. The Required
            // variant turns the same case into a failure and names the section, key and file path
            // in err.message.
            Assert.True(Utilities.getNetworkingSetting("SERVERS", "Nowhere", ref result, ref err));
            Assert.Equal("", result);
            Assert.False(Utilities.getNetworkingSettingRequired("SERVERS", "Nowhere", ref result, ref err));
            Assert.Equal("The [SERVERS]Nowhere setting is blank or missing from ./NetworkingConfig.ini", err.message);

            // 270.ini: names match without regard to case; a missing key gives the default, which
            // counts as found, and a missing key without one is a required setting that is missing.
            WriteIni("270.ini", "[Payer]\nName = Acme \n");
            // Section and key are given in a different case from the file's, and the spaces around
            // the value are trimmed.
            Assert.True(Utilities.get270Setting("payer", "NAME", "", true, ref result, ref err));
            Assert.Equal("Acme", result);
            Assert.True(Utilities.get270Setting("Payer", "Id", "0000", true, ref result, ref err));
            Assert.Equal("0000", result);
            Assert.False(Utilities.get270Setting("Payer", "Plan", "", true, ref result, ref err));
        }

        [Fact]
        public void TheCacheKeepsAValueUntilTheFileIsWritten()
        {
            PPError err = new PPError();
            string result = "";
            // The first read loads and caches the value. The concatenation folds the return value,
            // the result and an empty err.message into one check.
            string file = WriteIni("CacheTest.ini", "[A]\nKey=first\n");
            Assert.Equal("True first", Utilities.GetINISetting(file, "A", "Key", "", true, ref result, ref err) + " " + result + err.message);

            // A file deleted is not a file written: the cached value stays.
            File.Delete(file);
            Assert.True(Utilities.GetINISetting(file, "A", "Key", "", true, ref result, ref err));
            Assert.Equal("first", result);

            WriteIni(file, "[A]\nKey=second\n");
            // The new value may not appear at once, so the read is retried every 100 ms, 100
            // times, that is for up to about 10 seconds.
            for (int i = 0; i < 100 && result != "second"; i++)
            {
                Thread.Sleep(100);
                Utilities.GetINISetting(file, "A", "Key", "", true, ref result, ref err);
            }
            Assert.Equal("second", result);
        }

        [Fact]
        public void HttpLooksUpTheVirtualDirectoryAndAnEmptyProcessServerFails()
        {
            // Runs HttpAndEmptyProcess with a config whose protocol is http and whose Scheduler
            // entry is blank. The virtual directory is then read, and a blank process server
            // counts as not found.
            Assert.Equal("http Portal|False:Server could not be found in the networking settings", FolderDomain.Run(typeof(SettingsTests), "HttpAndEmptyProcess",
                "mrpath.fl", "./\n", "NetworkingConfig.ini", "[COMMUNICATOR]\nProtocol=http\nVirtualDirectory=Portal\n[PROCESSES]\nScheduler=\n"));
            // A blank first line in mrpath.fl leaves no INI location, so even the Main server
            // lookup fails with this message.
            Assert.Equal("False:INILocation is not found. Most likely Mrpath is missing.", FolderDomain.Run(typeof(SettingsTests), "BlankMrpath", "mrpath.fl", "\n"));
        }

        /// <summary>
        /// Joins protocol and directory, then whether the Scheduler lookup succeeded and its error,
        /// into one string for the test above to compare.
        /// </summary>
        public static string HttpAndEmptyProcess()
        {
            PPError err = new PPError();
            string protocol = "", directory = "", server = "";
            bool local = false;
            Utilities.getCommunicatorSettings(ref protocol, ref directory, ref err);
            bool found = new Server().Running("Scheduler", ref local, ref server, ref err);
            return protocol + " " + directory + "|" + found + ":" + err.message;
        }

        /// <summary>
        /// Reports the outcome of a plain setting read when mrpath.fl gives no INI location.
        /// </summary>
        public static string BlankMrpath()
        {
            PPError err = new PPError();
            string server = "";
            return Utilities.getNetworkingSetting("SERVERS", "Main", ref server, ref err) + ":" + err.message;
        }
    }
}
