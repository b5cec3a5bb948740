// Stand-in for the framework's System.Management (WMI), which is a Windows service: Mono's
// own assembly throws on every query. It holds only what RenviRia calls, and answers each
// WMI class and property that RenviRia asks for from what Linux publishes for this machine.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
namespace System.Management
{
    public class ManagementClass
    {
        // The /proc/cpuinfo fields that name a processor's make (x86 and Arm), not its state.
        private static readonly string[] ProcessorFields =
        {
            "vendor_id", "cpu family", "model", "stepping",
            "CPU implementer", "CPU architecture", "CPU variant", "CPU part", "CPU revision"
        };

        private readonly string path;

        public ManagementClass(string path)
        {
            this.path = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            var properties = new Dictionary<string, object>();
            switch (path)
            {
                case "Win32_Processor":
                    properties["ProcessorId"] = ProcessorId(File.ReadAllLines("/proc/cpuinfo"));
                    break;
                case "Win32_BaseBoard":
                    properties["SerialNumber"] = File.ReadAllText("/etc/machine-id").Trim();
                    break;
                default:
                    throw new NotSupportedException("No stand-in for WMI class " + path);
            }
            return new ManagementObjectCollection(new ManagementObject(properties));
        }

        private static string ProcessorId(string[] cpuinfo)
        {
            var fields = cpuinfo.TakeWhile(line => line.Trim().Length > 0)
                .Select(line => line.Split(new[] { ':' }, 2))
                .Where(pair => pair.Length == 2 && ProcessorFields.Contains(pair[0].Trim()))
                .Select(pair => pair[1].Trim());
            return string.Join(" ", fields);
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly ManagementObject[] objects;

        internal ManagementObjectCollection(params ManagementObject[] objects)
        {
            this.objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }
    }

    public class ManagementObject
    {
        private readonly IDictionary<string, object> properties;

        internal ManagementObject(IDictionary<string, object> properties)
        {
            this.properties = properties;
        }

        public object this[string propertyName]
        {
            get { return properties[propertyName]; }
        }
    }
}
