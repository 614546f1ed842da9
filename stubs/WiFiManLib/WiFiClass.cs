// Stand-in for the native WiFi component (COM class WiFiManLib.WiFiClass): not the real component.
// One adapter, whose hotspots in range are the lines of the file named by $WIFIMAN_HOTSPOTS:
//   address bytes in hex, name, type (1 Infrastructure, 2 Independent, 3 Any), signal %
//   e.g. 00:1A:2B:3C:4D:5E,Cafe Corner,1,80
// The file is read again on each EnumerateAvailableNetworks; blank lines and lines starting with
// '#' are skipped; any other line without these four fields fails the scan with an error code, as
// the component's calls fail (codes above 0x70000000). No file (variable unset or file missing)
// means no adapter.
using System;
using System.Collections.Generic;
using System.IO;

namespace WiFiManLib
{
    public class WiFiClass
    {
        private const int SCAN_FAILED = 0x70000001;

        private List<string[]> networks = new List<string[]>();

        private static string FileName()
        {
            return Environment.GetEnvironmentVariable("WIFIMAN_HOTSPOTS");
        }

        public int EnumerateAdapters()
        {
            string file = FileName();
            return (file != null && File.Exists(file)) ? 1 : 0;
        }

        /// <summary>
        /// The service runs whenever there is an adapter.
        /// </summary>
        public int GetWIFIServiceStatus()
        {
            return EnumerateAdapters();
        }

        public int EnumerateAvailableNetworks(int AdapterInd, int Search)
        {
            networks = new List<string[]>();
            if (EnumerateAdapters() == 0) return 0;

            foreach (string line in File.ReadAllLines(FileName()))
            {
                if (line.Trim() == "" || line.Trim().StartsWith("#")) continue;
                string[] fields = line.Split(',');
                if (fields.Length < 4) return SCAN_FAILED;
                for (int i = 0; i < fields.Length; i++) fields[i] = fields[i].Trim();
                networks.Add(fields);
            }
            return networks.Count;
        }

        public int GetAvailableNetworkMac(int AdapterInd, int NetworkInd, out int d1, out int d2, out int d3, out int d4, out int d5, out int d6)
        {
            string[] b = networks[NetworkInd][0].Split(':', '-');
            d1 = Convert.ToInt32(b[0], 16);
            d2 = Convert.ToInt32(b[1], 16);
            d3 = Convert.ToInt32(b[2], 16);
            d4 = Convert.ToInt32(b[3], 16);
            d5 = Convert.ToInt32(b[4], 16);
            d6 = Convert.ToInt32(b[5], 16);
            return 0;
        }

        /// <summary>
        /// Like the component, writes at most MaxCount characters of the name.
        /// </summary>
        public int GetAvailableNetworkName(int AdapterInd, int NetworkInd, ref string NetworkName, int MaxCount)
        {
            string name = networks[NetworkInd][1];
            NetworkName = name.Length > MaxCount ? name.Substring(0, MaxCount) : name;
            return 0;
        }

        public int GetAvailableNetworkType(int AdapterInd, int NetworkInd)
        {
            return int.Parse(networks[NetworkInd][2]);
        }

        public int GetAvailableNetworkSignalQuality(int AdapterInd, int NetworkInd)
        {
            return int.Parse(networks[NetworkInd][3]);
        }
    }
}
