namespace DorvoNex.Devices.Utility
{
    /// <summary>
    /// Whole values of the application information field of a module information response.
    /// </summary>
    public class RSEApplicationInformation
    {
        /// <summary>
        /// All 16 bits set: the module runs its bootloader, not an application. No application
        /// type uses the low nibble 0x0F.
        /// </summary>
        public const short APPLICATION_BOOTLOADER_MODE = unchecked((short)0xFFFF);
    }
}
