namespace DorvoNex.Fields
{
    /// <summary>
    /// Transmission type byte of a custom message transmit frame: how the destination is
    /// addressed.
    /// </summary>
    public enum MessageTransmitType : byte
    {
        TransmitByNodeId = 0x00,
        TransmitByEui = 0x01,
        TransmitBroadcast = 0x02
    }
}
