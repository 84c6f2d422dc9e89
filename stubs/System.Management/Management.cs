// Stand-in for System.Management (WMI): answers "SELECT * FROM Win32_PnPEntity [WHERE <prop> like '<pattern>']"
// from the device list file named by the environment variable DEVICES_LIST.
// Device list: one device a line, "DeviceID|Caption|File" (File optional, relative to the list's folder);
// blank lines and lines starting with # are skipped.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace System.Management
{
    public static class DeviceList
    {
        /// <summary>The devices of the list file, with the properties DeviceID, Caption and File (full path or "").
        /// No list file: no devices.</summary>
        public static List<ManagementObject> Read()
        {
            List<ManagementObject> devices = new List<ManagementObject>();
            string path = Environment.GetEnvironmentVariable("DEVICES_LIST");
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                return devices;
            }
            string folder = Path.GetDirectoryName(Path.GetFullPath(path));
            foreach (string line in File.ReadAllLines(path))
            {
                if (line.Trim() == "" || line.TrimStart().StartsWith("#"))
                {
                    continue;
                }
                string[] fields = line.Split('|');
                string file = fields.Length > 2 && fields[2].Trim() != "" ? Path.Combine(folder, fields[2].Trim()) : "";
                devices.Add(new ManagementObject(fields[0].Trim(), fields.Length > 1 ? fields[1].Trim() : "", file));
            }
            return devices;
        }
    }

    public class ManagementObject : IDisposable
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public ManagementObject(string f_device_id, string f_caption, string f_file)
        {
            properties["DeviceID"] = f_device_id;
            properties["Caption"] = f_caption;
            properties["File"] = f_file;
        }

        /// <summary>A property's value, or null for a property the device does not have.</summary>
        public object this[string propertyName]
        {
            get { return properties.TryGetValue(propertyName, out object value) ? value : null; }
        }

        /// <summary>Nothing to release: the stand-in's devices are read whole from the list file.</summary>
        public void Dispose()
        {
        }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private readonly List<ManagementObject> items;

        internal ManagementObjectCollection(List<ManagementObject> f_items)
        {
            items = f_items;
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObjectSearcher : IDisposable
    {
        private static readonly Regex query_format = new Regex(
            @"^\s*SELECT\s+\*\s+FROM\s+Win32_PnPEntity\s*(WHERE\s+(\w+)\s+like\s+'([^']*)')?\s*$", RegexOptions.IgnoreCase);
        private readonly string query;

        public ManagementObjectSearcher(string queryString)
        {
            query = queryString;
        }

        public ManagementObjectCollection Get()
        {
            Match match = query_format.Match(query);
            if (!match.Success)
            {
                throw new NotSupportedException("Query not supported by the stand-in: " + query);
            }
            List<ManagementObject> devices = DeviceList.Read();
            if (match.Groups[1].Success)
            {
                // WQL like: % any run of characters, _ one character, case-insensitive.
                Regex pattern = new Regex("^" + Regex.Escape(match.Groups[3].Value).Replace("%", ".*").Replace("_", ".") + "$",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string property = match.Groups[2].Value;
                devices = devices.FindAll(d => d[property] != null && pattern.IsMatch(d[property].ToString()));
            }
            return new ManagementObjectCollection(devices);
        }

        public void Dispose()
        {
        }
    }
}
