using System;
using System.IO;

namespace TALVEREL.Tests
{
    /// <summary>
    /// Runs a public static method that returns a string in a domain of its own, started in a new
    /// folder that holds the files given, since the settings read mrpath.fl once a domain.
    /// </summary>
    public class FolderDomain : MarshalByRefObject
    {
        public static string Run(Type type, string method, params string[] namesAndTexts)
        {
            string folder = Path.Combine(Path.GetTempPath(), "talverel-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            for (int i = 0; i < namesAndTexts.Length; i += 2)
                File.WriteAllText(Path.Combine(folder, namesAndTexts[i]), namesAndTexts[i + 1]);
            AppDomain domain = AppDomain.CreateDomain(method, null, AppDomain.CurrentDomain.SetupInformation);
            string before = Directory.GetCurrentDirectory();
            try
            {
                Directory.SetCurrentDirectory(folder);
                FolderDomain inside = (FolderDomain)domain.CreateInstanceAndUnwrap(typeof(FolderDomain).Assembly.FullName, typeof(FolderDomain).FullName);
                return inside.Invoke(type.AssemblyQualifiedName, method);
            }
            finally
            {
                Directory.SetCurrentDirectory(before);
                AppDomain.Unload(domain);
                Directory.Delete(folder, true);
            }
        }

        public string Invoke(string type, string method)
        {
            return (string)Type.GetType(type).GetMethod(method).Invoke(null, null);
        }
    }
}
