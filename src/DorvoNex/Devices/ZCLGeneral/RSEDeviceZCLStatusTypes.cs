namespace DorvoNex.Devices.ZCLGeneral
{
    /// <summary>
    /// ZCL status codes carried in attribute responses.
    /// </summary>
    public class RSEDeviceZCLStatusTypes
    {
        /// <summary>
        /// ZCL status 0x00: the attribute was read or written. Any other value is a failure.
        /// </summary>
        public const byte RSEZCLSuccess = 0x00;
    }
}
