// Stand-in for the Bluetooth radio and its driver library: not a real radio. The devices in range
// are the lines of the file named by $BLUETOOTH_DEVICES:
//   address in hex, name, class of device in hex
//   e.g. 00:11:22:AA:BB:03,Nokia 6230,5A0204
// The file is read again on each Search; blank lines and lines starting with '#' are skipped.
// No file (variable unset or file missing) means no radio.
using System;
using System.Collections.Generic;
using System.IO;

namespace BluetoothRadio
{
    /// <summary>
    /// A device that answered a search.
    /// </summary>
    public class RemoteDevice
    {
        public ulong Address;
        public string Name;
        public uint ClassOfDevice;
    }

    public class Radio
    {
        private static string FileName()
        {
            return Environment.GetEnvironmentVariable("BLUETOOTH_DEVICES");
        }

        private static bool Present()
        {
            return FileName() != null && File.Exists(FileName());
        }

        /// <summary>
        /// Opens the radio; throws when there is none.
        /// </summary>
        public Radio()
        {
            if (!Present()) throw new InvalidOperationException("No Bluetooth radio found.");
        }

        /// <summary>
        /// The devices in range now. A radio that went away finds none.
        /// </summary>
        public RemoteDevice[] Search()
        {
            List<RemoteDevice> found = new List<RemoteDevice>();
            if (!Present()) return found.ToArray();

            foreach (string line in File.ReadAllLines(FileName()))
            {
                if (line.Trim() == "" || line.Trim().StartsWith("#")) continue;
                string[] fields = line.Split(',');
                RemoteDevice dev = new RemoteDevice();
                dev.Address = Convert.ToUInt64(fields[0].Trim().Replace(":", "").Replace("-", ""), 16);
                dev.Name = fields[1].Trim();
                dev.ClassOfDevice = Convert.ToUInt32(fields[2].Trim(), 16);
                found.Add(dev);
            }
            return found.ToArray();
        }
    }
}
