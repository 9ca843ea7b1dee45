/*
 * Derives host identifier strings from the MAC addresses of the machine's network adapters. The
 * adapter array is captured once at construction. loadAllHostIDs converts every adapter's address
 * for indexed lookup, while the parameterless getHostID sorts the adapters by name precedence in
 * place and builds one ID from the first. Because that sort reorders the shared array, calling
 * loadAllHostIDs after getHostID changes which ID sits at each index.
 */
using System.Net.NetworkInformation;
using VelvoBex.Frames.ZigBee;

namespace VelvoBex.Data
{
    class HostIDs
    {
        IPGlobalProperties computerProperties;
        NetworkInterface[] nics;
        string[] hIDs;

        /// <summary>
        /// Adapter names are compared to these exactly and case-sensitively, including numbered
        /// forms such as "Local Area Connection 2".
        /// </summary>
        const string LAN = "Local Area Connection";
        const string WIFI = "Wireless Network Connection";
        

        public HostIDs()
        {
            computerProperties = IPGlobalProperties.GetIPGlobalProperties();
            nics = NetworkInterface.GetAllNetworkInterfaces();
            hIDs = null;
        }

        /// <summary>
        /// Fills the host IDs read by getHostID(int) and getLength(): one per adapter, in adapter
        /// order, each the adapter's MAC address as two hex digits per byte (twelve for a six-byte
        /// MAC; empty for an adapter without one).
        /// </summary>
        public void loadAllHostIDs()
        {
            hIDs = new string[nics.Length];

            for (int i = 0; i < nics.Length; i++)
            {
                hIDs[i] = Zigbee.ZigBeeUtilities.LsbByteArrayToLsbHexString(nics[i].GetPhysicalAddress().GetAddressBytes());
            }
        }

        public string getHostID(int index)
        {
            // hIDs is filled by loadAllHostIDs, so this throws if that has not run.
            return hIDs[index];
        }

        public int getLength()
        {
            // Before loading, the adapter count is returned, which matches the array size
            // loadAllHostIDs will create.
            if (hIDs == null)
            {
                return nics.Length;
            }
            return hIDs.Length;
        }

        public string getHostID()
        {
            string ret = "";

             if (nics == null || nics.Length < 1)
                {
                    System.Console.WriteLine("No network interfaces found.");
                }
                else
                {
                Sort();
                NetworkInterface firstInterface = nics[0];
                IPInterfaceProperties properties = firstInterface.GetIPProperties();
                PhysicalAddress address = firstInterface.GetPhysicalAddress();
                byte[] bytes = address.GetAddressBytes();

                for (int i = 0; i < bytes.Length; i++)
                {
                    // Two uppercase hex digits per byte, then the CRC of the same bytes with at
                    // least four hex digits, so a six-byte MAC yields at least 16 characters.
                    ret += bytes[i].ToString("X2");
                }

                ret += ZigBeeUtil.CRC16.crc16(bytes).ToString("X4");
            }
            
            return ret;
        }

        private void Sort()
        {
            NetworkInterface tmp;

            // Bubble sort by ascending precedence, so the preferred adapter ends at index 0; equal
            // precedences keep their relative order because only strictly greater ones swap.
            for (int i = 0; i <= nics.Length; i++)
            {
                for (int j = nics.Length - 1; j > i; j--)
                {
                    if (NetworkInterfacePrecedence(nics[j - 1]) > NetworkInterfacePrecedence(nics[j]))
                    {
                        tmp = nics[j - 1];
                        nics[j - 1] = nics[j];
                        nics[j] = tmp;
                    }
                }
            }
        }

        private int NetworkInterfacePrecedence(NetworkInterface n)
        {
            int num;
            
            if (n.Name == LAN)
            {
                num = 1;
            }
            else if (n.Name == WIFI)
            {
                num = 2;
            }
            else if (n.Name.Length > LAN.Length && n.Name.Substring(0, LAN.Length) == LAN)
            {
                // int.TryParse accepts the leading space, so "Local Area Connection 2" gives 2 + 3
                // = 5; an unparsable suffix sets num to 0 and gives 3.
                int.TryParse(n.Name.Substring(LAN.Length), out num);
                num += 3;
            }
            else if (n.Name.Length > WIFI.Length && n.Name.Substring(0, WIFI.Length) == WIFI)
            {
                // Likewise "Wireless Network Connection 3" gives 3 + 4 = 7, ranking after the bare
                // names at 1 and 2.
                int.TryParse(n.Name.Substring(WIFI.Length), out num);
                num += 4;
            }
            else
            { 
                num = int.MaxValue;
            }
            
            return num;
        }
    }
}
