using System;

namespace DorvoNex.Devices.Utility
{
    public partial class RSEModuleInformationRequest : RSECommand
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="data">payload</param>
        public RSEModuleInformationRequest(byte[] data) : base(data)
        {
        }
    }

    public partial class RSEModuleInformationResponse : RSECommand
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="data">payload</param>
        public RSEModuleInformationResponse(byte[] data) : base(data)
        {
        }
    }

    /// <summary>
    /// Error class for protocol packets
    /// </summary>
    public partial class RSEError : RSECommand
    {
        /// <summary>
        /// Secondary header value that identifies this error frame. It matches the 0xE0 case the
        /// parser maps to RSEError.
        /// </summary>
        public static readonly byte COMMAND = 0xE0;

        /// <summary>
        /// RSE Error Type
        /// <para>Reserved = 0x00</para>
        /// <para>Bad_Length  = 0x01</para>
        /// <para>Bad_Command = 0x02</para>
        /// <para>Bad_Data = 0x03</para>
        /// <para>Processing_Error = 0x04 </para>
        /// <para>DRLC_Event_Overflow = 0x05</para>
        /// </summary>
        public enum ERSE_ERROR_TYPE
        {
            /// <summary>
            /// Numeric values are fixed by the protocol. Keep them as they are when adding members.
            /// </summary>
            Reserved = 0x00,
            Bad_Length = 0x01,
            Bad_Command = 0x02,
            Bad_Data = 0x03,
            Processing_Error = 0x04,
            DRLC_Event_Overflow = 0x05
        }

        /// <summary>
        /// The public fields below back the properties that follow them. Code can write either one.
        /// </summary>
        public RSECommand command_header;
        /// <summary>
        /// RSE header containing the offending command
        /// </summary>
        public RSECommand CommandHeader { get { return command_header; } set { command_header = value; } }
        /// <summary>
        /// Sized for a 4-byte header: start, primary, secondary and length.
        /// </summary>
        public byte[] raw_header = new byte[4];
        /// <summary>
        /// Raw unparsed header
        /// </summary>
        public byte[] RawHeader { get { return raw_header; } set { raw_header = value; } }
        public UInt16 error_offset = 0;
        /// <summary>
        /// Offset of the datum that was offensive
        /// </summary>
        public UInt16 ErrorOffset { get { return error_offset; } set { error_offset = value; } }
        public ERSE_ERROR_TYPE error_code = ERSE_ERROR_TYPE.Reserved;
        /// <summary>
        /// Parsed enum of error code
        /// </summary>
        public ERSE_ERROR_TYPE ErrorCode { get { return error_code; } set { error_code = value; } }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="data">Payload</param>
        public RSEError(byte[] data) : base(data)
        {
        }
    }
}
