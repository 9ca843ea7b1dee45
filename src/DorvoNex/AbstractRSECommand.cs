/*
 * Builds outgoing RSE frames and holds the header byte tables used to tell commands apart. A
 * derived command supplies its payload through buildPayload, and parse is declared for derived
 * classes to implement. getBytes calls buildPayload, then calculateCS, and then lays out the frame
 * in this order: start byte, primary header, secondary header, a one-byte payload length, the
 * payload, and a two-byte checksum. The startOfFrame, header, payload and checksum fields carry
 * the state between these steps, and checksum is only current right after calculateCS runs. The
 * nested Devices and Esi classes hold the primary header of each functional group and the
 * secondary header of each command.
 */
using System;

using Zigbee;

namespace DorvoNex
{
	/**
 	* Abstract class which represents an RSE frame. The RSE protocol is used by
 	* the ESI (energy services interface) and the Load control devices to
 	* communicate with one another. Independent of the communication medium
 	* (serial, ethernet, etc.), all RSE messages are in the same format.
 	*/
    public abstract class AbstractRSECommand : RSECommand
	{
        //byte values for the start of the frame for both the ESI and Devices
        public const byte DEVICES_START_OF_FRAME = 0xFE;
        /// <summary>
        /// The code here does not tie either start byte to the Devices or Esi tables below, so
        /// picking the right table for a frame is up to the caller. Neither start byte is counted
        /// in the checksum.
        /// </summary>
        public const byte ESI_START_OF_FRAME = 0xFF;

		/// <summary>
		/// Written unchanged as byte 0 of every frame and left out of the checksum sum.
		/// </summary>
		protected byte startOfFrame; // 0xFE - Devices to ESI, 0xFF - ESI to Devices
        /// <summary>
        /// primaryHeader selects the functional group and secondaryHeader the command within it.
        /// They are written as bytes 1 and 2, and both are added to the checksum.
        /// </summary>
        protected byte primaryHeader;
        protected byte secondaryHeader;

		/// <summary>
		/// Holds the payload as last set by a constructor or by buildPayload. getBytes reads its
		/// Length for the length byte, the packet size and the checksum, so a derived class must
		/// leave it non-null.
		/// </summary>
		protected byte[] payload;

        /// <summary>
        /// Kept as an int so the running sum in calculateCS can pass 16 bits before it is masked.
        /// Only the low 16 bits are written out.
        /// </summary>
        protected int checksum;

        /// <summary>
        /// Local clock time taken when the object is built, not when getBytes is called; nothing in
        /// this class reads it again.
        /// </summary>
        protected DateTime messageTime;

		/**
         * Note that it's the derived class' duty to set the payload.
         * 
         * @param startOfFrame The start of frame byte.
         * @param primaryHeader The primary header.
         * @param secondaryHeader The secondary header.
         */
        public AbstractRSECommand(byte startOfFrame, byte primaryHeader, byte secondaryHeader) : this(startOfFrame, primaryHeader, secondaryHeader, 0)
	    {
	    }

	    /// <summary>
	    /// Allocates a zero-filled payload of payloadLength bytes, so a derived class can write
	    /// into fixed positions during buildPayload. The three-argument constructor passes 0 and
	    /// gets an empty array, which still yields a valid six-byte frame.
	    /// </summary>
	    public AbstractRSECommand(byte startOfFrame, byte primaryHeader, byte secondaryHeader, int payloadLength)
	    {
            this.startOfFrame = startOfFrame;
            this.primaryHeader = primaryHeader;
            this.secondaryHeader = secondaryHeader;
            
            this.payload = new byte[payloadLength];

            messageTime = DateTime.Now;
	    }

