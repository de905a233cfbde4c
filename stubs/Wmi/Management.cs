// Stand-in for System.Management (WMI), which Mono does not implement: only what the editor
// calls to read the Windows device list (SearchForm.GetDeviceNames, Usb.GetDeviceNames).
// The Plug and Play devices (Win32_PnPEntity) are the lines of the text file WmiDevices.txt
// beside the program, one device name a line, e.g. "BRILAVEL MEMORY HiLOGGER LR8450 (COM3)".
// Without the file there are none.
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public class ManagementClass
    {
        public const string DeviceListFile = "WmiDevices.txt";

        private readonly string m_Path;

        public ManagementClass(string path)
        {
            m_Path = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            var list = new List<ManagementObject>();
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DeviceListFile);
            if (m_Path == "Win32_PnPEntity" && File.Exists(file))
            {
                foreach (string line in File.ReadAllLines(file))
                {
                    if (line.Trim().Length > 0)
                    {
                        list.Add(new ManagementObject(line.Trim()));
                    }
                }
            }
            return new ManagementObjectCollection(list);
        }
    }

    public class ManagementObject
    {
        private readonly string m_Name;

        internal ManagementObject(string name)
        {
            m_Name = name;
        }

        public object GetPropertyValue(string propertyName)
        {
            return propertyName == "Name" ? m_Name : null;
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> m_Items;

        internal ManagementObjectCollection(List<ManagementObject> items)
        {
            m_Items = items;
        }

        public IEnumerator GetEnumerator()
        {
            return m_Items.GetEnumerator();
        }
    }
}
