/*
 * Gathers the numeric codes and display strings used when reading and showing data exchanged with
 * a Zigbee module. These cover capability bit masks, error and network status codes, Smart Energy,
 * metering and ZCL data type identifiers, and pump codes. Most nested classes hold only constants.
 * The static map methods turn a received byte or int into text through switch statements, and
 * return a fixed default string for any value they do not list. The list classes fill a
 * BindingList of value/text pairs in their constructors and look entries up by numeric value,
 * returning null when nothing matches. There are no static fields, only constants and per-instance
 * lists, so no call order is required.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;


namespace Zigbee
{
    /// <summary>
    /// Serves only as a container: every member is a nested class, and its constants and static
    /// methods are reached through qualified names such as RSEEnumerations.NetworkStatus.JOINED. It
    /// declares no fields or instance members of its own.
    /// </summary>
    public class RSEEnumerations
    {
        /// <summary>
        /// Describes the capability information field. The masks select bit groups of that field,
        /// and the nested classes give the values each group can hold. Some of those values are
        /// already shifted into position and some are not, so check which case applies before
        /// comparing a masked result with them.
        /// </summary>
        public class ApplicationInformation
        {
            //*** Bit Masks for the Capability Information Field

            //*** Bit Masks for every bit in the Capability Information field
            #region Capability Information Masks

            public const short APPLICATION_TYPE_MASK = 0x0F;
            /// <summary>
            /// Covers bits 4 and 5. DeviceType values are stored unshifted (0 to 2), so a field
            /// masked with 0x30 must be shifted right by four before it matches them. For example
            /// 0x20 &amp; 0x30 = 0x20, and 0x20 &gt;&gt; 4 = 0x02, the sleepy end device code.
            /// </summary>
            public const short DEVICE_TYPE_MASK = 0x30;
            /// <summary>
            /// Single bit 6. SerialCommunication.SPI equals 0x01 &lt;&lt; 6 = 0x40, so a field
            /// masked with this value can be compared with those constants directly, with no shift.
            /// </summary>
            public const short SERIAL_COMMUNICATION_MASK = 0x40;
            /// <summary>
            /// Single bit 7, the same number as CbkeEccSupport.SUPPPORTED (0x01 &lt;&lt; 7 = 0x80).
            /// A masked result of 0x00 equals UNSUPPORTED.
            /// </summary>
            public const short CBKE_ECC_SUPPORT_MASK = 0x80;

            #endregion

            //*** Bit Masks covering groups of bits in the Capability Information field
            #region Capability Information Groups

            public const ushort SUPPORTED_FEATURES_MASK = 0xFF00;

            #endregion

            //*** Bit Values for the Capability Information Field

            #region Application Type
            public class ApplicationType
            {
                //* name string representation

                public const string RAPIDSE_ESI_STRING = "RapidSE ESI";
                /// <summary>
                /// Display names for the two application type codes below. Nothing in this class
                /// maps one to the other, so string and byte are paired only by naming.
                /// </summary>
                public const string RAPIDSE_DEVICES_STRING = "RapidSE Devices";

                //* value representation in applicationInformation

                public const byte RAPIDSE_ESI = 0x00;
                /// <summary>
                /// Both application type values fit in the low nibble selected by
                /// APPLICATION_TYPE_MASK (0x0F), so no shift is needed after masking.
                /// </summary>
                public const byte RAPIDSE_DEVICES = 0x01;

                //*** Bit Masks covering groups of bits in the Supported Features bits
                //***   (byte - bit)
                #region RapidSE Devices Supported Features

                public class RseDevicesSupportedFeatures
                {
                    /// <summary>
                    /// Each feature flag is a low-byte value multiplied by 256, which moves it into
                    /// the high byte covered by SUPPORTED_FEATURES_MASK (0xFF00). IDENTIFY is
                    /// 0x0100 and PRICE_CACHED_EVENTS is 0x020 * 256 = 0x2000. Every product here
                    /// stays below 0x8000 and so fits a signed short constant. A flag at 0x080 *
                    /// 256 = 0x8000 would exceed short and the constant would not compile.
                    /// </summary>
                    public const short IDENTIFY = 0x001 * 256;
                    public const short PERMIT_JOINING = 0x002 * 256;
                    public const short DEVICE_DISCOVERY = 0x004 * 256;
                    public const short DEVICE_DESCRIPTORS = 0x008 * 256;
                    public const short DEMAND_RESPONSE_CACHED_EVENTS = 0x010 * 256;
                    public const short PRICE_CACHED_EVENTS = 0x020 * 256;
                }
                #endregion


            };
            #endregion

            #region Device Type
            /// <summary>
            /// Device role codes for the two bits selected by DEVICE_TYPE_MASK. Two bits can hold
            /// 0x03, which has no name here.
            /// </summary>
            public class DeviceType
            {
                public const byte ROUTER = 0x00;
                public const byte END_DEVICE = 0x01;
                public const byte SLEEPY_END_DEVICE = 0x02;

                /// <summary>
                /// Text for each role code above, matched by name only. No method in this file
                /// converts between the code and the string.
                /// </summary>
                public const string ROUTER_STRING = "Router";
                public const string END_DEVICE_STRING = "End Device";
                public const string SLEEPY_END_DEVICE_STRING = "Sleepy End Device";
            };
            #endregion

            #region Serial Communications
            /// <summary>
            /// Values already placed at bit 6, so they compare directly with capability &amp;
            /// SERIAL_COMMUNICATION_MASK: UART is 0x00 and SPI is 0x40.
            /// </summary>
            public class SerialCommunication
            {
                public const byte UART = 0x00 << 6;
                public const byte SPI = 0x01 << 6;
            };
            #endregion

            #region CBKE/ECC Support
            /// <summary>
            /// Values placed at bit 7. UNSUPPORTED is 0x00, and the supported value is 0x80, equal
            /// to CBKE_ECC_SUPPORT_MASK itself.
            /// </summary>
            public class CbkeEccSupport
            {
                public const byte UNSUPPORTED = 0x00 << 7;
                public const byte SUPPPORTED = 0x01 << 7;
            }
            #endregion

            #region Hardware Type
            /// <summary>
            /// Hardware type codes 0x01 to 0x03 with their display names. Code 0x00 has no entry,
            /// and no mask in ApplicationInformation is tied to these values.
            /// </summary>
            public class HardwareType
            {
                public const string EM250_STRING = "EM250";
                public const string EM357_STRING = "EM357";
                public const string STM32W108_STRING = "STM32W108";

                public const byte EM250 = 0x01;
                public const byte EM357 = 0x02;
                public const byte STM32W108 = 0x03;


            }
            #endregion

            #region Bootloader Type
            /// <summary>
            /// Bootloader kind codes 0 and 1 with their display names. As elsewhere in this class,
            /// the string and byte constants are paired only by naming.
            /// </summary>
            public class BootloaderType
            {
                public const string STANDALONE_STRING = "Standalone";
                public const string APPLICATION_STRING = "Application";

                public const byte STANDALONE_BOOTLOADER = 0x00;
                public const byte APPLICATION_BOOTLOADER = 0x01;
            }
            #endregion
        }


        /// <summary>
        /// Holds the error condition codes, their sub-error codes and two static methods that turn
        /// them into display text. The constants in the nested classes carry the same numbers as
        /// the case labels in the two map methods. The methods use literal numbers, though, so a
        /// change to one side does not carry over to the other.
        /// </summary>
        public class Error
        {
            //* Error Condition

            public static String mapErrorConditionToString(byte error_condition)
            {
                // Conditions fall into ranges: 0x01 to 0x03 network, 0x10 reset, 0x20
                // synchronization, 0x30 invalid call, and 0xB0 and 0xB1 bootload. Any other byte,
                // including 0x00, takes the default branch. Every branch returns a literal, so the
                // method never returns null.
                switch (error_condition)
                {
                    case 0x01:
                        return "Scanning Error";

                    case 0x02:
                        return "Key Establishment Error";

                    case 0x03:
                        return "Service Discovery and Binding Error";

                    case 0x10:
                        return "Reset Error";

                    case 0x20:
                        return "Synchronization Error";

                    case 0x30:
                        return "Invalid Call Error";

                    case 0xB0:
                        return "Local Bootload Error";

                    case 0xB1:
                        return "OTA Bootload Error";

                    default:
                        return "Unknown Error Condition";
                }
            }

            //* Sub-Error

            public static String mapSubErrorToString(byte error_condition, byte sub_error)
            {
                // Sub-error numbers are reused across conditions, so the condition picks an inner
                // switch first and only then is sub_error read. For example (0x02, 0x0A) gives Key
                // Confirmation Failure, while (0x10, 0x0A) gives PC Rollover. An unrecognised
                // condition returns Unknown Error Status without reading sub_error.
                switch (error_condition)
                {
                    // Scanning sub-errors 0x00 to 0x02 have the same numbers as Network.Scanning,
                    // and every other value returns the scanning default text.
                    case 0x01: // Valid Error Condition

                        switch (sub_error)
                        {
                            case 0x00: // Valid Sub-Error
                                return "No Joinable Networks Found";

                            case 0x01:
                                return "Pre-configured Link Key Rejected";

                            case 0x02:
                                return "No Network Key Received";

                            default:
                                return "Unknown Scanning Sub-Error";
                        }

                    // Key establishment sub-errors run without gaps from 0x00 to 0x0D, the same
                    // numbers as Network.KeyEstablishment. 0x0E and above fall to the default.
                    case 0x02: // Valid Error Condition

                        switch (sub_error)
                        {
                            case 0x00: // Valid Sub-Error
                                return "Key Establishment Cluster Discovery Failed";

                            case 0x01:
                                return "No Local Certificate";

                            case 0x02:
                                return "No Local Resources";

                            case 0x03:
                                return "Partner has No Resources";

                            case 0x04:
                                return "Timeout Occurred";

                            case 0x05:
                                return "Invalid Application Command";

                            case 0x06:
                                return "Message Send Failure";

                            case 0x07:
                                return "Partner Sent Terminate";

                            case 0x08:
                                return "Invalid Partner Message";

                            case 0x09:
                                return "Bad Certificate Issuer";

                            case 0x0A:
                                return "Key Confirmation Failure";

                            case 0x0B:
                                return "Bad Key Establishment Suite";

                            case 0x0C:
                                return "Key Table Full";

                            case 0x0D:
                                return "No Key Establishment Allowed";

                            default:
                                return "Unknown Key Establishment Sub-Error";
                        }

                    case 0x03: // Valid Error Condition

                        // Only 0x10 and 0x11 produce specific text in this branch. Any other
                        // sub_error, such as 0x00, returns the service discovery default string.
                        switch (sub_error)
                        {
                            // 00-09 Reserved for i Class Devices

                            // 10-15 Reserved

                            case 0x10: // Valid Sub-Error
                                return "Remote Binding Table Not Supported";

                            case 0x11:
                                return "Remote Binding Table Full";

                            default:
                                return "Unknown Service Discovery and Binding Sub-Error";
                        }

                    // Reset causes cover 0x00 to 0x0C without 0x05, then 0x81 and 0x88 to 0x8A.
                    // Gaps such as 0x05 or 0x82 return Unknown Reset Sub-Error. Cause 0x00 returns
                    // the single word Unknown, which is different text from that default.
                    case 0x10: // Valid Error Condition

                        switch (sub_error)
                        {
                            case 0x00: // Valid Sub-Error
                                return "Unknown";

                            case 0x01:
                                return "External";

                            case 0x02:
                                return "Power-On";

                            case 0x03:
                                return "Watchdog";

                            case 0x04:
                                return "Brownout";

                            // 05 Reserved

                            case 0x06:
                                return "Assert";

                            case 0x07:
                                return "Return Address Stack";

                            case 0x08:
                                return "Data Stack";

                            case 0x09:
                                return "Bootloader";

                            case 0x0A:
                                return "PC Rollover";

                            case 0x0B:
                                return "Software";

                            case 0x0C:
                                return "Protection Fault";

                            case 0x81:
                                return "FIB";

                            case 0x88:
                                return "Flash";

                            case 0x89:
                                return "Fatal";

                            case 0x8A:
                                return "Fault";

                            default:
                                return "Unknown Reset Sub-Error";
                        }

                    // Synchronization sub-errors 0x00 to 0x04 have the same numbers as
                    // Synchronization.SynchronizationSub, and values from 0x05 up return the
                    // default.
                    case 0x20: // Valid Error Condition

                        switch (sub_error)
                        {
                            case 0x00: // Valid Sub-Error
                                return "Time Synchronization Failed";

                            case 0x01:
                                return "Network Parent Lost";

                            case 0x02:
                                return "Trust Center Keep-Alive Fail";

                            case 0x03:
                                return "Trust Center Found";

                            case 0x04:
                                return "Trust Center Swap-Out Detected";

                            default:
                                return "Unknown Synchronization Sub-Error";
                        }

                    // Invalid call sub-errors 0x00 to 0x02, numbered as in
                    // InvalidCall.InvalidCallSub.
                    case 0x30: // Valid Error Condition

                        switch (sub_error)
                        {
                            case 0x00: // Valid Sub-Error
                                return "Invalid When Network Down";

                            case 0x01:
                                return "Invalid When Network Up";

                            case 0x02:
                                return "Invalid When Scanning";

                            default:
                                return "Unknown Invalid Call Sub-Error";
                        }

                    // Local bootload sub-errors 0x00 to 0x04 follow Bootload.Local. The OTA branch
                    // below reuses the same numbers with other meanings: 0x01 here is Invalid
                    // Target EUI64, but under 0xB1 it is Invalid Image.
                    case 0xB0: // Valid Error Condition

                        switch (sub_error)
                        {
                            case 0x00: // Valid Sub-Error
                                return "Invalid Manufacturer ID";

                            case 0x01:
                                return "Invalid Target EUI64";

                            case 0x02:
                                return "Out of Order Transmission";

                            case 0x03:
                                return "Invalid Image";

                            case 0x04:
                                return "No Application Bootloader";

                            default:
                                return "Unknown Local Bootload Error";
                        }

                    // OTA bootload sub-errors 0x00 to 0x05, numbered as in Bootload.Ota.
                    case 0xB1: // Valid Error Condition

                        switch (sub_error)
                        {
                            case 0x00: // Valid Sub-Error
                                return "Download Timeout";

                            case 0x01:
                                return "Invalid Image";

                            case 0x02:
                                return "Server Aborted";

                            case 0x03:
                                return "Client Aborted";

                            case 0x04:
                                return "Maximum Errors Exceeded";

                            case 0x05:
                                return "Storage Failure";

                            default:
                                return "Unknown OTA Bootload Error";
                        }

                    // Reached for any condition byte without an inner table. Such a pair never
                    // gets a specific sub-error text, whatever sub_error holds.
                    default:
                        return "Unknown Error Status";
                }
            }

            #region Error Condition

            // Network Errors

            public class Network
            {
                /// <summary>
                /// Network error condition codes 0x01 to 0x03. Each has its own nested class of
                /// sub-error codes below, and the sub-error numbering starts again at 0x00 in each
                /// class.
                /// </summary>
                public const byte SCANNING_ERROR = 0x01;
                public const byte KEY_ESTABLISHMENT_ERROR = 0x02;
                public const byte SERVICE_DISCOVERY_AND_BINDING_ERROR = 0x03;

                //*** Error Subconditions

                public class Scanning
                {
                    /// <summary>
                    /// Sub-error values read together with SCANNING_ERROR; mapSubErrorToString
                    /// gives text for these three numbers.
                    /// </summary>
                    public const byte NO_JOINABLE_NETWORKS_FOUND = 0x00;
                    public const byte LINK_KEY_REJECTED = 0x01;
                    public const byte NO_NETWORK_KEY_RECEIVED = 0x02;
                }

                /// <summary>
                /// Sub-errors read together with KEY_ESTABLISHMENT_ERROR, numbered without gaps
                /// from 0x00 to 0x0D.
                /// </summary>
                public class KeyEstablishment
                {
                    public const byte KEY_ESTABLISHMENT_CLUSTER_DISCOVERY_FAIL = 0x00;
                    public const byte NO_LOCAL_CERTIFICATE = 0x01;
                    public const byte NO_LOCAL_RESOURCES = 0x02;
                    public const byte PARTNER_NO_RESOURCES = 0x03;
                    public const byte TIMEOUT_OCCURRED = 0x04;
                    public const byte INVALID_APPLICATION_COMMAND = 0x05;
                    public const byte MESSAGE_SEND_FAILURE = 0x06;
                    public const byte PARTNER_SENT_TERMINATE = 0x07;
                    public const byte INVALID_PARTNER_MESSAGE = 0x08;
                    public const byte BAD_CERTIFICATE_ISSUER = 0x09;
                    public const byte KEY_CONFIRMATION_FAILURE = 0x0A;
                    public const byte BAD_KEY_ESTABLISHMENT_SUITE = 0x0B;
                    public const byte KEY_TABLE_FULL = 0x0C;
                    public const byte NO_KEY_ESTABLISHMENT_ALLOWED = 0x0D;

                    // 0x0E - 0x0F : Reserved for Key Establishment Errors
                }

                public class ServiceDiscoveryAndBinding
                {
                    /// <summary>
                    /// Cluster discovery failures take 0x00 to 0x04, and the remote binding values
                    /// sit apart at 0x10 and 0x11, all under SERVICE_DISCOVERY_AND_BINDING_ERROR.
                    /// </summary>
                    public const byte TIME_CLUSTER_DISCOVERY_FAIL = 0x00;
                    public const byte DRLC_CLUSTER_DISCOVERY_FAIL = 0x01;
                    public const byte PRICE_CLUSTER_DISCOVERY_FAIL = 0x02;
                    public const byte MESSAGE_CLUSTER_DISCOVERY_FAIL = 0x03;
                    public const byte SIMPLE_METERING_CLUSTER_DISCOVERY_FAIL = 0x04;

                    // 0x05 - 0x09 : Reserved for Enhanced Smart Energy Devices

                    public const byte REMOTE_BINDING_TABLE_NOT_SUPPORTED = 0x10;
                    public const byte REMOTE_BINDING_TABLE_FULL = 0x11;

                    // 0x12 - 0x1F : Reserved for Service Discovery and Binding Errors
                }
            }

            /// <summary>
            /// Reset condition 0x10 and its cause codes. The causes are sparse, so code that
            /// indexes a dense table by cause number must allow for the gaps noted below.
            /// </summary>
            public class Reset
            {
                public const byte RESET_ERROR = 0x10;

                /// <summary>
                /// Cause codes read as the sub-error of RESET_ERROR; mapSubErrorToString returns a
                /// short name for each one declared here.
                /// </summary>
                public class ResetSub
                {
                    public const byte UNKNOWN = 0x00;
                    public const byte EXTERNAL = 0x01;
                    public const byte POWER_ON = 0x02;
                    public const byte WATCHDOG = 0x03;
                    public const byte BROWNOUT = 0x04;

                    // 0x05 : Reserved since reset sub-error doesn't exist for EM3XX

                    public const byte ASSERT = 0x06;
                    public const byte RETURN_ADDRESS_STACK = 0x07;
                    public const byte DATA_STACK = 0x08;
                    public const byte BOOTLOADER = 0x09;
                    public const byte PC_ROLLOVER = 0x0A;
                    public const byte SOFTWARE = 0x0B;
                    public const byte PROTECTION_FAULT = 0x0C;

                    // 0x0D - 0x80 : Reserved

                    public const byte FIB = 0x81;

                    // 0x82 - 0x87 : Reserved Resets

                    public const byte FLASH = 0x88;
                    public const byte FATAL = 0x89;
                    public const byte FAULT = 0x8A;

                    // 0x8B - 0xFF : Reserved
                }
            }

            /// <summary>
            /// Synchronization condition 0x20 with its sub-errors 0x00 to 0x04.
            /// </summary>
            public class Synchronization
            {
                public const byte SYNCHRONIZATION_ERROR = 0x20;

                public class SynchronizationSub
                {
                    public const byte TIME_SYNCHRONIZATION_FAIL = 0x00;
                    public const byte NETWORK_PARENT_LOST = 0x01;
                    public const byte TRUST_CENTER_KEEP_ALIVE_FAIL = 0x02;
                    public const byte TRUST_CENTER_FOUND = 0x03;
                    public const byte TRUST_CENTER_SWAP_OUT_DETECTED = 0x04;

                    // 0x06 - 0x0F : Reserved for Synchronization Errors
                }
            }

            /// <summary>
            /// Invalid call condition 0x30 with sub-errors 0x00 to 0x02.
            /// </summary>
            public class InvalidCall
            {
                public const byte INVALID_CALL_ERROR = 0x30;

                public class InvalidCallSub
                {
                    public const byte INVALID_WHEN_NETWORK_DOWN = 0x00;
                    public const byte INVALID_WHEN_NETWORK_UP = 0x01;
                    public const byte INVALID_WHEN_SCANNING = 0x02;

                    // 0x03 - 0x0F : Reserved for Invalid Call Errors
                }
            }

            /// <summary>
            /// The two bootload conditions differ only in their low bit (0xB0 local, 0xB1 OTA), and
            /// each one has its own sub-error class, Local or Ota.
            /// </summary>
            public class Bootload
            {
                public const byte LOCAL_BOOTLOAD_ERROR = 0xB0;
                public const byte OTA_BOOTLOAD_ERROR = 0xB1;

                /// <summary>
                /// Local sub-errors carry an LB_ prefix. Their numbers 0x00 to 0x04 overlap those
                /// in Ota, so the condition byte must be known before a sub-error is read.
                /// </summary>
                public class Local
                {
                    public const byte LB_INVALID_MANUFACTURER_ID = 0x00;
                    public const byte LB_INVALID_TARGET_EUI64 = 0x01;
                    public const byte LB_OUT_OF_ORDER_TRANSMISSION = 0x02;
                    public const byte LB_INVALID_IMAGE = 0x03;
                    public const byte LB_NO_APPLICATION_BOOTLOADER = 0x04;
                }

                /// <summary>
                /// OTA sub-errors 0x00 to 0x05. They share numbers with Local, so they are told
                /// apart only by the 0xB1 condition.
                /// </summary>
                public class Ota
                {
                    public const byte OTA_DOWNLOAD_TIMEOUT = 0x00;
                    public const byte OTA_INVALID_IMAGE = 0x01;
                    public const byte OTA_SERVER_ABORTED = 0x02;
                    public const byte OTA_CLIENT_ABORTED = 0x03;
                    public const byte OTA_MAX_ERRORS_EXCEEDED = 0x04;
                    public const byte OTA_STORAGE_FAILURE = 0x05;
                }
            }

            #endregion
        }

        /// <summary>
        /// Network state codes with a static method that returns display text for them.
        /// </summary>
        public class NetworkStatus
        {
            /// <summary>
            /// Values run 0x00 to 0x07 without gaps, and each one has a case in mapStatusToString.
            /// </summary>
            public const byte JOINED = 0x00;
            public const byte NETWORK_DOWN = 0x01;
            public const byte SCANNING = 0x02;
            public const byte SECURE_REJOIN = 0x03;
            public const byte TRUST_CENTER_REJOIN = 0x04;
            public const byte SERVICE_DISCOVERY_AND_BINDING = 0x05;
            public const byte KEY_ESTABLISHMENT = 0x06;
            public const byte WAIT_BETWEEN_SCANS = 0x07;

            //* status to string

            public static String mapStatusToString(byte status)
            {
                // The case labels are the constants above, so renumbering a constant moves its
                // text with it. The compiler rejects two constants with the same number as
                // duplicate labels. Any byte above 0x07 returns Unknown Status.
                switch (status)
                {
                    case JOINED:
                        return "Joined";

                    case NETWORK_DOWN:
                        return "Network Down";

                    case SCANNING:
                        return "Scanning";

                    case SECURE_REJOIN:
                        return "Secure Rejoin";

                    case TRUST_CENTER_REJOIN:
                        return "Trust Center Rejoin";

                    case SERVICE_DISCOVERY_AND_BINDING:
                        return "Service Discovery and Binding";

                    case KEY_ESTABLISHMENT:
                        return "Key Establishment";

                    case WAIT_BETWEEN_SCANS:
                        return "Wait Between Scans";

                    default:
                        return "Unknown Status";
                }
            }
        };

        /// <summary>
        /// Names only the boost mode value; the byte that means boost is off has no constant in
        /// this file.
        /// </summary>
        public class BoostModeStatus
        {
            /// <summary>
            /// The boost mode byte of a network status response is 1 while the radio transmits in
            /// boost mode.
            /// </summary>
            public const byte BOOST_TX_MODE__ON = 0x01;
        };

        /// <summary>
        /// Smart Energy code tables kept as private constants, so callers reach them only through
        /// the static map methods. Each method switches on an int and returns a fixed description,
        /// with N/A for unlisted codes. mapPriceAttributeCommodityToInt runs the commodity mapping
        /// the other way, from text to code.
        /// </summary>
        public class SmartEnergy
        {
            // DRLC Stop Reason

            private const int DRLC_STOP_COMPLETED = 0x00;
            private const int DRLC_STOP_CANCELLED = 0x01;
            private const int DRLC_STOP_SUPERSEDED = 0x02;
            private const int DRLC_STOP_CANCELLED_BEFORE_START = 0x03;

            // Header
            private const String DRLC_STOP_COMPLETED_DESCR = "Completed";
            /// <summary>
            /// Descriptions that mapDRLCStopReasonToString returns for stop reasons 0x00 to 0x03.
            /// </summary>
            private const String DRLC_STOP_CANCELLED_DESCR = "Cancelled";
            private const String DRLC_STOP_SUPERSEDED_DESCR = "Superseded";
            private const String DRLC_STOP_CANCELLED_BEFORE_START_DESCR = "Cancelled Before Start";

            // DRLC Cached Event Event State

            private const int DRLC_CACHED_EVENT_EVENT_ACTIVE = 0x00;
            /// <summary>
            /// Event states for a cached DRLC event. Price events use the same numbers for Active
            /// and Scheduled but have no opted-out state.
            /// </summary>
            private const int DRLC_CACHED_EVENT_EVENT_SCHEDULED = 0x01;
            private const int DRLC_CACHED_EVENT_EVENT_OPTED_OUT = 0x02;

            // Header
            private const String DRLC_CACHED_EVENT_EVENT_ACTIVE_DESCR = "Active";
            private const String DRLC_CACHED_EVENT_EVENT_SCHEDULED_DESCR = "Scheduled";
            private const String DRLC_CACHED_EVENT_EVENT_OPTED_OUT_DECR = "Opted Out";

            // Price Cached Event Event State

            private const int PRICE_CACHED_EVENT_EVENT_ACTIVE = 0x00;
            private const int PRICE_CACHED_EVENT_EVENT_SCHEDULED = 0x01;

            // Header
            private const String PRICE_CACHED_EVENT_EVENT_ACTIVE_DESCR = "Active";
            private const String PRICE_CACHED_EVENT_EVENT_SCHEDULED_DESCR = "Scheduled";

            // DRLC Cached Event Client Response Constants
            public const int DRLC_REPORT_OPT_OUT = 0x00;
            /// <summary>
            /// Public report values, numbered the same as the byte constants in Drlc.
            /// </summary>
            public const int DRLC_REPORT_OPT_IN = 0x01;
            public const int DRLC_REPORT_STARTED = 0x02;
            public const int DRLC_REPORT_COMPLETED = 0x03;

            // Price Attribute Commodity Constants
			
			// "Electric Metering"
            private const int PRICE_ATTRIBUTE_COMMODITY_ELECTRIC = 0x00;

			// "Gas Metering"
            private const int PRICE_ATTRIBUTE_COMMODITY_GAS = 0x01;

			// "Water Metering"
            private const int PRICE_ATTRIBUTE_COMMODITY_WATER = 0x02;

			// "Thermal Metering"
            private const int PRICE_ATTRIBUTE_COMMODITY_THERMAL = 0x03;

			// "Pressure Metering"
            private const int PRICE_ATTRIBUTE_COMMODITY_PRESSURE = 0x04;

			// "Heat Metering"
            private const int PRICE_ATTRIBUTE_COMMODITY_HEAT = 0x05;

			// "Cooling Metering"
            private const int PRICE_ATTRIBUTE_COMMODITY_COOLING = 0x06;

			// "Mirrored Gas Metering"
            private const int PRICE_ATTRIBUTE_COMMODITY_GAS_MIRRORED = 0x80;

			// "Mirrored Water Metering"
            private const int PRICE_ATTRIBUTE_COMMODITY_WATER_MIRRORED = 0x81;
			
			// "Mirrored Thermal Metering"
            private const int PRICE_ATTRIBUTE_COMMODITY_THERMAL_MIRRORED = 0x82;
			
			// "Mirrored Pressure Metering"
            private const int PRICE_ATTRIBUTE_COMMODITY_PRESSURE_MIRRORED = 0x83;
			
			// "Mirrored Heat Metering"
            private const int PRICE_ATTRIBUTE_COMMODITY_HEAT_MIRRORED = 0x84;
			
			// "Mirrored Cooling Metering"
            private const int PRICE_ATTRIBUTE_COMMODITY_COOLING_MIRRORED = 0x85;


			// Price Attribute Commodity Descriptions
			
            private const String PRICE_ATTRIBUTE_COMMODITY_ELECTRIC_DESC = "Electric Metering";
            /// <summary>
            /// Each description is the same text as the quoted comment above its code.
            /// mapPriceAttributeCommodityToInt switches on these exact strings, so editing a
            /// description also changes which input text it accepts.
            /// </summary>
            private const String PRICE_ATTRIBUTE_COMMODITY_GAS_DESC = "Gas Metering";
            private const String PRICE_ATTRIBUTE_COMMODITY_WATER_DESC = "Water Metering";
            private const String PRICE_ATTRIBUTE_COMMODITY_THERMAL_DESC = "Thermal Metering";
            private const String PRICE_ATTRIBUTE_COMMODITY_PRESSURE_DESC = "Pressure Metering";
            private const String PRICE_ATTRIBUTE_COMMODITY_HEAT_DESC = "Heat Metering";
            private const String PRICE_ATTRIBUTE_COMMODITY_COOLING_DESC = "Cooling Metering";

            // Header
            private const String PRICE_ATTRIBUTE_COMMODITY_GAS_MIRRORED_DESC = "Mirrored Gas Metering";
            /// <summary>
            /// Mirrored commodities use codes 0x80 to 0x85, which are the gas to cooling codes 0x01
            /// to 0x06 plus 0x7F. Electric has no mirrored entry.
            /// </summary>
            private const String PRICE_ATTRIBUTE_COMMODITY_WATER_MIRRORED_DESC = "Mirrored Water Metering";
            private const String PRICE_ATTRIBUTE_COMMODITY_THERMAL_MIRRORED_DESC = "Mirrored Thermal Metering";
            private const String PRICE_ATTRIBUTE_COMMODITY_PRESSURE_MIRRORED_DESC = "Mirrored Pressure Metering";
            private const String PRICE_ATTRIBUTE_COMMODITY_HEAT_MIRRORED_DESC = "Mirrored Heat Metering";
            private const String PRICE_ATTRIBUTE_COMMODITY_COOLING_MIRRORED_DESC = "Mirrored Cooling Metering";

            //* Attribute DRLC Stop Reason Description

            public static String mapDRLCStopReasonToString(int drlc_stop_reason)
            {
                // The int parameter is not range-checked, so any stop reason outside 0x00 to 0x03,
                // negative numbers included, returns N/A.
                switch (drlc_stop_reason)
                {
                    case DRLC_STOP_COMPLETED:
                        return DRLC_STOP_COMPLETED_DESCR;

                    case DRLC_STOP_CANCELLED:
                        return DRLC_STOP_CANCELLED_DESCR;

                    case DRLC_STOP_SUPERSEDED:
                        return DRLC_STOP_SUPERSEDED_DESCR;

                    case DRLC_STOP_CANCELLED_BEFORE_START:
                        return DRLC_STOP_CANCELLED_BEFORE_START_DESCR;

                    default:
                        return "N/A";

                }
            }

            //* Attribute DRLC Cached Event Event State Description

            public static String mapDRLCCachedEventEventStateToString(int drlc_cached_event_event_state)
            {
                // State 0x02, Opted Out, is recognised only here and not by the price state
                // method.
                switch (drlc_cached_event_event_state)
                {
                    case DRLC_CACHED_EVENT_EVENT_ACTIVE:
                        return DRLC_CACHED_EVENT_EVENT_ACTIVE_DESCR;

                    case DRLC_CACHED_EVENT_EVENT_SCHEDULED:
                        return DRLC_CACHED_EVENT_EVENT_SCHEDULED_DESCR;

                    case DRLC_CACHED_EVENT_EVENT_OPTED_OUT:
                        return DRLC_CACHED_EVENT_EVENT_OPTED_OUT_DECR;

                    default:
                        return "N/A";

                }
            }

            //* Attribute Price Cached Event Event State Description

            public static String mapPriceCachedEventEventStateToString(int price_cached_event_event_state)
            {
                // Only Active (0x00) and Scheduled (0x01) are recognised; 0x02 returns N/A here
                // even though the DRLC method accepts it.
                switch (price_cached_event_event_state)
                {
                    case PRICE_CACHED_EVENT_EVENT_ACTIVE:
                        return PRICE_CACHED_EVENT_EVENT_ACTIVE_DESCR;

                    case PRICE_CACHED_EVENT_EVENT_SCHEDULED:
                        return PRICE_CACHED_EVENT_EVENT_SCHEDULED_DESCR;

                    default:
                        return "N/A";

                }
            }

            //** Attribute DRLC Event Control String Representation

            public static String mapDRLCEventControlToString(int drlc_event_control)
            {
                // Builds a text for the two low bits of the event control value. The values 0x00
                // and 0x03 return fixed strings at once. Every other value is decoded bit by bit,
                // and bits above bit 1 are ignored. For example 0x02 gives Randomized Start Not
                // Applied followed by | Randomize End Time, while 0x04 takes the bitwise path with
                // neither low bit set.
                String firstPart = "";

                // 0000b
                if (drlc_event_control == 0x00)
                {
                    firstPart = "Randomized Start Not Applied | Randomized End Not Applied";

                    return firstPart;
                }
                // 0011b
                else if (drlc_event_control == 0x03)
                {
                    firstPart = "Randomize Start Time | Randomize End Time";

                    return firstPart;
                }

                // Byte has at least one bit of value 1, check each bit individually

                // Check first bit
                if ((drlc_event_control & 1) == 1)
                {
                    // Bit 0 selects start-time randomisation.
                    firstPart += "Randomize Start Time";
                }
                else
                {
                    firstPart += "Randomized Start Not Applied";
                }

                // Check second bit
                if ((drlc_event_control & 2) == 2)
                {
                    // Bit 1 selects end-time randomisation. This part is always appended after the
                    // start part, so every result of the bitwise path names both start and end.
                    firstPart += "| Randomize End Time";
                }
                else
                {
                    firstPart += "| Randomized End Not Applied";
                }
                
                return firstPart;
				
            }

            //** Attribute DRLC Cancel Control String Representation

            public static String mapDRLCCancelControlToString(int drlc_cancel_control)
            {
                // Compares the whole value with zero and looks at no individual bit. Only 0 gives
                // the not-applied text, and 1, 2 or 0xFF all produce Randomize.
                String firstPart = "";

                if (drlc_cancel_control == 0x00)
                {
                    firstPart = "Randomization Not Applied";
                }
                else
                {
                    firstPart = "Randomize";
                }

                return firstPart;

            }

            //* Attribute Price Attribute Commodity Description 
            public static String mapPriceAttributeCommodityToString(int commodity_type)
            {
                // Works in step with mapPriceAttributeCommodityToInt: each code here returns the
                // string that the other method turns back into the same code. A round trip through
                // both methods therefore returns the original value for all 13 listed codes.
                switch (commodity_type)
                {
                    case PRICE_ATTRIBUTE_COMMODITY_ELECTRIC:
                        return PRICE_ATTRIBUTE_COMMODITY_ELECTRIC_DESC;

                    case PRICE_ATTRIBUTE_COMMODITY_GAS:
                        return PRICE_ATTRIBUTE_COMMODITY_GAS_DESC;

                    case PRICE_ATTRIBUTE_COMMODITY_WATER:
                        return PRICE_ATTRIBUTE_COMMODITY_WATER_DESC;
						
					case PRICE_ATTRIBUTE_COMMODITY_THERMAL:
                        return PRICE_ATTRIBUTE_COMMODITY_THERMAL_DESC;
					
					case PRICE_ATTRIBUTE_COMMODITY_PRESSURE:
                        return PRICE_ATTRIBUTE_COMMODITY_PRESSURE_DESC;
					
					case PRICE_ATTRIBUTE_COMMODITY_HEAT:
                        return PRICE_ATTRIBUTE_COMMODITY_HEAT_DESC;
					
					case PRICE_ATTRIBUTE_COMMODITY_COOLING:
                        return PRICE_ATTRIBUTE_COMMODITY_COOLING_DESC;

					case PRICE_ATTRIBUTE_COMMODITY_GAS_MIRRORED:
                        return PRICE_ATTRIBUTE_COMMODITY_GAS_MIRRORED_DESC;
					
					case PRICE_ATTRIBUTE_COMMODITY_WATER_MIRRORED:
                        return PRICE_ATTRIBUTE_COMMODITY_WATER_MIRRORED_DESC;
					
					case PRICE_ATTRIBUTE_COMMODITY_THERMAL_MIRRORED:
                        return PRICE_ATTRIBUTE_COMMODITY_THERMAL_MIRRORED_DESC;
					
					case PRICE_ATTRIBUTE_COMMODITY_PRESSURE_MIRRORED:
                        return PRICE_ATTRIBUTE_COMMODITY_PRESSURE_MIRRORED_DESC;
					
					case PRICE_ATTRIBUTE_COMMODITY_HEAT_MIRRORED:
                        return PRICE_ATTRIBUTE_COMMODITY_HEAT_MIRRORED_DESC;
					
					case PRICE_ATTRIBUTE_COMMODITY_COOLING_MIRRORED:
                        return PRICE_ATTRIBUTE_COMMODITY_COOLING_MIRRORED_DESC;

                    // Unlisted codes such as 0x07 or 0x86 return N/A. The reverse method does not
                    // recognise N/A and maps it to Int16.MaxValue.
                    default:
                        return "N/A";
                }
            }

            //* Attribute Price Attribute Commodity Description to int
            public static int mapPriceAttributeCommodityToInt(String commodity_type)
            {
                // Matching is exact and case-sensitive, because a C# string switch compares the
                // whole string ordinally. gas metering in lower case, or the text with surrounding
                // spaces, goes to the default.
                switch (commodity_type)
                {
                    case PRICE_ATTRIBUTE_COMMODITY_ELECTRIC_DESC:
                        return PRICE_ATTRIBUTE_COMMODITY_ELECTRIC;

                    case PRICE_ATTRIBUTE_COMMODITY_GAS_DESC:
                        return PRICE_ATTRIBUTE_COMMODITY_GAS;

                    case PRICE_ATTRIBUTE_COMMODITY_WATER_DESC:
                        return PRICE_ATTRIBUTE_COMMODITY_WATER;

                    case PRICE_ATTRIBUTE_COMMODITY_THERMAL_DESC:
                        return PRICE_ATTRIBUTE_COMMODITY_THERMAL;

                    case PRICE_ATTRIBUTE_COMMODITY_PRESSURE_DESC:
                        return PRICE_ATTRIBUTE_COMMODITY_PRESSURE;

                    case PRICE_ATTRIBUTE_COMMODITY_HEAT_DESC:
                        return PRICE_ATTRIBUTE_COMMODITY_HEAT;

                    case PRICE_ATTRIBUTE_COMMODITY_COOLING_DESC:
                        return PRICE_ATTRIBUTE_COMMODITY_COOLING;

                    case PRICE_ATTRIBUTE_COMMODITY_GAS_MIRRORED_DESC:
                        return PRICE_ATTRIBUTE_COMMODITY_GAS_MIRRORED;

                    case PRICE_ATTRIBUTE_COMMODITY_WATER_MIRRORED_DESC:
                        return PRICE_ATTRIBUTE_COMMODITY_WATER_MIRRORED;

                    case PRICE_ATTRIBUTE_COMMODITY_THERMAL_MIRRORED_DESC:
                        return PRICE_ATTRIBUTE_COMMODITY_THERMAL_MIRRORED;

                    case PRICE_ATTRIBUTE_COMMODITY_PRESSURE_MIRRORED_DESC:
                        return PRICE_ATTRIBUTE_COMMODITY_PRESSURE_MIRRORED;

                    case PRICE_ATTRIBUTE_COMMODITY_HEAT_MIRRORED_DESC:
                        return PRICE_ATTRIBUTE_COMMODITY_HEAT_MIRRORED;

                    case PRICE_ATTRIBUTE_COMMODITY_COOLING_MIRRORED_DESC:
                        return PRICE_ATTRIBUTE_COMMODITY_COOLING_MIRRORED;

                    default:
                        // Unrecognised text, including N/A and null, returns Int16.MaxValue
                        // (32767), a number outside every commodity code listed here.
                        return Int16.MaxValue;
                }
            }

        };
		
		/// <summary>
		/// Metering attribute identifiers, meter status bit masks, and the per-meter-kind status
		/// label lists.
		/// </summary>
		public class Metering
        {
            //* Attribute IDs
            public const short CURRENT_SUMMATION_DELIVERED = 0x000 * 4;
            /// <summary>
            /// Meter status is in the 0x02xx block, formatting attributes 0x300 to 0x306 in the
            /// 0x03xx block, and demand and daily consumption in the 0x04xx block. The identifier
            /// above, written as 0x000 * 4, evaluates to 0.
            /// </summary>
            public const short METER_STATUS = 0x200;
            public const short UNIT_OF_MEASURE = 0x300;
            public const short MULTIPLIER = 0x301;
            public const short DIVISOR = 0x302;
            public const short SUMMATION_FORMATTING = 0x303;
            public const short DEMAND_FORMATTING = 0x304;
            public const short HISTORICAL_CONSUMPTION_FORMATTING = 0x305;
            public const short METERING_DEVICE_TYPE = 0x306;

            public const short INSTANTANEOUS_DEMAND = 0x400;
            public const short CURRENT_DAY_CONSUMPTION_DELIVERED = 0x401;
            public const short PREVIOUS_DAY_CONSUMPTION_DELIVERED = 0x403;


            //* Attribute values:

            //* Meter Status Value

            public class MeterStatus
            {
               
                /// <summary>
                /// Single-bit masks for the meter status byte, one per bit from 0x01 to 0x80. A
                /// status byte can carry several at once; for example 0x06 is LOW_BATTERY together
                /// with TAMPER_DETECT.
                /// </summary>
                public const byte CHECK_METER               = 0x01;
                public const byte LOW_BATTERY               = 0x02;
                public const byte TAMPER_DETECT             = 0x04;
                public const byte POWER_FAILURE             = 0x08;
                public const byte POWER_QUALITY             = 0x10;
                public const byte LEAK_DETECT               = 0x20;
                public const byte SERVICE_DISCONECT_OPEN    = 0x40;
                public const byte RESERVED                  = 0x80;

                /// <summary>
                /// These fields back the Value and Text properties. The constructor below assigns
                /// them through those properties, which only store what they are given.
                /// </summary>
                private Int32 value;
                private String text;

               
                public MeterStatus(Int32 value, String text) { this.Value = value; this.Text = text; }

                /// <summary>
                /// The setter lets an entry's number change after it is already in a list.
                /// getElement and Equals always read the current value.
                /// </summary>
                public Int32 Value
                {
                    get { return value; }
                    set { this.value = value; }
                }
                public String Text
                {
                    get { return text; }
                    set { text = value; }
                }

                /// <summary>
                /// Two statuses are equal when their Value numbers match, whatever their Text. So
                /// Low Battery from the gas list equals Low Battery from the electricity list, and
                /// gas Not Defined (3) equals electricity Power Failure (3). A null or
                /// non-MeterStatus argument gives false.
                /// </summary>
                public override bool Equals(object obj)
                {
                    if (obj is MeterStatus)
                    {
                        MeterStatus unitOfMeasure = (MeterStatus)obj;

                        if (this.Value == unitOfMeasure.Value)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }

                public override int GetHashCode()
                {
                    return base.GetHashCode();
                }

                /// <summary>
                /// Returns Text, so anything that formats the object through ToString, such as
                /// string concatenation, shows the label. The result is null if the entry was built
                /// with null text.
                /// </summary>
                public override string ToString()
                {
                    return this.Text;
                }


            }

			//* Meter Status Container
            public class MeterStatusList
            {
                #region Protected Properties
                /// <summary>
                /// Protected so each subclass in MeterType can fill it from its own constructor.
                /// The base constructor always runs first, so the list exists before those Add
                /// calls.
                /// </summary>
                protected BindingList<MeterStatus> meterStatusList;
                #endregion

                #region Constructor

                /// <summary>
                /// Starts with an empty list and adds nothing. A bare MeterStatusList therefore has
                /// no entries, and getElement on it always returns null.
                /// </summary>
                public MeterStatusList()
                {
                    this.meterStatusList = new BindingList<MeterStatus>();

                }
                #endregion

                #region Public Methods
                /// <summary>
                /// Returns the live list, not a copy. Changes made through it are seen by every
                /// holder of the reference and raise the BindingList change events.
                /// </summary>
                public BindingList<MeterStatus> getList()
                {
                    return meterStatusList;
                }
                /// <summary>
                /// Despite the parameter name, this matches on each entry's Value, not its
                /// position. It is a linear search that returns the first entry whose Value equals
                /// the argument, or null when none does.
                /// </summary>
                public MeterStatus getElement(int index)
                {
                    foreach (MeterStatus meterStatus in meterStatusList)
                    {
                        if (meterStatus.Value == index)
                        {
                            return meterStatus;
                        }
                    }

                    return null;
                }
                #endregion
            }
			
			//* Meter Status Types (using Meter Type)
            public class MeterType
            {
                /// <summary>
                /// Values here are 0 to 7, one per entry, in the same order as the masks 0x01 to
                /// 0x80. getElement compares with these small numbers, so getElement(3) gives Power
                /// Failure while getElement(0x08) gives null.
                /// </summary>
                public class Electricity : Zigbee.RSEEnumerations.Metering.MeterStatusList
                {
                    public Electricity()
                    {
                        meterStatusList.Add(new MeterStatus(0, "Check Meter"));
                        meterStatusList.Add(new MeterStatus(1, "Low Battery"));
                        meterStatusList.Add(new MeterStatus(2, "Tamper Detect"));
                        meterStatusList.Add(new MeterStatus(3, "Power Failure"));
                        meterStatusList.Add(new MeterStatus(4, "Power Quality"));
                        meterStatusList.Add(new MeterStatus(5, "Leak Detect"));
                        meterStatusList.Add(new MeterStatus(6, "Service Disconnect Open"));
                        meterStatusList.Add(new MeterStatus(7, "Reserved"));
                    }

                }

                /// <summary>
                /// Gas labels share entries 0 to 2 and 5 with electricity, and give their own texts
                /// for 3, 4, 6 and 7.
                /// </summary>
                public class Gas : Zigbee.RSEEnumerations.Metering.MeterStatusList
                {
                    public Gas()
                    {
                        meterStatusList.Add(new MeterStatus(0, "Check Meter"));
                        meterStatusList.Add(new MeterStatus(1, "Low Battery"));
                        meterStatusList.Add(new MeterStatus(2, "Tamper Detect"));
                        meterStatusList.Add(new MeterStatus(3, "Not Defined"));
                        meterStatusList.Add(new MeterStatus(4, "Low Presure"));
                        meterStatusList.Add(new MeterStatus(5, "Leak Detect"));
                        meterStatusList.Add(new MeterStatus(6, "Service Disconnect"));
                        meterStatusList.Add(new MeterStatus(7, "Reverse Flow"));
                    }

                }

                /// <summary>
                /// Water differs from gas only at entry 3, Pipe Empty instead of Not Defined.
                /// </summary>
                public class Water : Zigbee.RSEEnumerations.Metering.MeterStatusList
                {
                    public Water()
                    {
                        meterStatusList.Add(new MeterStatus(0, "Check Meter"));
                        meterStatusList.Add(new MeterStatus(1, "Low Battery"));
                        meterStatusList.Add(new MeterStatus(2, "Tamper Detect"));
                        meterStatusList.Add(new MeterStatus(3, "Pipe Empty"));
                        meterStatusList.Add(new MeterStatus(4, "Low Presure"));
                        meterStatusList.Add(new MeterStatus(5, "Leak Detect"));
                        meterStatusList.Add(new MeterStatus(6, "Service Disconnect"));
                        meterStatusList.Add(new MeterStatus(7, "Reverse Flow"));
                    }

                }

                /// <summary>
                /// Heating and cooling meters reuse entries 0 to 2, 5 and 6 of the water list, and
                /// give their own texts for 3, 4 and 7.
                /// </summary>
                public class HeatAndCool : Zigbee.RSEEnumerations.Metering.MeterStatusList
                {
                    public HeatAndCool()
                    {
                        meterStatusList.Add(new MeterStatus(0, "Check Meter"));
                        meterStatusList.Add(new MeterStatus(1, "Low Battery"));
                        meterStatusList.Add(new MeterStatus(2, "Tamper Detect"));
                        meterStatusList.Add(new MeterStatus(3, "Temperature Sensor"));
                        meterStatusList.Add(new MeterStatus(4, "Burst Detect"));
                        meterStatusList.Add(new MeterStatus(5, "Leak Detect"));
                        meterStatusList.Add(new MeterStatus(6, "Service Disconnect"));
                        meterStatusList.Add(new MeterStatus(7, "Flow Sensor"));
                    }

                }
            }
        }

        /// <summary>
        /// Byte forms of the DRLC report values; SmartEnergy declares the same four numbers as int.
        /// </summary>
        public class Drlc
        {
            public const byte DRLC_REPORT_OPT_OUT = 0x00;
            public const byte DRLC_REPORT_OPT_IN = 0x01;
            public const byte DRLC_REPORT_STARTED = 0x02;
            public const byte DRLC_REPORT_COMPLETED = 0x03;
        };

        /// <summary>
        /// A unit-of-measure code paired with its display text, as stored in UnitOfMeasureList.
        /// Unlike MeterStatus, the constructor writes the fields directly, without the property
        /// setters.
        /// </summary>
        public class UnitOfMeasure
        {
            private Int32 value;
            private String text;

            public UnitOfMeasure(Int32 value, String text) { this.value = value; this.text = text; }

            public Int32 Value
            {
                get { return value; }
                set { this.value = value; }
            }
            public String Text
            {
                get { return text; }
                set { text = value; }
            }

            /// <summary>
            /// Equality uses the numeric code only, so two entries with the same code but different
            /// text compare equal. A null or another type gives false.
            /// </summary>
            public override bool Equals(object obj)
            {
                if (obj is UnitOfMeasure)
                {
                    UnitOfMeasure unitOfMeasure = (UnitOfMeasure)obj;

                    if (this.value == unitOfMeasure.value)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }

            public override int GetHashCode()
            {
                return base.GetHashCode();
            }

            public override string ToString()
            {
                return this.text;
            }
        }
		
		/// <summary>
		/// Holds a fixed table of 20 unit-of-measure codes and looks them up by code.
		/// </summary>
		public class UnitOfMeasureList
        {
            #region Private Properties
            private BindingList<UnitOfMeasure> unitOfMeasureList;
            #endregion
            #region Constructor
            /// <summary>
            /// The table is built again for every new instance. Each instance owns its own entries,
            /// so edits to one list do not reach another.
            /// </summary>
            public UnitOfMeasureList()
            {
                this.unitOfMeasureList = new BindingList<UnitOfMeasure>();

                // Codes 0x00 to 0x09 are the plain units, added in ascending order, which is also
                // the order getList returns them.
                unitOfMeasureList.Add(new UnitOfMeasure(0x00, "kW & kWh"));
                unitOfMeasureList.Add(new UnitOfMeasure(0x01, "m³ & m³/h"));
                unitOfMeasureList.Add(new UnitOfMeasure(0x02, "ft³ & ft³/h"));
                unitOfMeasureList.Add(new UnitOfMeasure(0x03, "ccf & ccf/h"));
                unitOfMeasureList.Add(new UnitOfMeasure(0x04, "US gl & US gl/h"));
                unitOfMeasureList.Add(new UnitOfMeasure(0x05, "IMP gl & IMP gl/h"));
                unitOfMeasureList.Add(new UnitOfMeasure(0x06, "BTUs & BTU/h"));
                unitOfMeasureList.Add(new UnitOfMeasure(0x07, "Liters & l/h"));
                unitOfMeasureList.Add(new UnitOfMeasure(0x08, "kPA (guage)"));
                unitOfMeasureList.Add(new UnitOfMeasure(0x09, "kPA (absolute)"));
                // Each plain unit is repeated at its code plus 0x80 with (BCD) appended. For
                // example 0x03 and 0x83 both carry the ccf label.
                unitOfMeasureList.Add(new UnitOfMeasure(0x80, "kW & kWh (BCD)"));
                unitOfMeasureList.Add(new UnitOfMeasure(0x81, "m³ & m³/h (BCD)"));
                unitOfMeasureList.Add(new UnitOfMeasure(0x82, "ft³ & ft³/h (BCD)"));
                unitOfMeasureList.Add(new UnitOfMeasure(0x83, "ccf & ccf/h (BCD)"));
                unitOfMeasureList.Add(new UnitOfMeasure(0x84, "US gl & US gl/h (BCD)"));
                unitOfMeasureList.Add(new UnitOfMeasure(0x85, "IMP gl & IMP gl/h (BCD)"));
                unitOfMeasureList.Add(new UnitOfMeasure(0x86, "BTUs & BTU/h (BCD)"));
                unitOfMeasureList.Add(new UnitOfMeasure(0x87, "Liters & l/h (BCD)"));
                unitOfMeasureList.Add(new UnitOfMeasure(0x88, "kPA (guage) (BCD)"));
                unitOfMeasureList.Add(new UnitOfMeasure(0x89, "kPA (absolute) (BCD)"));
            }
            #endregion
            #region Public Methods
            public BindingList<UnitOfMeasure> getList()
            {
                return unitOfMeasureList;
            }
            /// <summary>
            /// Linear search by code. getElement(0x85) returns the IMP gl (BCD) entry, and
            /// getElement(0x0A) returns null because no code from 0x0A to 0x7F is in the table.
            /// </summary>
            public UnitOfMeasure getElement(int index)
            {
                foreach (UnitOfMeasure unitOfMeasure in unitOfMeasureList)
                {
                    if (unitOfMeasure.Value == index)
                    {
                        return unitOfMeasure;
                    }
                }

                return null;
            }
            #endregion
        }
		
		/// <summary>
		/// A metering device type code with its text. It has the same shape as UnitOfMeasure, with
		/// equality on the code alone.
		/// </summary>
		public class MeteringDeviceType
        {
            private Int32 value;
            private String text;

            public MeteringDeviceType(Int32 value, String text) { this.value = value; this.text = text; }

            public Int32 Value
            {
                get { return value; }
                set { this.value = value; }
            }
            public String Text
            {
                get { return text; }
                set { text = value; }
            }

            public override bool Equals(object obj)
            {
                if (obj is MeteringDeviceType)
                {
                    MeteringDeviceType unitOfMeasure = (MeteringDeviceType)obj;

                    if (this.value == unitOfMeasure.value)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }

            public override int GetHashCode()
            {
                return base.GetHashCode();
            }

            public override string ToString()
            {
                return this.text;
            }
        }

        /// <summary>
        /// Table of 13 metering device types whose codes and texts are the same as SmartEnergy's
        /// commodity constants, held here as bindable objects.
        /// </summary>
        public class MeteringDeviceTypeList
        {
            #region Private Properties
            private BindingList<MeteringDeviceType> meteringDeviceTypeList;
            #endregion

            #region Constructor
            /// <summary>
            /// Rebuilt for every new instance, so each list owns separate entry objects.
            /// </summary>
            public MeteringDeviceTypeList()
            {
                this.meteringDeviceTypeList = new BindingList<MeteringDeviceType>();

                meteringDeviceTypeList.Add(new MeteringDeviceType(0x00, "Electric Metering"));
                meteringDeviceTypeList.Add(new MeteringDeviceType(0x01, "Gas Metering"));
                meteringDeviceTypeList.Add(new MeteringDeviceType(0x02, "Water Metering"));
                meteringDeviceTypeList.Add(new MeteringDeviceType(0x03, "Thermal Metering"));
                meteringDeviceTypeList.Add(new MeteringDeviceType(0x04, "Pressure Metering"));
                meteringDeviceTypeList.Add(new MeteringDeviceType(0x05, "Heat Metering"));
                meteringDeviceTypeList.Add(new MeteringDeviceType(0x06, "Cooling Metering"));
                // Mirrored types take 0x80 to 0x85 and have no electric entry, so getElement(0x86)
                // or getElement(0x07) returns null.
                meteringDeviceTypeList.Add(new MeteringDeviceType(0x80, "Mirrored Gas Metering"));
                meteringDeviceTypeList.Add(new MeteringDeviceType(0x81, "Mirrored Water Metering"));
                meteringDeviceTypeList.Add(new MeteringDeviceType(0x82, "Mirrored Thermal Metering"));
                meteringDeviceTypeList.Add(new MeteringDeviceType(0x83, "Mirrored Pressure Metering"));
                meteringDeviceTypeList.Add(new MeteringDeviceType(0x84, "Mirrored Heat Metering"));
                meteringDeviceTypeList.Add(new MeteringDeviceType(0x85, "Mirrored Cooling Metering"));

            }
            #endregion

            #region Public Methods
            public BindingList<MeteringDeviceType> getList()
            {
                return meteringDeviceTypeList;
            }

            /// <summary>
            /// Returns the first entry whose Value equals the argument. Codes in this table are
            /// unique, so the first match is the only one.
            /// </summary>
            public MeteringDeviceType getElement(int index)
            {
                foreach (MeteringDeviceType meteringDeviceType in meteringDeviceTypeList)
                {
                    if (meteringDeviceType.Value == index)
                    {
                        return meteringDeviceType;
                    }
                }

                return null;
            }
            #endregion
        }
		
        /// <summary>
        /// Diagnostic result codes; only the network scan completion status is declared.
        /// </summary>
        public class Diagnostic
        {
            // Network Scan Complete Status Code
            public class NetworkScanCompleteStatus
            {
                /// <summary>
                /// 0x00 is the success code; the four non-zero codes each name a reason the scan
                /// did not complete.
                /// </summary>
                public const byte SCAN_COMPLETED_SUCCESSFULLY = 0x00;
                public const byte BUSY = 0x01;
                public const byte INVALID_CHANNEL = 0x02;
                public const byte MODULE_ON_NETWORK = 0x03;
                public const byte INVALID_SCAN_DURATION = 0x04;
            };
        };
		
        /// <summary>
        /// Cluster identifiers 0x700 to 0x703, with the server or client side codes used alongside
        /// them.
        /// </summary>
        public class Cluster
        {
            public const short MESSAGING = 0x700;
            public const short DEMAND_RESPONSE_AND_LOAD_CONTROL = 0x701;
            public const short METERING = 0x702;
            public const short PRICE = 0x703;

            /// <summary>
            /// Side of a cluster: 0x00 for server, 0x01 for client.
            /// </summary>
            public class Type
            {
                public const byte SERVER = 0x00;
                public const byte CLIENT = 0x01;
            }

        }
		
		/// <summary>
		/// ZCL data type identifiers, grouped in blocks of eight. In the sized blocks listed here,
		/// the low three bits give the width: bits = ((code &amp; 0x07) + 1) * 8. For example
		/// UINT24 is 0x22, 0x22 &amp; 0x07 = 2, and (2 + 1) * 8 = 24. No code in this class
		/// computes that rule.
		/// </summary>
		public class ZclDataTypes
        {
            public const byte NO_DATA = 0x00;
            /// <summary>
            /// Untyped data from 8 to 64 bits. DATA_8_BIT is 0x08, and each step of one adds eight
            /// bits, up to 0x0F for 64.
            /// </summary>
            public const byte DATA_8_BIT = 0x08;
            public const byte DATA_16_BIT = 0x09;
            public const byte DATA_24_BIT = 0x0A;
            public const byte DATA_32_BIT = 0x0B;
            public const byte DATA_40_BIT = 0x0C;
            public const byte DATA_48_BIT = 0x0D;
            public const byte DATA_56_BIT = 0x0E;
            public const byte DATA_64_BIT = 0x0F;

            public const byte BOOLEAN = 0x10;

            /// <summary>
            /// Bitmaps repeat the same eight widths at 0x18 to 0x1F, 0x10 above the data block.
            /// </summary>
            public const byte BITMAP_8_BIT = 0x18;
            public const byte BITMAP_16_BIT = 0x19;
            public const byte BITMAP_24_BIT = 0x1A;
            public const byte BITMAP_32_BIT = 0x1B;
            public const byte BITMAP_40_BIT = 0x1C;
            public const byte BITMAP_48_BIT = 0x1D;
            public const byte BITMAP_56_BIT = 0x1E;
            public const byte BITMAP_64_BIT = 0x1F;

            /// <summary>
            /// Unsigned integers take 0x20 to 0x27, with UINT8 at the start of the block.
            /// </summary>
            public const byte UINT8 = 0x20;
            public const byte UINT16 = 0x21;
            public const byte UINT24 = 0x22;
            public const byte UINT32 = 0x23;
            public const byte UINT40 = 0x24;
            public const byte UINT48 = 0x25;
            public const byte UINT56 = 0x26;
            public const byte UINT64 = 0x27;

            /// <summary>
            /// Signed integers follow the unsigned ones directly: INT8 is UINT8 + 8.
            /// </summary>
            public const byte INT8 = 0x28;
            public const byte INT16 = 0x29;
            public const byte INT24 = 0x2A;
            public const byte INT32 = 0x2B;
            public const byte INT40 = 0x2C;
            public const byte INT48 = 0x2D;
            public const byte INT56 = 0x2E;
            public const byte INT64 = 0x2F;

            /// <summary>
            /// The two enumeration types, 8 and 16 bits, follow the same width rule: 0x31 &amp;
            /// 0x07 = 1 gives 16 bits.
            /// </summary>
            public const byte ENUM_8_BIT = 0x30;
            public const byte ENUM_16_BIT = 0x31;

            /// <summary>
            /// Three floating-point types at 0x38 to 0x3A. The width rule above does not apply to
            /// them.
            /// </summary>
            public const byte SEMI_PRECISION = 0x38;
            public const byte SINGLE_PRECISION = 0x39;
            public const byte DOUBLE_PRECISION = 0x3A;

            /// <summary>
            /// Short string types 0x41 and 0x42 each have a long form two codes higher, at 0x43 and
            /// 0x44.
            /// </summary>
            public const byte OCTET_STRING = 0x41;
            public const byte CHARACTER_STRING = 0x42;
            public const byte LONG_OCTET_STRING = 0x43;
            public const byte LONG_CHARACTER_STRING = 0x44;

            /// <summary>
            /// Collection types are spread out: array 0x48, structure 0x4C, set 0x50 and bag 0x51.
            /// </summary>
            public const byte ARRAY = 0x48;
            public const byte STRUCTURE = 0x4C;
            public const byte SET = 0x50;
            public const byte BAG = 0x51;

            /// <summary>
            /// Time types take 0xE0 to 0xE2: time of day, date and UTC time.
            /// </summary>
            public const byte TIME_OF_DAY = 0xE0;
            public const byte DATE = 0xE1;
            public const byte UTC_TIME = 0xE2;

            public const byte CLUSTER_ID = 0xE8;
            public const byte ATTRIBUTE_ID = 0xE9;
            public const byte BACNET_IOD = 0xEA;

            public const byte IEEE_ADDRESS = 0xF0;
            public const byte SECURITY_KEY_128_BIT = 0xF1;

            /// <summary>
            /// 0xFF marks an unknown type and lies outside every block above.
            /// </summary>
            public const byte UNKNOWN = 0xFF;
        }
		
		/// <summary>
		/// Codes whose texts refer to a pump: message header codes, alarm codes and pump error
		/// codes. Each kind has a static method that returns display text, with a default string
		/// for unknown bytes.
		/// </summary>
		public class DalrotorEnumerations
        {
            /// <summary>
            /// Header codes form two groups, 0x0 to 0x3 and 0x10 to 0x13. getDalrotorHeaderString
            /// switches on the same numbers written as literals.
            /// </summary>
            public const byte UNABLE_TO_FINISH_THE_TURN_OVER = 0x0;
            public const byte ALARM_CODE = 0x1;
            public const byte PUMP_ERROR = 0x2;
            public const byte USER_SET_PERCENTAGE_TOO_LOW = 0x3;

            public const byte USER_DEFINED_PERCENTAGE = 0x10;
            public const byte PUMP_CONTROL_HANDLER = 0x11;
            public const byte PRICE_TIER_CONFIG = 0x12;
            public const byte OVERRIDE_MODE_HANDLER = 0x13;

            public static String getDalrotorHeaderString(byte header)
            {
                // Case order does not matter in a C# switch, so listing 0x10 among the low codes
                // behaves as if it were in sequence. Bytes 0x04 to 0x0F, and any byte above 0x13,
                // return Undefined Header.
                switch (header)
                {
                    case 0x0:
                        return "Unable to Finish the Turn Over";
                    case 0x1:
                        return "Alarm Code";
                    case 0x10:
                        return "User Defined Percentage";
                    case 0x2:
                        return "Pump Error";
                    case 0x3:
                        return "User Set Percentage Too Low";
                    case 0x11:
                        return "Pump Control Handler";
                    case 0x12:
                        return "Price Tier Config";
                    case 0x13:
                        return "Override Mode Handler";
                    default:
                        return "Undefined Header";
                }
            }

            public static String getAlarmCodeString(byte code)
            {
                // Alarm bytes 0x00 to 0x08 are numbered as in DalrotorAlarmCode. 0x04 returns the
                // text Unknown Alarm for a listed code, while 0x09 and above return Undefined
                // Alarm.
                switch (code)
                {
                    case 0x00:
                        return "Filter Warning";
                    case 0x01:
                        return "Drive Temperature Warning";
                    case 0x02:
                        return "Priming Alarm";
                    case 0x03:
                        return "System Blocked Alarm";
                    case 0x04:
                        return "Unknown Alarm";
                    case 0x05:
                        return "Drive Temperature Alarm";
                    case 0x06:
                        return "Power Out Alarm";
                    case 0x07:
                        return "Overcurrent Alarm";
                    case 0x08:
                        return "Overvoltage Alarm";
                    default:
                        return "Undefined Alarm";
                }
            }

            //0x00 -> Checksum error.
            //0x01 -> Wrong OC command.
            //0x02 -> Wrong start-up sequence.
            //0x03 -> Wrong telegram at start-up sequence Hello.
            //0x04 -> Wrong Menu commands.
            //0x05 -> Wrong OC code.
            //0x06 -> Wrong setting code.
            //0x07 -> Wrong clock code operation.
            //0x08 -> Parameter ID not valid.
            //0x0A -> Min/max limits exceeded.
            //0x0B -> Level access not allowed.
            //0x19 -> No change while running is possible
            public static String getPumpErrorString(byte error)
            {
                // Pump error bytes are sparse. 0x09 and 0x0C to 0x18 are not listed and return
                // Undefined Error, and so does any byte above 0x19.
                switch (error)
                {
                    case 0x00:
                        return "Check Sum Error";
                    case 0x01:
                        return "Wrong OC Command";
                    case 0x02:
                        return "Wrong Start Up Sequence";
                    case 0x03:
                        return "Wrong Start Up Sequence Hello";
                    case 0x04:
                        return "Wrong Menu";
                    case 0x05:
                        return "Wrong OC Code";
                    case 0x06:
                        return "Wrong Control Code";
                    case 0x07:
                        return "Wrong Clock Code Operation";
                    case 0x08:
                        return "Parameter ID Not Valid";
                    case 0x0A:
                        return "Limits Exceeded";
                    case 0x0B:
                        return "Level Access Not Allowed";
                    case 0x19:
                        return "No Change While Running";
                    default:
                        return "Undefined Error";
                }
            }

            /// <summary>
            /// Byte constants with the same numbers that getAlarmCodeString switches on. The method
            /// uses literals, so renumbering here does not change its output.
            /// </summary>
            public class DalrotorAlarmCode
            {
                public const byte FILTER_WARNING = 0x00;
                public const byte DRIVE_TEMPERATURE_WARNING = 0x01;
                public const byte PRIMING_ALARM = 0x02;
                public const byte SYSTEM_BLOCKED_ALARM = 0x03;
                public const byte UNKNOWN_ALARM = 0x04;
                public const byte DRIVE_TEMP_ALARM = 0x05;
                public const byte POWER_OUT_ALARM = 0x06;
                public const byte OVERCURRENT_ALARM = 0x07;
                public const byte OVERVOLTAGE_ALARM = 0x08;
            }

            /// <summary>
            /// Pump error numbers, the same as getPumpErrorString's cases, including the gap at
            /// 0x09 and the jump from 0x0B to 0x19.
            /// </summary>
            public class DalrotorPumpError
            {
                public const byte CHECK_SUM_ERROR = 0x00;
                public const byte WRONG_OC_COMMAND = 0x01;
                public const byte WRONG_START_UP_SEQUENCE = 0x02;
                public const byte WRONG_START_UP_SEQUENCE_HELLO = 0x03;
                public const byte WRONG_MENU = 0x04;
                public const byte WRONG_OC_CODE = 0x05;
                public const byte WRONG_CONTROL_CODE = 0x06;
                public const byte WRONG_CLOCK_CODE_OPERATION = 0x07;
                public const byte PARAM_ID_NOT_VALID = 0x08;
                public const byte LIMITS_EXCEEDED = 0x0A;
                public const byte LEVEL_ACCESS_NOT_ALLOWED = 0x0B;
                public const byte NO_CHANGE_WHILE_RUNNING = 0x19;
            }

        }


    }
}