        /*
         * We're not deep cloning here, just sandwiching the given payload, since derived classes
         * are responsible for constructing the payload.
         */
        public AbstractRSECommand(byte startOfFrame, byte primaryHeader, byte secondaryHeader, byte[] payload)
        {
            this.startOfFrame = startOfFrame;
            this.primaryHeader = primaryHeader;
            this.secondaryHeader = secondaryHeader;
            
            // Clone makes a new array with the same bytes, so later writes to the caller's array
            // do not reach this frame. Any later edit by a derived class must go through this
            // field.
            this.payload = (byte[])payload.Clone();

            messageTime = DateTime.Now;
        }

	    /**
         * the derived class that composes a payload overrides this to make sure
         * the latest payload is available when calling getBytes().
         */
        protected abstract void buildPayload();

        /*
         * This function returns the byte array of the complete frame.
         * 
         * @return the complete frame as byte array.
         */
        public override byte[] getBytes()
        {
            // buildPayload must run first, because the packet size, the length byte and the
            // checksum below are all read from payload. If an override swaps in a new array here,
            // its length is used everywhere after.
            buildPayload();

            // The six extra bytes are four header bytes (start, primary, secondary, length) plus
            // two checksum bytes. An empty payload gives a 6-byte frame, and a 10-byte payload
            // gives 16.
            byte[] packet = new byte[payload.Length + 6];
            // Runs after buildPayload so the sum covers the payload just built. Running it earlier
            // would put a checksum of the previous payload into the frame.
            calculateCS();

            packet[0] = startOfFrame;
            packet[1] = primaryHeader;
            packet[2] = secondaryHeader;
            // The length field is a single byte, taken from the low 8 bits of the payload length.
            packet[3] = (byte) payload.Length;

            // The payload starts at index 4, right after the length byte, and stops two bytes
            // before the end, leaving room for the checksum.
            for (int i = 0; i < payload.Length; i++)
            {
                packet[4 + i] = payload[i];
            }

            // The checksum goes out low byte first. For example, primary 0x10, secondary 0x08 and
            // payload {0xFF, 0xFF} sum to 0x10 + 0x08 + 2 + 0xFF + 0xFF = 0x218, which is written
            // as 0x18 and then 0x02.
            packet[packet.Length - 2] = (byte) (checksum & 0xFF);
            packet[packet.Length - 1] = (byte) ((checksum >> 8) & 0xFF);

            return packet;
	    }

	    /// <summary>
	    /// Sums the primary header, the secondary header, the payload length and each payload byte,
	    /// leaving out the start byte. The result is stored in the checksum field rather than
	    /// returned, so getBytes reads it right after the call.
	    /// </summary>
	    protected void calculateCS()
        {
            // Reset on every call so repeated getBytes calls do not add onto an earlier sum.
            checksum = 0;

            // The mask and the byte cast keep each header value in 0 to 255, so each adds at most
            // 255 to the sum.
            checksum += (byte) (primaryHeader & 0xFF);
            checksum += (byte) (secondaryHeader & 0xFF);
            // The length is added as the full int, not as the single length byte written into the
            // frame.
            checksum += payload.Length;

            for (int i = 0; i < payload.Length; i++)
            {
                // Each payload byte adds 0 to 255, so a 255-byte payload of 0xFF alone adds 65025
                // before masking.
                checksum += (byte) (payload[i] & 0xFF);
            }

            // Keeps only the low 16 bits. With an empty payload and headers 0x55 and 0x02, the sum
            // is 0x57, written as 0x57 and then 0x00.
            checksum &= 0xFFFF;
        }

        /**
         * derived class overrides this method, parsing and setting its own custom payload.
         */
	    protected abstract void parse();

		/**
		 * Primary Headers used in Devices RSE Frames. These headers are the
		 * "functional group" that the command contained in the message belongs to.
		 */
        public class Devices
        {
            /// <summary>
            /// Devices holds only constants in nested classes, and its instances carry no state.
            /// </summary>
            public Devices() { }

