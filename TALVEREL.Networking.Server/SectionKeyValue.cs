/*
 * Holds one setting record for INIFile: the section name, key, value and a found flag. Name and
 * Key are upper-cased when assigned, while SettingValue and Found are kept exactly as given.
 */
using System;
namespace TALVEREL.Networking.Server
{
    class SectionKeyValue
    {
        private string name;
        private string settingValue;
        private string key;
        private bool found;
        public SectionKeyValue(string sectionName, string keyName, string retrievedValue, bool foundValue)
        {
            // Each field is set through its property setter, so a null section or key name throws
            // here.
            Name = sectionName;
            Key = keyName;
            SettingValue = retrievedValue;
            Found = foundValue;
        }
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value.ToUpper();
            }
        }
        public string Key
        {
            get
            {
                return key;
            }
            set
            {
                key = value.ToUpper();
            }
        }
        public string SettingValue
        {
            set
            {
                settingValue = value;
            }
            get
            {
                return settingValue;
            }
        }
        /// <summary>
        /// This flag comes from the caller of AddSetting and is returned by FindSetting. It does
        /// not show whether the entry exists in the table.
        /// </summary>
        public bool Found
        {
            set
            {
                found = value;
            }
            get
            {
                return found;
            }
        }
    }
}
