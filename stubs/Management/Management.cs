// Stand-in for Windows Management Instrumentation (System.Management), which Mono doesn't
// implement. It holds only the members that TALVEREL.Networking.CH.Client calls, and answers the
// three classes it asks for from this machine: Win32_NetworkAdapterConfiguration (its network
// adapters), Win32_Processor (CPUID) and win32_logicaldisk (the volume that holds the root folder,
// as drive C).
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;

namespace System.Management
{
    /// <summary>
    /// Unlike System.Management, where an unknown property name throws ManagementException, this
    /// stub's indexer throws the dictionary's KeyNotFoundException for any name that was not set.
    /// </summary>
    public class ManagementObject : IDisposable
    {
        private readonly string path;

        public ManagementObject(string path)
        {
            this.path = path;
            Properties = new PropertyDataCollection();
        }

        public PropertyDataCollection Properties { get; private set; }

        public object this[string propertyName]
        {
            get { return Properties[propertyName].Value; }
        }

        [DllImport("talverelnative")]
        private static extern uint talverel_volume_serial(string path);

        /// <summary>
        /// Reads the object that the path names: win32_logicaldisk.deviceid="C:" is the volume
        /// that holds the root folder; no other drive is there.
        /// </summary>
        public void Get()
        {
            string[] parts = path.Split('.', '=');
            // Any path other than win32_logicaldisk.deviceid="C:" throws ArgumentException here,
            // whereas System.Management reports a missing object with a ManagementException.
            if (parts.Length != 3 || !parts[0].Equals("win32_logicaldisk", StringComparison.OrdinalIgnoreCase) || parts[2].Trim('"').ToUpperInvariant() != "C:")
                throw new ArgumentException("Not found: " + path);
            Properties.Set("DeviceID", "C:");
            Properties.Set("VolumeSerialNumber", talverel_volume_serial("/").ToString("X8"));
        }

        public void Dispose()
        {
        }
    }

    public class ManagementClass
    {
        private readonly string className;

        public ManagementClass(string path)
        {
            className = path;
        }

        [DllImport("talverelnative")]
        private static extern int talverel_cpuid(out uint signature, out uint features);

        public ManagementObjectCollection GetInstances()
        {
            List<ManagementObject> instances = new List<ManagementObject>();
            if (className.Equals("Win32_NetworkAdapterConfiguration", StringComparison.OrdinalIgnoreCase))
            {
                foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
                {
                    byte[] mac = adapter.GetPhysicalAddress().GetAddressBytes();
                    if (mac.Length != 6)
                        continue;
                    ManagementObject instance = new ManagementObject("");
                    instance.Properties.Set("MacAddress", string.Join(":", mac.Select(b => b.ToString("X2"))));
                    instance.Properties.Set("IPEnabled", adapter.OperationalStatus == OperationalStatus.Up && adapter.GetIPProperties().UnicastAddresses.Count > 0);
                    instances.Add(instance);
                }
            }
            else if (className.Equals("Win32_Processor", StringComparison.OrdinalIgnoreCase))
            {
                uint signature, features;
                ManagementObject instance = new ManagementObject("");
                instance.Properties.Set("ProcessorId", talverel_cpuid(out signature, out features) != 0 ? features.ToString("X8") + signature.ToString("X8") : null);
                instances.Add(instance);
            }
            // Any other class name gives an empty collection here, whereas WMI throws
            // ManagementException for an invalid class.
            return new ManagementObjectCollection(instances);
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> instances;

        internal ManagementObjectCollection(List<ManagementObject> instances)
        {
            this.instances = instances;
        }

        public IEnumerator GetEnumerator()
        {
            return instances.GetEnumerator();
        }
    }

    public class PropertyData
    {
        public object Value { get; internal set; }
    }

    public class PropertyDataCollection
    {
        private readonly Dictionary<string, PropertyData> properties = new Dictionary<string, PropertyData>(StringComparer.OrdinalIgnoreCase);

        public PropertyData this[string propertyName]
        {
            get { return properties[propertyName]; }
        }

        internal void Set(string propertyName, object value)
        {
            properties[propertyName] = new PropertyData { Value = value };
        }
    }
}
