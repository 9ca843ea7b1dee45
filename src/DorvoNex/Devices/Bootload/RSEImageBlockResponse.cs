/*
 * Encodes and decodes one message that carries a block of image data: a 25-byte header followed by
 * a data tail of any length. The constructor that takes received bytes passes them to the base
 * class and then calls parse, which fills the fields the properties expose. To send, the
 * properties are set first; buildPayload then writes them into the base payload array and replaces
 * that array with one sized to the data. Both methods share these offsets and must stay in step:
 * node id 0-1, EUI64 2-9, endpoint 10, status 11, manufacturer code 12-13, image type 14-15, file
 * version 16-19, file offset 20-23, data size 24, data from 25.
 */
using System;
using System.Collections.Generic;
using Zigbee;

namespace DorvoNex.Devices.Bootload
{
    public class RSEImageBlockResponse : AbstractRSECommand
    {
        private const byte COMMAND_OWNER_ID = 0xFE;
        private const byte COMMAND_CLASS_ID = 0x0B;
        private const byte COMMAND_ID = 0x05;
        /// <summary>
        /// Counts the 25 header bytes plus one data byte; buildPayload subtracts that byte again
        /// when it sizes the final array.
        /// </summary>
        private static int PAYLOAD_LENGTH = 26;

        private NodeId nodeId;
        private EUI64 eui64;
        private byte endpoint;
        private byte status;
        private ushort manufacturerCode;
        private ushort imageType;
        private uint fileVersion;
        private uint fileOffset;
        private byte dataSize;
        /// <summary>
        /// On parse this gets every byte after offset 24, whatever dataSize holds; on build its
        /// whole length is appended after the header.
        /// </summary>
        private byte[] data;
            
        public RSEImageBlockResponse()
            : base(COMMAND_OWNER_ID, COMMAND_CLASS_ID, COMMAND_ID, PAYLOAD_LENGTH)
        {
        }

        /// <summary>
        /// Parses at once, so the properties show the received values as soon as the constructor
        /// returns.
        /// </summary>
        public RSEImageBlockResponse(byte[] payload)
            : base(COMMAND_OWNER_ID, COMMAND_CLASS_ID, COMMAND_ID, payload)
        {
            this.parse();
        }

        /// <summary>
        /// Writes the fields in the order parse reads them. A missing node id or EUI64 moves the
        /// index on by 2 or 8 without touching those bytes, so the later fields keep their fixed
        /// offsets. If the current payload is under 26 bytes, nothing is written.
        /// </summary>
        protected override void buildPayload()
        {
            if (this.payload.Length < PAYLOAD_LENGTH) return;
            int index = 0;
            if (this.nodeId != null)
            {
                // parse reads exactly 2 bytes here, so getBytes must return 2 for the later
                // offsets to line up.
                byte[] address = this.nodeId.getBytes();
                for (int i = 0; i < address.Length; i++)
                {
                    this.payload[index++] = address[i];
                }
            }
            else
            {
                index += 2;
            }
            if (this.eui64 != null)
            {
                // parse reads exactly 8 bytes here, so getBytes must return 8 for the endpoint to
                // land at offset 10.
                byte[] address = this.eui64.getBytes();
                for (int i = 0; i < address.Length; i++)
                {
                    this.payload[index++] = address[i];
                }
            }
            else
            {
                index += 8;
            }
            payload[index++] = (byte)((this.endpoint >> 0) & 0xFF);
            payload[index++] = (byte)((this.status >> 0) & 0xFF);
            // Values longer than one byte go low byte first: a manufacturer code of 0x1234 is
            // written as 0x34, then 0x12.
            payload[index++] = (byte)((this.manufacturerCode >> 0) & 0xFF);
            payload[index++] = (byte)((this.manufacturerCode >> 8) & 0xFF);
            payload[index++] = (byte)((this.imageType >> 0) & 0xFF);
            payload[index++] = (byte)((this.imageType >> 8) & 0xFF);
            // Example: file version 0x01020304 is written as 0x04, 0x03, 0x02, 0x01 at offsets
            // 16-19.
            payload[index++] = (byte)((this.fileVersion >> 0) & 0xFF);
            payload[index++] = (byte)((this.fileVersion >> 8) & 0xFF);
            payload[index++] = (byte)((this.fileVersion >> 16) & 0xFF);
            payload[index++] = (byte)((this.fileVersion >> 24) & 0xFF);
            payload[index++] = (byte)((this.fileOffset >> 0) & 0xFF);
            payload[index++] = (byte)((this.fileOffset >> 8) & 0xFF);
            payload[index++] = (byte)((this.fileOffset >> 16) & 0xFF);
            payload[index++] = (byte)((this.fileOffset >> 24) & 0xFF);
            payload[index++] = (byte)((this.dataSize >> 0) & 0xFF);
            // index is 25 at this point, so length is 25 plus the data length; 4 data bytes give a
            // 29-byte array.
            int length = PAYLOAD_LENGTH + this.data.Length - 1;
            byte[] tempArray = new byte[length];
            // The header written so far is copied before the payload reference is swapped for the
            // array sized to the data.
            Array.Copy(payload, tempArray, index);
            // From here the base payload field points to the new array, and nothing more is
            // written to the old one.
            payload = tempArray;
            for (int i = 0; i < this.data.Length; i++)
            {
                payload[index++] = this.data[i];
            }
        }

