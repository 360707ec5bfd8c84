// Stand-in for Windows' WMI (System.Management), used where the build is not on Windows: Mono leaves
// ManagementObjectSearcher.Get unimplemented. It answers the Win32_SerialPort query from the serial
// ports Linux names under /dev/serial/by-id: one object a link, "Name" the link's name, "DeviceID" its path.
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        const string SerialById = "/dev/serial/by-id";

        public ManagementObjectSearcher(string scope, string query)
        {
        }

        public IEnumerable<ManagementObject> Get()
        {
            if (!Directory.Exists(SerialById)) yield break;
            foreach (string link in Directory.GetFileSystemEntries(SerialById))
            {
                var port = new ManagementObject();
                port.properties["Name"] = Path.GetFileName(link);
                port.properties["DeviceID"] = link;
                yield return port;
            }
        }
    }

    public class ManagementObject
    {
        internal readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        public object this[string propertyName]
        {
            get { return properties[propertyName]; }
        }
    }

    public class ManagementException : Exception
    {
    }
}