            /// <summary>
            /// PrimaryHeader lists every group's value in one place. Each group class below repeats
            /// its own value as PRIMARY_HEADER, so the two copies must be kept equal when either
            /// one changes.
            /// </summary>
            public class PrimaryHeader
            {
                public const byte UTILITY = 0x55;
                public const byte ZIGBEE_NETWORK = 0x01;
                public const byte SMART_ENERGY = 0x03;
                public const byte ZCL_GENERAL = 0x04;
                public const byte ZIGBEE_APS = 0x06;
                public const byte CUSTOM_MESSAGE = 0x0A;
                public const byte BOOTLOAD = 0x0B;
                public const byte DIAGNOSTIC = 0xD1;

                public PrimaryHeader() { }
            }

            /**
             * Commands contained within the Utility functional group.
             */
            public class Utility
            {
                /// <summary>
                /// Same value as PrimaryHeader.UTILITY. Secondary values restart at 0x00 in each
                /// group, so RESET here and SCAN_AND_JOIN in ZigbeeNetwork share 0x00, and only the
                /// primary header tells them apart.
                /// </summary>
                public const byte PRIMARY_HEADER = 0x55;

                public const byte RESET = 0x00;
                public const byte SERIAL_BOOTLOAD = 0x01;
                public const byte MODULE_INFORMATION_REQUEST = 0x02;
                public const byte MODULE_INFORMATION_RESPONSE = 0x03;
                public const byte RESTORE_DEFAULTS = 0x10;
                public const byte MANUFACTURER_ID_REQUEST = 0x20;
                public const byte MANUFACTURER_ID_RESPONSE = 0x21;
                public const byte MANUFACTURER_ID_WRITE = 0x22;
                public const byte ERROR = 0xE0;

                public Utility() { }
            }

            /**
             * Commands contained within the ZigBee Network functional group.
             */
            public class ZigbeeNetwork
            {
                /// <summary>
                /// This group uses 0x01, while Esi.ZigBeeNetwork uses 0x00 for the group of the
                /// same name. Matching a frame therefore needs the right table, not just the group
                /// name.
                /// </summary>
                public const byte PRIMARY_HEADER = 0x01;

                public const byte SCAN_AND_JOIN = 0x00;
                public const byte PERMIT_JOINING = 0x03;
                public const byte LEAVE_NETWORK = 0x04;
                public const byte TIME_READ_REQUEST = 0x05;
                public const byte TIME_READ_RESPONSE = 0x06;
                public const byte NETWORK_STATUS_REQUEST = 0x08;
                public const byte NETWORK_STATUS_RESPONSE = 0x09;
                public const byte DEVICE_DISCOVERY_REQUEST = 0x0A;
                public const byte DEVICE_DISCOVERY_RESPONSE = 0x0B;
                public const byte DEVICE_DISCOVERY_NEGATIVE_RESPONSE = 0x0C;
                public const byte DEVICE_ANNOUNCEMENT = 0x0D;
                public const byte DEVICE_DESCRIPTOR_REQUEST = 0x0E;
                public const byte DEVICE_DESCRIPTOR_RESPONSE = 0x0F;
                public const byte INSTALL_CODE_REQUEST = 0x20;
                public const byte INSTALL_CODE_RESPONSE = 0x21;
                public const byte LINK_KEY_REQUEST = 0x30;
                public const byte LINK_KEY_RESPONSE = 0x31;
                public const byte LINK_KEY_WRITE = 0x32;
                public const byte LEAVE_NETWORK_REQUEST = 0x40;
                public const byte PARTNER_LINK_KEY_REQUEST = 0x41;
                public const byte PARTNER_LINK_KEY_RESPONSE = 0x42;

                public ZigbeeNetwork() { }
            }

            /**
             * Commands contained within the Smart Energy functional group.
             */
            public class SmartEnergy
            {
                /// <summary>
                /// Uses 0x03, the same value as Esi.ZCLMeasurement, so 0x03 alone does not identify
                /// a group without knowing which table applies.
                /// </summary>
                public const byte PRIMARY_HEADER = 0x03;