        /// <summary>
        /// Needs at least 26 bytes, meaning the header plus one data byte; a shorter payload leaves
        /// every field unchanged. Node id and EUI64 are built from fresh 2- and 8-byte copies, and
        /// longer fields are put together low byte first.
        /// </summary>
        protected override void parse()
        {
            if (this.payload.Length < PAYLOAD_LENGTH) return;
            int index = 0;
            byte[] address = new byte[2];
            for (int i = 0; i < address.Length; i++)
            {
                address[i] = this.payload[index++];
            }
            this.nodeId = new NodeId(address);
            address = new byte[8];
            for (int i = 0; i < address.Length; i++)
            {
                address[i] = this.payload[index++];
            }
            this.eui64 = new EUI64(address);
            this.endpoint = (byte)((payload[index++] & 0xFF) << 0);
            this.status = (byte)((payload[index++] & 0xFF) << 0);
            this.manufacturerCode = (ushort)((payload[index++] & 0xFF) << 0);
            this.manufacturerCode = (ushort)(this.manufacturerCode | ((payload[index++] & 0xFF) << 8));
            this.imageType = (ushort)((payload[index++] & 0xFF) << 0);
            this.imageType = (ushort)(this.imageType | ((payload[index++] & 0xFF) << 8));
            // The 0xFFu mask keeps the arithmetic unsigned, so a top byte of 0x80 or more moves
            // into bit 31 without a sign change; bytes 0x04, 0x03, 0x02, 0x01 give 0x01020304.
            this.fileVersion = (payload[index++] & 0xFFu) << 0;
            this.fileVersion = this.fileVersion | ((payload[index++] & 0xFFu) << 8);
            this.fileVersion = this.fileVersion | ((payload[index++] & 0xFFu) << 16);
            this.fileVersion = this.fileVersion | ((payload[index++] & 0xFFu) << 24);
            this.fileOffset = (payload[index++] & 0xFFu) << 0;
            this.fileOffset = this.fileOffset | ((payload[index++] & 0xFFu) << 8);
            this.fileOffset = this.fileOffset | ((payload[index++] & 0xFFu) << 16);
            this.fileOffset = this.fileOffset | ((payload[index++] & 0xFFu) << 24);
            this.dataSize = (byte)((payload[index++] & 0xFF) << 0);
            // The tail length comes from the array, not from dataSize: a 30-byte payload gives 5
            // data bytes.
            this.data = new byte[payload.Length - index];
            for (int i = 0; index < payload.Length; i++)
            {
                this.data[i] = this.payload[index++];
            }
        }

        public NodeId NodeId
        {
            get
            {
                return this.nodeId;
            }

            set
            {
                this.nodeId = value;
            }
        }

        public EUI64 Eui64
        {
            get
            {
                return this.eui64;
            }

            set
            {
                this.eui64 = value;
            }
        }

        public byte Endpoint
        {
            get
            {
                return this.endpoint;
            }

            set
            {
                this.endpoint = value;
            }
        }

        public byte Status
        {
            get
            {
                return this.status;
            }

            set
            {
                this.status = value;
            }
        }

        public ushort ManufacturerCode
        {
            get
            {
                return this.manufacturerCode;
            }

            set
            {
                this.manufacturerCode = value;
            }
        }

        public ushort ImageType
        {
            get
            {
                return this.imageType;
            }

            set
            {
                this.imageType = value;
            }
        }

        public uint FileVersion
        {
            get
            {
                return this.fileVersion;
            }

            set
            {
                this.fileVersion = value;
            }
        }

        public uint FileOffset
        {
            get
            {
                return this.fileOffset;
            }

            set
            {
                this.fileOffset = value;
            }
        }

        /// <summary>
        /// Written as its own byte at offset 24; no code ties it to the length of Data.
        /// </summary>
        public byte DataSize
        {
            get
            {
                return this.dataSize;
            }

            set
            {
                this.dataSize = value;
            }
        }

        /// <summary>
        /// Must be set before buildPayload runs, because its full length is appended and sizes the
        /// new array.
        /// </summary>
        public byte[] Data
        {
            get
            {
                return this.data;
            }

            set
            {
                this.data = value;
            }
        }
    }
}
