/*
 * Wraps Win32 calls from kernel32 for writing and reading INI-file values, looking up the handle
 * of a loaded module, and reading the native ID of the calling thread.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace TALVEREL.Unmanaged.Prototypes
{
    public class Kernel32
    {
        [DllImport("Kernel32.dll", CharSet = CharSet.Ansi, EntryPoint = "WritePrivateProfileStringA")]
        public static extern int WritePrivateProfileString(string lpApplicationName, 
                                                           string lpKeyName, 
                                                           string lpString, 
                                                           string lpFileName);

        /// <summary>
        /// The API falls back to lpDefault when the key is absent. It copies at most nSize
        /// characters, including the terminating null, into lpReturnedString, so the
        /// StringBuilder's capacity must be at least nSize.
        /// </summary>
        [DllImport("Kernel32.dll", CharSet = CharSet.Ansi, EntryPoint = "GetPrivateProfileStringA")]
        public static extern int GetPrivateProfileString(string lpApplicationName,
                                                         string lpKeyName,
                                                         string lpDefault,
                                                         System.Text.StringBuilder lpReturnedString,
                                                         int nSize,
                                                        string lpFileName);

        [DllImport("Kernel32.dll", EntryPoint = "GetModuleHandle")]
        public static extern int GetModuleHandle(string lpModuleName);

		[DllImport("kernel32.dll")]
		public static extern UInt32 GetCurrentThreadId();
    }
}