                /// <summary>
                /// Values are not declared in numeric order: DRLC_EVENT_RECEIVED is 0x06 and
                /// DRLC_EVENT_STOP is 0x01. The PRICE entries likewise put 0x26 before 0x21, so
                /// look values up by name, not by position.
                /// </summary>
                public const byte DRLC_EVENT_START = 0x00;
                public const byte DRLC_EVENT_RECEIVED = 0x06;
                public const byte DRLC_EVENT_STOP = 0x01;
                public const byte DRLC_EVENT_REPORT = 0x02;
                public const byte DRLC_CACHED_EVENT_COUNT_REQUEST = 0x07;
                public const byte DRLC_CACHED_EVENT_COUNT_RESPONSE = 0x08;
                public const byte DRLC_CACHED_EVENT_REQUEST = 0x09;
                public const byte DRLC_CACHED_EVENT_RESPONSE = 0x0A;
                public const byte DRLC_ATTRIBUTE_REQUEST = 0x03;
                public const byte DRLC_ATTRIBUTE_RESPONSE = 0x04;
                public const byte DRLC_ATTRIBUTE_WRITE = 0x05;
                public const byte MESSAGE_DISPLAY_START = 0x10;
                public const byte MESSAGE_DISPLAY_STOP = 0x11;
                public const byte MESSAGE_CONFIRMATION = 0x12;
                public const byte PRICE_EVENT_START = 0x20;
                public const byte PRICE_EVENT_RECEIVED = 0x26;
                public const byte PRICE_EVENT_STOP = 0x21;
                public const byte PRICE_CACHED_EVENT_COUNT_REQUEST = 0x22;
                public const byte PRICE_CACHED_EVENT_COUNT_RESPONSE = 0x23;
                public const byte PRICE_CACHED_EVENT_REQUEST = 0x24;
                public const byte PRICE_CACHED_EVENT_RESPONSE = 0x25;
                public const byte PRICE_ATTRIBUTE_REQUEST = 0x27;
                public const byte PRICE_ATTRIBUTE_RESPONSE = 0x28;
                public const byte PRICE_ATTRIBUTE_WRITE = 0x29;
                public const byte PRICE_BLOCK_PERIOD_REQUEST = 0x2A;
                public const byte PRICE_BLOCK_PERIOD_RESPONSE = 0x2B;
                public const byte METERING_FAST_POLL_MODE_REQUEST = 0x34;
                public const byte METERING_FAST_POLL_MODE_RESPONSE = 0x35;
                public const byte METERING_SERVER_FAST_POLL_MODE_REQUEST = 0x36;
                public const byte METERING_SERVER_FAST_POLL_MODE_RESPONSE = 0x37;
                public const byte METERING_SERVER_FAST_POLL_MODE_UPDATE_REQUEST = 0x38;
                public const byte SE_CONFIG_WRITE = 0xA0;
                public const byte SE_CONFIG_READ = 0xA1;
                public const byte SE_CONFIG_READ_RESPONSE = 0xA2;

                public SmartEnergy() { }
            }

            /**
             * Commands contained within the ZCL General functional group.
             */
            public class ZCLGeneral
            {
                /// <summary>
                /// Uses the same primary header and the same five command values as Esi.ZCLGeneral.
                /// </summary>
                public const byte PRIMARY_HEADER = 0x04;

                public const byte ATTRIBUTE_REQUEST = 0x00;
                public const byte ATTRIBUTE_RESPONSE = 0x01;
                public const byte ATTRIBUTE_WRITE = 0x02;
                public const byte ATTRIBUTE_WRITE_RESPONSE = 0x03;
                public const byte IDENTIFY = 0x10;

                public ZCLGeneral() { }
            }

            /**
             * Commands contained within the ZigBee APS functional group.
             */
            public class ZigBeeAPS
            {
                /// <summary>
                /// Shares 0x06 and the security option values 0x20 to 0x22 with Esi.ZigBeeAPS. The
                /// device ID and supported cluster commands exist only in this table.
                /// </summary>
                public const byte PRIMARY_HEADER = 0x06;

