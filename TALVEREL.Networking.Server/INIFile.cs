/*
 * Holds settings in memory for one file name, each keyed by a "[section]key" string in a
 * Hashtable. AddSetting stores a SectionKeyValue under that key, and FindSetting reads its value
 * and found flag back out. The code here never reads or writes the file itself.
 */
using System;
namespace TALVEREL.Networking.Server
{
    class INIFile
    {
        private string fileName;
        private System.Collections.Hashtable settingsCollection = new System.Collections.Hashtable();
        public INIFile(string sFileName)
        {
            FileName = sFileName;
        }
        public INIFile(string sFileName, string sectionName, string key, string settingValue, bool found)
        {
            FileName = sFileName;
            AddSetting(sectionName, key, settingValue, found);
        }
        public string FileName
        {
            get
            {
                return fileName;
            }
            set
            {
                // The name is stored upper-cased, so assigning null throws when ToUpper is called.
                fileName = value.ToUpper();
            }
        }
        public void AddSetting(string sectionName, string key, string settingValue, bool found)
        {
            // The first add wins: a later call with the same section and key is ignored, so a
            // stored value is never replaced.
            if (!settingsCollection.ContainsKey(GetSectionKeyValueHash(sectionName, key)))
            {
                settingsCollection.Add(GetSectionKeyValueHash(sectionName, key), new SectionKeyValue(sectionName, key, settingValue, found));
            }
        }
        public bool FindSetting(string sectionName, string key, out string settingValue, out bool settingFound)
        {
            if (settingsCollection.ContainsKey(GetSectionKeyValueHash(sectionName, key)))
            {
                settingValue = ((SectionKeyValue)settingsCollection[GetSectionKeyValueHash(sectionName, key)]).SettingValue;
                settingFound = ((SectionKeyValue)settingsCollection[GetSectionKeyValueHash(sectionName, key)]).Found;
                return true;
            }
            else
            {
                // A miss gives an empty string and false, so callers need the return value to tell
                // a miss from a stored empty value.
                settingValue = "";
                settingFound = false;
                return false;
            }
        }
        private string GetSectionKeyValueHash(string sectionName, string key)
        {
            // Section "Net" and key "Port" give "[Net]Port". Case is kept here, so "Net" and "NET"
            // make separate entries.
            return "[" + sectionName + "]" + key;
        }
    }
}
