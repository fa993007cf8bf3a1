// Stands in for Windows' WMI (System.Management), which Mono does not implement: the three classes that
// Helper's machine identity asks for, read from this machine's /proc and /sys.
//   Win32_Processor.ProcessorId          16 hex digits as Windows gives them: CPUID leaf 1's EDX (the feature
//                                        bits, rebuilt from the "flags" of /proc/cpuinfo) then EAX (the
//                                        signature, rebuilt from "cpu family", "model" and "stepping").
//   Win32_DiskDrive.Model                /sys/block/<disk>/device/model, or the disk's name where there is none
//                                        (disks are the block devices with a device behind them).
//   Win32_NetworkAdapterConfiguration    IPEnabled (the card is up) and MacAddress (upper case, colons) of
//                                        each card in /sys/class/net but the loopback, in index order.
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace System.Management
{
    public class ManagementClass
    {
        // CPUID leaf 1 EDX bits 0..31 by their /proc/cpuinfo names ("" for the reserved bits).
        private static readonly string[] edxFlags =
        {
            "fpu", "vme", "de", "pse", "tsc", "msr", "pae", "mce", "cx8", "apic", "", "sep", "mtrr", "pge", "mca", "cmov",
            "pat", "pse36", "pn", "clflush", "", "dts", "acpi", "mmx", "fxsr", "sse", "sse2", "ss", "ht", "tm", "ia64", "pbe"
        };

        private readonly string path;

        public ManagementClass(string path)
        {
            this.path = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            // The path is matched as a bare class name, so a path with a namespace prefix, which
            // WMI accepts, falls to the NotSupportedException below.
            switch (path)
            {
                case "Win32_Processor": return Processors();
                case "Win32_DiskDrive": return DiskDrives();
                case "Win32_NetworkAdapterConfiguration": return NetworkAdapterConfigurations();
                // Any other class throws NotSupportedException here, where WMI would list its
                // instances or fail with a ManagementException.
                default: throw new NotSupportedException("WMI class " + path);
            }
        }

        // One instance per physical processor (the blocks of /proc/cpuinfo with a new "physical id").
        private static ManagementObjectCollection Processors()
        {
            ManagementObjectCollection moc = new ManagementObjectCollection();
            HashSet<string> seen = new HashSet<string>();
            foreach (string block in File.ReadAllText("/proc/cpuinfo").Split(new[] { "\n\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                Dictionary<string, string> fields = new Dictionary<string, string>();
                foreach (string line in block.Split('\n'))
                {
                    int colon = line.IndexOf(':');
                    if (colon > 0) fields[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
                }
                string physicalId;
                fields.TryGetValue("physical id", out physicalId);
                if (!seen.Add(physicalId ?? "")) continue;

                int family = Field(fields, "cpu family"), model = Field(fields, "model"), stepping = Field(fields, "stepping");
                int baseFamily = Math.Min(family, 15);
                uint eax = (uint)(((family - baseFamily) << 20) | ((model >> 4) << 16) | (baseFamily << 8) | ((model & 15) << 4) | (stepping & 15));
                string flags;
                fields.TryGetValue("flags", out flags);
                HashSet<string> have = new HashSet<string>((flags ?? "").Split(' '));
                uint edx = 0;
                for (int bit = 0; bit < 32; bit++)
                {
                    if (edxFlags[bit] != "" && have.Contains(edxFlags[bit])) edx |= 1u << bit;
                }
                moc.Add(new ManagementObject("ProcessorId", edx.ToString("X8") + eax.ToString("X8")));
            }
            return moc;
        }

        private static int Field(Dictionary<string, string> fields, string name)
        {
            string value;
            int n;
            return fields.TryGetValue(name, out value) && int.TryParse(value, out n) ? n : 0;
        }

        private static ManagementObjectCollection DiskDrives()
        {
            ManagementObjectCollection moc = new ManagementObjectCollection();
            foreach (string disk in Directory.GetDirectories("/sys/block").OrderBy(d => d, StringComparer.Ordinal))
            {
                if (!Directory.Exists(Path.Combine(disk, "device"))) continue;
                string modelFile = Path.Combine(disk, "device/model");
                string model = File.Exists(modelFile) ? File.ReadAllText(modelFile).Trim() : "";
                moc.Add(new ManagementObject("Model", model != "" ? model : Path.GetFileName(disk)));
            }
            return moc;
        }

        private static ManagementObjectCollection NetworkAdapterConfigurations()
        {
            const int IFF_UP = 0x1, IFF_LOOPBACK = 0x8;
            ManagementObjectCollection moc = new ManagementObjectCollection();
            foreach (string card in Directory.GetDirectories("/sys/class/net").OrderBy(d => int.Parse(Read(d, "ifindex"))))
            {
                int flags = int.Parse(Read(card, "flags").Substring(2), NumberStyles.HexNumber);
                if ((flags & IFF_LOOPBACK) != 0) continue;
                ManagementObject mo = new ManagementObject("MacAddress", Read(card, "address").ToUpperInvariant());
                mo.Properties.Add("IPEnabled", (flags & IFF_UP) != 0);
                moc.Add(mo);
            }
            return moc;
        }

        private static string Read(string dir, string file)
        {
            return File.ReadAllText(Path.Combine(dir, file)).Trim();
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> objects = new List<ManagementObject>();

        internal void Add(ManagementObject mo)
        {
            objects.Add(mo);
        }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }
    }

    public class ManagementObject
    {
        private readonly PropertyDataCollection properties = new PropertyDataCollection();

        /// <summary>
        /// An instance carries only the property it is built with plus any added later, so
        /// ProcessorId, Model, MacAddress and IPEnabled are all there is to read; a real WMI
        /// instance holds every property of its class.
        /// </summary>
        internal ManagementObject(string name, object value)
        {
            properties.Add(name, value);
        }

        public PropertyDataCollection Properties
        {
            get { return properties; }
        }

        public object this[string propertyName]
        {
            // A name the instance lacks throws the dictionary's KeyNotFoundException here, unlike
            // System.Management, which throws a ManagementException.
            get { return properties[propertyName].Value; }
        }
    }

    public class PropertyDataCollection
    {
        private readonly Dictionary<string, PropertyData> data = new Dictionary<string, PropertyData>();

        internal void Add(string name, object value)
        {
            data.Add(name, new PropertyData(value));
        }

        public PropertyData this[string propertyName]
        {
            get { return data[propertyName]; }
        }
    }

    public class PropertyData
    {
        private readonly object value;

        internal PropertyData(object value)
        {
            this.value = value;
        }

        public object Value
        {
            get { return value; }
        }
    }
}