                public const byte DEVICE_ID_REQUEST = 0x00;
                public const byte DEVICE_ID_RESPONSE = 0x01;
                public const byte DEVICE_ID_WRITE = 0x02;
                public const byte SUPPORTED_CLUSTER_REQUEST = 0x10;
                public const byte SUPPORTED_CLUSTER_RESPONSE = 0x11;
                public const byte SUPPORTED_CLUSTER_WRITE = 0x12;
                public const byte SECURITY_OPTIONS_REQUEST = 0x20;
                public const byte SECURITY_OPTIONS_RESPONSE = 0x21;
                public const byte SECURITY_OPTIONS_WRITE = 0x22;

                public ZigBeeAPS() { }
            }

            /**
             * Commands contained within the Custom Message functional group.
             */
            public class CustomMessage
            {
                /// <summary>
                /// Same primary header and command values as Esi.CustomMessage.
                /// </summary>
                public const byte PRIMARY_HEADER = 0x0A;

                public const byte PROFILE_ID_REQUEST = 0x00;
                public const byte PROFILE_ID_RESPONSE = 0x01;
                public const byte PROFILE_ID_WRITE = 0x02;
                public const byte MESSAGE_RECEIVED = 0x03;
                public const byte MESSAGE_TRANSMIT = 0x04;

                public CustomMessage() { }
            }

            /**
             * Commands contained within the Bootload functional group.
             */
            public class Bootload
            {
                /// <summary>
                /// IMAGE_PAGE_REQUEST (0x04) sits between IMAGE_BLOCK_REQUEST (0x03) and
                /// IMAGE_BLOCK_RESPONSE (0x05), so a block request and its response are not
                /// adjacent numbers.
                /// </summary>
                public const byte PRIMARY_HEADER = 0x0B;

                public const byte IMAGE_NOTIFY = 0x00;
                public const byte QUERY_NEXT_IMAGE_REQUEST = 0x01;
                public const byte QUERY_NEXT_IMAGE_RESPONSE = 0x02;
                public const byte IMAGE_BLOCK_REQUEST = 0x03;
                public const byte IMAGE_PAGE_REQUEST = 0x04;
                public const byte IMAGE_BLOCK_RESPONSE = 0x05;
                public const byte UPGRADE_END_REQUEST = 0x06;
                public const byte UPGRADE_END_RESPONSE = 0x07;
                public const byte QUERY_SPECIFIC_FILE_REQUEST = 0x08;
                public const byte QUERY_SPECIFIC_FILE_RESPONSE = 0x09;
                public const byte OTA_QUERY_CONFIGURATION_REQUEST = 0x20;
                public const byte OTA_QUERY_CONFIGURATION_RESPONSE = 0x21;
                public const byte OTA_QUERY_CONFIGURATION_WRITE = 0x22;
                public const byte IMAGE_PROGRESS_NOTIFICATION = 0x23;
                public const byte OTA_VERSION_CONFIGURATION_REQUEST = 0x24;
                public const byte OTA_VERSION_CONFIGURATION_RESPONSE = 0x25;
                public const byte OTA_VERSION_CONFIGURATION_WRITE = 0x26;

                public Bootload() { }
            }

            /**
             * Commands contained within the Diagnostic functional group.
             */
            public class Diagnostic
            {
                /// <summary>
                /// 0xD1 is a primary header value that appears only in the Devices table.
                /// </summary>
                public const byte PRIMARY_HEADER = 0xD1;

                public const byte NETWORK_SCAN_REQUEST = 0x00;
                public const byte NETWORK_SCAN_BEACON_RESPONSE = 0x01;
                public const byte NETWORK_SCAN_COMPLETE = 0x02;

                public Diagnostic() { }
            }
        }
        /**
		 * Primary Headers used in Energy Services Interface (ESI) RSE Frames.
		 * These headers are the "functional group" that the command contained
		 * in the message belongs to.
		 */
		public class Esi {

