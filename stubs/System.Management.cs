// Stand-in for WMI (System.Management), which only Windows has, answering from this machine. It holds
// only the members that src/license.cs calls. "select * from <class>": Win32_Processor (/proc/cpuinfo),
// Win32_BaseBoard (/sys/class/dmi) and Win32_DiskDrive (first disk in /sys/block); a value the machine
// doesn't tell is empty; any other class gives no objects.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.Management
{
    /// <summary>
    /// The query must be exactly the four words select * from &lt;class&gt;, or the class stays
    /// empty and Get returns no objects; WMI's query language also takes field lists and where
    /// clauses.
    /// </summary>
    public class ManagementObjectSearcher
    {
        string cls;

        public ManagementObjectSearcher(string query)
        {
            string[] w = query.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            cls = w.Length == 4 && w[0].ToLower() == "select" && w[1] == "*" && w[2].ToLower() == "from" ? w[3] : "";
        }

        public List<ManagementObject> Get() { return ManagementObject.of_class(cls); }
    }

    public class ManagementObject
    {
        public List<PropertyData> Properties { get; private set; }
        string path = "";

        ManagementObject(string key, params string[] props)
        {
            Properties = new List<PropertyData>();
            path = "\\\\" + Environment.MachineName + "\\root\\cimv2:" + key;
            for (int i = 0; i < props.Length; i += 2)
                Properties.Add(new PropertyData { Name = props[i], Value = props[i + 1] });
        }

        // Reads the object named by the path (its class is the text before the '.').
        public ManagementObject(ManagementScope scope, ManagementPath path, ObjectGetOptions options)
        {
            // Scope and options are ignored and only the class before the '.' is read, so the
            // first object of that class answers whatever key follows; WMI binds to the instance
            // the key names.
            ManagementObject o = of_class(path.path.Split('.')[0]).FirstOrDefault();
            Properties = new List<PropertyData>();
            if (o == null) return;
            Properties = o.Properties;
            this.path = o.path;
        }

        public override string ToString() { return path; }

        static string read(string f) { try { return File.ReadAllText(f).Trim(); } catch { return ""; } }

        internal static List<ManagementObject> of_class(string cls)
        {
            var list = new List<ManagementObject>();
            switch (cls.ToLower())
            {
                case "win32_processor":
                    list.Add(new ManagementObject("Win32_Processor.DeviceID=\"CPU0\"", "DeviceID", "CPU0",
                        "Name", cpu("model name"), "Manufacturer", cpu("vendor_id"), "ProcessorId", processor_id()));
                    break;
                case "win32_baseboard":
                    list.Add(new ManagementObject("Win32_BaseBoard.Tag=\"Base Board\"", "Tag", "Base Board",
                        "SerialNumber", read("/sys/class/dmi/id/board_serial")));
                    break;
                case "win32_diskdrive":
                    // The first disk with a device behind it (loop, ram and zram devices have none).
                    string d = Directory.Exists("/sys/block") ? Directory.GetDirectories("/sys/block").OrderBy(x => x)
                        .FirstOrDefault(x => !Path.GetFileName(x).StartsWith("loop") && Directory.Exists(x + "/device")) : null;
                    if (d == null) break;
                    string model = read(d + "/device/model"), serial = read(d + "/serial");
                    if (serial == "") serial = read(d + "/device/serial");
                    string pnp = read(d + "/device/modalias").Split(':')[0] + "\\DISK&VEN_" + read(d + "/device/vendor").Replace("0x", "") + "&PROD_"
                        + (model != "" ? model : read(d + "/device/device").Replace("0x", "")) + "\\" + serial;
                    list.Add(new ManagementObject("Win32_DiskDrive.DeviceID=\"\\\\.\\PHYSICALDRIVE0\"",
                        "DeviceID", "\\\\.\\PHYSICALDRIVE0", "Model", model, "SerialNumber", serial,
                        "PNPDeviceID", pnp.ToUpper().Replace(' ', '_')));
                    break;
            }
            return list;
        }

        // The first "name : value" of /proc/cpuinfo, "" when none.
        static string cpu(string name)
        {
            foreach (string line in read("/proc/cpuinfo").Split('\n'))
            {
                string[] kv = line.Split(new[] { ':' }, 2);
                if (kv.Length == 2 && kv[0].Trim() == name) return kv[1].Trim();
            }
            return "";
        }

        // As WMI: CPUID leaf 1's EDX (feature bits) and EAX (signature) in hex, rebuilt from cpuinfo.
        static string processor_id()
        {
            int fam, model, step;
            if (!int.TryParse(cpu("cpu family"), out fam) || !int.TryParse(cpu("model"), out model)
                || !int.TryParse(cpu("stepping"), out step)) return "";
            string[] bits = "fpu vme de pse tsc msr pae mce cx8 apic - sep mtrr pge mca cmov pat pse36 pn clflush - dts acpi mmx fxsr sse sse2 ss ht tm ia64 pbe".Split(' ');
            string[] flags = cpu("flags").Split(' ');
            uint edx = 0;
            for (int i = 0; i < bits.Length; i++)
                if (flags.Contains(bits[i])) edx |= 1u << i;
            int eax = step | (model & 0xF) << 4 | (model >> 4) << 16
                | (fam < 15 ? fam << 8 : 0xF << 8 | (fam - 15) << 20);
            return edx.ToString("X8") + eax.ToString("X8");
        }
    }

    public class PropertyData
    {
        public string Name { get; internal set; }
        public object Value { get; internal set; }
        public bool IsArray { get { return Value is Array; } }
    }

    public class ManagementScope
    {
        /// <summary>
        /// The path is ignored and Connect does nothing here; the real ManagementScope connects to
        /// the named WMI namespace.
        /// </summary>
        public ManagementScope(string path) { }
        public void Connect() { }
    }

    public class ManagementPath
    {
        internal string path;

        public ManagementPath(string path) { this.path = path; }
    }

    public class ObjectGetOptions { }
}
