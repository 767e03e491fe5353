using System;
using System.Collections;
using System.IO;
using System.Text;
using TALVEREL.Unmanaged.Prototypes;

namespace TALVEREL.Networking.Server {
	/// <summary>
	/// Caches INI values per file, keyed by upper-cased file name, and drops a file's cache when
	/// the watcher sees it written.
	/// </summary>
	public class INISettings {
		private static Hashtable iniFileCollection = new Hashtable();
		private static object settingsLock = new object();
		private static FileSystemWatcher watcher = null;
		private static object watcherLock = new object();
		private static string mrpath = null;
		private static object mrpathLock = new object();

		public INISettings() {
			SetupWatcher();
		}

		/// <summary>
		/// Read once from mrpath.fl and then shared by every instance; the value is used as a
		/// prefix, so it must end with a separator.
		/// </summary>
		public String Mrpath {
			get {
				if (mrpath == null) {
					lock (mrpathLock) {
						mrpath = Utilities.getMRPathDirectory();
					}
				}
				return mrpath;
			}
		}

		/// <summary>
		/// Returns true only when GetPrivateProfileString copied at least one character, so a key
		/// present with an empty value counts as not found. A missing key still gets defaultValue
		/// in returnValue, and that result is cached as well. Values longer than 999 characters are
		/// cut off.
		/// </summary>
		public bool getINISetting(String fileName, String section, String key,
			String defaultValue, out String returnValue) {

			StringBuilder val = new StringBuilder(1000);

			// Upper-casing makes cache lookups case-insensitive, matching the way Windows INI
			// lookups behave.
			fileName = fileName.ToUpper();
			section = section.ToUpper();
			key = key.ToUpper();
			bool fileFound = false;
			string value;
			bool valFound;

			// Check to see if the setting is in cache
			try {
				lock (settingsLock) {
					// Check to see if the ini file is in cache.
					if (iniFileCollection.ContainsKey(fileName)) {
						if (((INIFile)iniFileCollection[fileName]).FindSetting(section, key, out returnValue, out fileFound))
							return fileFound;
					}
				}
			}
			catch {
			}
			// The setting was not found, grab it from the ini file
			try {
				if (0 == Kernel32.GetPrivateProfileString(section, key, defaultValue, val, 1000, Mrpath + fileName))
					fileFound = false;
				else
					fileFound = true;
				returnValue = val.ToString();
				// Another thread may have cached this file or key between the two locks, so the
				// cache is checked again before adding to avoid a duplicate-key exception.
				lock (settingsLock) {
					// Check to see if the ini file is in cache.
					if (iniFileCollection.ContainsKey(fileName)) {
						// is the value in cache?
						if (!((INIFile)iniFileCollection[fileName]).FindSetting(section, key, out value, out valFound))
							// now it is
							((INIFile)iniFileCollection[fileName]).AddSetting(section, key, returnValue, fileFound);
					}
					// no so add the file, the section and the setting
					else
						iniFileCollection.Add(fileName, new INIFile(fileName, section, key, returnValue, fileFound));
				}
				return fileFound;
			}
			catch (Exception) {
				returnValue = "";
				return false;
			}
		}

		/// <summary>
		/// Double-checked lock, so only one watcher is ever created for the whole process.
		/// </summary>
		private void SetupWatcher() {
			if (watcher == null) {
				lock (watcherLock) {
					if (watcher == null) {
						// Setting up watcher.  If it fails, the cache will remain empty meaning there is no caching.
						try {
							watcher = new FileSystemWatcher(Mrpath);
							watcher.Filter = "*.ini";
							watcher.NotifyFilter = NotifyFilters.LastWrite;
							watcher.Changed += new FileSystemEventHandler(WatcherChanged);
							watcher.EnableRaisingEvents = true;
						}
						catch {
							watcher = null;
						}
					}
				}
			}
		}

		/// <summary>
		/// e.Name is relative to Mrpath, so only files directly in that directory match cache keys.
		/// </summary>
		private void WatcherChanged(object sender, FileSystemEventArgs e) {
			lock (settingsLock) {
				// is the changed ini file cached?
				if (iniFileCollection.ContainsKey(e.Name.ToUpper())) {
					// remove the cached ini file
					iniFileCollection.Remove(e.Name.ToUpper());
				}
			}
		}
	}
}