            /// <summary>
            /// Like Devices, Esi only groups constants. Its nested classes declare no constructors
            /// of their own.
            /// </summary>
            public Esi() { }

			/**
			 * Primary headers for ESI RSE frames.
			 */
			public class PrimaryHeader
			{
				public const byte UTILITY             = 0x55;
                /// <summary>
                /// 0x00 is ZigBee Network in this table, while the Devices table uses 0x01 for that
                /// group.
                /// </summary>
                public const byte ZIGBEE_NETWORK = 0x00;
                public const byte DEVICE_TABLE_MANAGEMENT = 0x40;
                public const byte ZCL_GENERAL = 0x04;
                public const byte ZIGBEE_APS = 0x06;
                public const byte ZCL_HVAC = 0x02;
                /// <summary>
                /// ZCL_MEASUREMENT (0x03) equals Devices.PrimaryHeader.SMART_ENERGY, so the same
                /// primary header names different groups depending on the table.
                /// </summary>
                public const byte ZCL_MEASUREMENT = 0x03;
                /// <summary>
                /// Smart Energy is 0x10 here but 0x03 in the Devices table.
                /// </summary>
                public const byte SMART_ENERGY = 0x10;
                public const byte FLOW_CONTROL = 0x30;
                public const byte DEBUG = 0x20;
                public const byte CUSTOM_MESSAGE = 0x0A;
			}

            /**
             * Commands contained within the Utility functional group.
             */
            public class Utility
            {
                /// <summary>
                /// ERROR is the only command defined for this group, and its 0xE0 matches
                /// Devices.Utility.ERROR.
                /// </summary>
                public const byte PRIMARY_HEADER = 0x55;
                public const byte ERROR = 0xE0;
            }

            /**
             * Commands contained within the ZigBee Network functional group.
             */
            public class ZigBeeNetwork
            {
                /// <summary>
                /// LEAVE_NETWORK is 0x00, the same as this group's primary header, and the values
                /// below are not in numeric order.
                /// </summary>
                public const byte PRIMARY_HEADER = 0x00;

                public const byte LEAVE_NETWORK = 0x00;
                public const byte FORM_NETWORK = 0x01;
                public const byte PERMIT_JOINING = 0x02;
                public const byte ESI_INFORMATION_REQUEST = 0x07;
                public const byte ESI_INFORMATION_RESPONSE = 0x08;
                public const byte SET_GLOBAL_LINK_KEY = 0x0D;
                public const byte SET_NETWORK_KEY = 0x15;
                public const byte CLEAR_BINDING_TABLE = 0x16;
                public const byte FIRMWARE_INFORMATION_REQUEST = 0x0B;
                public const byte FIRMWARE_INFORMATION_RESPONSE = 0x0C;
                public const byte MESSAGE_TRANSMIT_CONFIRMATION = 0x06;
                public const byte SERIAL_BOOTLOAD = 0x0A;
                public const byte RESET = 0x09;
                public const byte LEAVE_NETWORK_REQUEST = 0x17;

                /// <summary>
                /// Descriptor and discovery commands use 0x20/0x21 and 0x1A to 0x1C here, not the
                /// 0x0E/0x0F and 0x0A to 0x0C that Devices.ZigbeeNetwork uses for the same names.
                /// </summary>
                public const byte DEVICE_DESCRIPTOR_REQUEST = 0x20;
                public const byte DEVICE_DESCRIPTOR_RESPONSE = 0x21;

                public const byte DEVICE_DISCOVERY_REQUEST = 0x1A;
                public const byte DEVICE_DISCOVERY_RESPONSE = 0x1B;
                public const byte DEVICE_DISCOVERY_NEGATIVE_RESPONSE = 0x1C;
            }

