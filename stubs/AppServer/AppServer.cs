// Stand-in for the practice system's application server, which is not part of this project. It
// hosts the project's real Communicator (for the web view and the test client) and the COMWrapper
// stand-in behind it, through the TCP channel that AppServer.exe.config sets up, and runs until it
// is stopped. Start it in its own folder, beside mrpath.fl and NetworkingConfig.ini.
using System;
using System.Runtime.Remoting;
using System.Threading;

namespace TALVEREL.AppServer
{
    public class AppServer
    {
        public static void Main()
        {
            RemotingConfiguration.Configure(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile, false);
            Console.WriteLine("TALVEREL Application Server stand-in is listening.");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
