namespace Zigbee
{
    /// <summary>
    /// Bits of the auto options byte of a scan and join frame. A set bit lets the module choose
    /// that value itself instead of using the one in the frame.
    /// </summary>
    public class ScanandJoinOptions
    {
        public enum ConstantValue
        {
            XPANID = 0x01,
            SPANID = 0x02,
            AUTOJOIN = 0x04
        }
    }
}