            /**
             * Commands contained within the Device Table Management functional group.
             */
            public class DeviceTableManagement
            {
                /// <summary>
                /// REMOVE_DEVICE (0x03) and ADD_DEVICE_BY_LINK_KEY (0x04) are declared out of
                /// order. From 0x10 on, requests and responses pair as n and n+1 in the 0x10, 0x20,
                /// 0x30 and 0x40 ranges.
                /// </summary>
                public const byte PRIMARY_HEADER = 0x40;

                public const byte DEVICE_TABLE_REQUEST = 0x00;
                public const byte DEVICE_TABLE_RESPONSE = 0x01;
                public const byte ADD_DEVICE_BY_INSTALLATION_CODE = 0x02;
                public const byte ADD_DEVICE_BY_LINK_KEY = 0x04;
                public const byte REMOVE_DEVICE = 0x03;
                public const byte CLEAR_DEVICE_TABLE = 0x05;
                public const byte DEVICE_STATUS_REQUEST = 0x10;
                public const byte DEVICE_STATUS_RESPONSE = 0x11;
                public const byte DEVICE_EVENT = 0x12;
                public const byte DEVICE_BINDING_REQUEST = 0x20;
                public const byte DEVICE_BINDING_RESPONSE = 0x21;
                public const byte DEVICE_LINK_KEY_REQUEST = 0x30;
                public const byte DEVICE_LINK_KEY_RESPONSE = 0x31;
                public const byte DEVICE_SIMPLE_DESCRIPTOR_REQUEST = 0x40;
                public const byte DEVICE_SIMPLE_DESCRIPTOR_RESPONSE = 0x41;
            }

            /**
             * Commands contained within the ZCL General functional group.
             */
            public class ZCLGeneral
            {
                public const byte PRIMARY_HEADER = 0x04;

                public const byte ATTRIBUTE_REQUEST = 0x00;
                public const byte ATTRIBUTE_RESPONSE = 0x01;
                public const byte ATTRIBUTE_WRITE = 0x02;
                public const byte ATTRIBUTE_WRITE_RESPONSE = 0x03;
                public const byte IDENTIFY = 0x10;
            }

            /**
             * Commands contained within the ZigBee APS functional group.
             */
            public class ZigBeeAPS
            {
                /// <summary>
                /// Only the security option commands are defined for this group on the Esi side.
                /// </summary>
                public const byte PRIMARY_HEADER = 0x06;


                public const byte SECURITY_OPTIONS_REQUEST = 0x20;
                public const byte SECURITY_OPTIONS_RESPONSE = 0x21;
                public const byte SECURITY_OPTIONS_WRITE = 0x22;
            }

            /**
             * Commands contained within the ZCL HVAC functional group.
             */
            public class ZCLHVAC
            {
                /// <summary>
                /// Primary header 0x02 appears only in the Esi table.
                /// </summary>
                public const byte PRIMARY_HEADER = 0x02;

                public const byte THERMOSTAT_INFO_READ = 0x00;
                public const byte THERMOSTAT_INFO_READ_RESPONSE = 0x01;
                public const byte THERMOSTAT_SETTINGS_READ = 0x02;
                public const byte THERMOSTAT_SETTINGS_READ_RESPONSE = 0x03;
                public const byte THERMOSTAT_SETTINGS_WRITE = 0x04;
            }

            /**
             * Commands contained within the ZCL Measurement functional group.
             */
            public class ZCLMeasurement
            {
                /// <summary>
                /// Shares 0x03 with Devices.SmartEnergy; see the note on PrimaryHeader above.
                /// </summary>
                public const byte PRIMARY_HEADER = 0x03;

                public const byte READ_TEMPERATURE_MEASUREMENT_ATTRIBUTES_REQUEST = 0x00;
                public const byte READ_TEMPERATURE_MEASUREMENT_ATTRIBUTES_RESPONSE = 0x01;
            }

            /**
             * Commands contained within the Smart Energy functional group.
             */
            public class SmartEnergy
            {
                /// <summary>
                /// Command values run from 0x00 to 0x21 without gaps. Each read response follows
                /// its read request by one, for example 0x1D and 0x1E.
                /// </summary>
                public const byte PRIMARY_HEADER = 0x10;

