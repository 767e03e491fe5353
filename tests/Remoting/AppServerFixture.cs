using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.Remoting;
using Xunit;

namespace TALVEREL.Tests.Remoting
{
    /// <summary>
    /// Runs the application server stand-in (stubs/AppServer) from its own folder, as its README
    /// command does, and loads the client's remoting configuration into this test domain.
    /// </summary>
    public class AppServerFixture : IDisposable
    {
        private Process server;
        public readonly string ClientFolder = AppDomain.CurrentDomain.BaseDirectory;

        public AppServerFixture()
        {
            RemotingConfiguration.Configure(Path.Combine(ClientFolder, "WebViewClientTestApplication.exe.config"), false);
            Start();
        }

        public void Start()
        {
            // tests/bin/<configuration>/net48 -> stubs/AppServer/bin/<configuration>/net48
            DirectoryInfo output = new DirectoryInfo(ClientFolder);
            string folder = Path.Combine(output.Parent.Parent.Parent.Parent.FullName, "stubs", "AppServer", "bin", output.Parent.Name, output.Name);
            ProcessStartInfo start = new ProcessStartInfo("mono", "AppServer.exe");
            start.WorkingDirectory = folder;
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            server = Process.Start(start);
            // It prints one line once its channel listens.
            Assert.Contains("listening", server.StandardOutput.ReadLine());
        }

        public void Stop()
        {
            server.Kill();
            server.WaitForExit();
        }

        public void Dispose()
        {
            Stop();
        }
    }

    [CollectionDefinition("AppServer")]
    public class AppServerCollection : ICollectionFixture<AppServerFixture>
    {
    }
}
