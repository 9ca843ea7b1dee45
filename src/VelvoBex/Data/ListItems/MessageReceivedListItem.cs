/*
 * Turns a received custom message into a list row. The constructor copies the sender's addressing,
 * profile, cluster and raw payload once and stamps the local time. Two read-only string properties
 * then format the message type and payload for display each time they are read.
 */
using System;

using Zigbee;

using DorvoNex.Devices.CustomMessage;

namespace VelvoBex.Data.ListItems
{
    public class MessageReceivedListItem
    {
        /// <summary>
        /// These fields have no access modifier, so C# makes them private. They are written only
        /// through the private setters.
        /// </summary>
        DateTime dateTime;
        byte messageType;
        NodeId nodeId;
        EUI64 eui64;
        byte endpoint;
        UInt16 profileId;
        ClusterId clusterId;
        byte[] messagePayload;

        public MessageReceivedListItem(RSEMessageReceived mr)
        {
            this.MessageType = mr.MessageType;
            this.NodeId = mr.NodeId;
            this.Eui64 = mr.Eui64;
            this.Endpoint = mr.Endpoint;
            this.ProfileId = mr.ProfileId;
            this.ClusterId = mr.ClusterId;
            // The assignment keeps the array reference the event property returns, so no separate
            // copy of the bytes is made here.
            this.MessagePayload = mr.MessagePayload;

            this.DateTime = DateTime.Now;
        }

        public DateTime DateTime { get { return this.dateTime; } private set { this.dateTime = value; } }
        public byte MessageType { get { return this.messageType; } private set { this.messageType = value; } }
        public NodeId NodeId { get { return this.nodeId; } private set { this.nodeId = value; } }
        public EUI64 Eui64 { get { return this.eui64; } private set { this.eui64 = value; } }
        public byte Endpoint { get { return this.endpoint; } private set { this.endpoint = value; } }
        public UInt16 ProfileId { get { return this.profileId; } private set { this.profileId = value; } }
        public ClusterId ClusterId { get { return this.clusterId; } private set { this.clusterId = value; } }
        public byte[] MessagePayload { get { return this.messagePayload; } private set { this.messagePayload = value; } }

        /// <summary>
        /// The "X2" format gives two uppercase hex digits, so a message type of 10 shows as "0A"
        /// and 255 shows as "FF".
        /// </summary>
        public string MessageTypeString { get { return this.MessageType.ToString("X2"); } }
        /// <summary>
        /// The string is rebuilt from the stored payload by the ZigBeeUtilities helper on every
        /// read, rather than being cached.
        /// </summary>
        public string MessagePayloadString { get { return ZigBeeUtilities.byteArrayToLsbStringWithSpaces(this.MessagePayload); } }
    }
}