                public const byte DRLC_EVENT_START = 0x00;
                public const byte DRLC_EVENT_CANCEL = 0x01;
                public const byte DRLC_EVENT_CANCEL_ALL = 0x02;
                public const byte TIME_READ_REQUEST = 0x03;
                public const byte TIME_READ_RESPONSE = 0x04;
                public const byte TIME_WRITE_REQUEST = 0x05;
                public const byte MESSAGE_DISPLAY_START = 0x06;
                public const byte MESSAGE_DISPLAY_CANCEL = 0x07;
                public const byte PUBLISH_PRICE = 0x08;
                public const byte SET_TIER_PRICE_LABELS = 0x09;
                public const byte WRITE_READING_INFORMATION = 0x0A;
                public const byte WRITE_TIME_OF_USE_INFORMATION = 0x0B;
                public const byte WRITE_METER_STATUS = 0x0C;
                public const byte WRITE_FORMATTING_INFORMATION = 0x0D;
                public const byte WRITE_ESI_HISTORICAL_CONSUMPTION = 0x0E;
                public const byte WRITE_LOAD_PROFILE_CONFIGURATION = 0x0F;
                public const byte DRLC_EVENT_STATUS_REPORT = 0x10;
                public const byte MESSAGE_CONFIRMATION = 0x11;
                public const byte WRITE_UTILITY_ENROLMENT_GROUP = 0x12;
                public const byte READ_UTILITY_ENROLMENT_GROUP = 0x13;
                public const byte READ_UTILITY_ENROLMENT_GROUP_RESPONSE = 0x14;
                public const byte WRITE_START_RANDOMIZE_MINUTES = 0x15;
                public const byte READ_START_RANDOMIZE_MINUTES = 0x16;
                public const byte READ_START_RANDOMIZE_MINUTES_RESPONSE = 0x17;
                public const byte WRITE_STOP_RANDOMIZE_MINUTES = 0x18;
                public const byte READ_STOP_RANDOMIZE_MINUTES = 0x19;
                public const byte READ_STOP_RANDOMIZE_MINUTES_RESPONSE = 0x1A;
                public const byte READ_DEVICE_CLASS = 0x1B;
                public const byte READ_DEVICE_CLASS_RESPONSE = 0x1C;
                public const byte READ_TIME_ZONE_REQUEST = 0x1D;
                public const byte READ_TIME_ZONE_RESPONSE = 0x1E;
                public const byte WRITE_TIME_ZONE = 0x1F;
                public const byte READ_STANDARD_AND_LOCAL_TIME_REQUEST = 0x20;
                public const byte READ_STANDARD_AND_LOCAL_TIME_RESPONSE = 0x21;
            }

            /**
             * Commands contained within the Flow Control functional group.
             */
            public class FlowControl
            {
                /// <summary>
                /// Primary header 0x30 appears only in the Esi table.
                /// </summary>
                public const byte PRIMARY_HEADER = 0x30;

                public const byte MODULE_STATE_REQUEST = 0x00;
                public const byte MODULE_READY = 0x01;
                public const byte MODULE_BUSY = 0x02;
            }

            /**
             * Commands contained within the Debug functional group.
             */
            public class Debug
            {
                /// <summary>
                /// Debug defines a primary header but no command values.
                /// </summary>
                public const byte PRIMARY_HEADER = 0x20;
            }

            /**
             * Commands contained within the Custom Message functional group.
             */
            public class CustomMessage
            {
                public const byte PRIMARY_HEADER = 0x0A;

                public const byte PROFILE_ID_REQUEST = 0x00;
                public const byte PROFILE_ID_RESPONSE = 0x01;
                public const byte PROFILE_ID_WRITE = 0x02;
                public const byte MESSAGE_RECEIVED = 0x03;
                public const byte MESSAGE_TRANSMIT = 0x04;
            }
		}
	}
}
