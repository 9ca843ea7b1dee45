using Zigbee;

namespace VelvoBex.Data
{
    /// <summary>
    /// The network and security settings the quick demo writes to the module before its scan and
    /// join. The defaults scan every channel and let the module pick both PAN IDs.
    /// </summary>
    public class QuickDemoConfiguration
    {
        public QuickDemoConfiguration()
        {
            // Channels 11 to 26 are mask bits 11 to 26.
            ChannelMask = new ChannelMask(0x07FFF800);
            EPanId = new EPanId(new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 });
            PanId = new PanId(new byte[] { 0xFF, 0xFF });
            AutoOptions = (int)(ScanandJoinOptions.ConstantValue.XPANID | ScanandJoinOptions.ConstantValue.SPANID);
            // The same all-zero key the Link Key box starts with.
            LinkKey = new LinkKey(new byte[16]);
            SecurityOptions = 0x00;
        }

        public ChannelMask ChannelMask { get; set; }
        public EPanId EPanId { get; set; }
        public PanId PanId { get; set; }
        /// <summary>
        /// ScanandJoinOptions bits for the scan and join frame.
        /// </summary>
        public int AutoOptions { get; set; }
        public LinkKey LinkKey { get; set; }
        /// <summary>
        /// Security options byte: 0x01 key establishment, 0x02 APS encryption, 0x04 install code.
        /// The module's own value replaces it each time the module reports its security options.
        /// </summary>
        public byte SecurityOptions { get; set; }
        /// <summary>
        /// The module's install code as last read from it; null until then.
        /// </summary>
        public InstallationCode InstallationCode { get; set; }
    }
}
