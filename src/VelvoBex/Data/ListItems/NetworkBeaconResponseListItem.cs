/*
 * Snapshot of one network-scan beacon response for display: the constructor copies the beacon's
 * fields and stamps the local time of creation, and the private setters leave the values fixed
 * once built.
 */
using System;
using DorvoNex.Devices.Diagnostic;

namespace VelvoBex.Data.ListItems
{
    public class NetworkBeaconResponseListItem
    {
        public NetworkBeaconResponseListItem(RSENetworkScanBeaconResponse nbr)
        {
            Channel = nbr.Channel;
            PanId = nbr.PanId;
            EPanId = nbr.ExtendedPanId;
            PermitJoin = nbr.PermitJoin;
            StackProfile = nbr.StackProfile;
            Lqi = nbr.Lqi;
            // The sbyte cast keeps the low eight bits as a signed value, so a raw 0xC4 reads as
            // -60.
            Rssi = (sbyte) nbr.Rssi;
            // Records the local time at which this item is built.
            DateTime = DateTime.Now;
        }

        private byte channel;
        public byte Channel { get { return channel; } private set { channel = value; } }

        private Zigbee.PanId panId;
        public Zigbee.PanId PanId { get { return panId; } private set { panId = value; } }

        private Zigbee.EPanId ePanId;
        public Zigbee.EPanId EPanId { get { return ePanId; } private set { ePanId = value; } }

        private bool permitJoin;
        public bool PermitJoin { get { return permitJoin; } private set { permitJoin = value; } }

        private byte stackProfile;
        public byte StackProfile { get { return stackProfile; } private set { stackProfile = value; } }

        private byte lqi;
        public byte Lqi { get { return lqi; } private set { lqi = value; } }

        private sbyte rssi;
        public sbyte Rssi { get { return rssi; } private set { rssi = value; } }

        private DateTime dateTime;
        public DateTime DateTime { get { return dateTime; } private set { dateTime = value; } }

    }
}
