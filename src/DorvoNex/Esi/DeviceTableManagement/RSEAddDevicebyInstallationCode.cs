/*
 * Models the device table management command that adds a device by installation code. Its payload
 * must be at least 18 bytes long. parse and buildPayload both handle the EUI64 in bytes 0 to 7 and
 * the installation code size, a little-endian Int16, in bytes 8 and 9, in the same order.
 */
using System;
using Zigbee;

namespace DorvoNex.Esi.DeviceTableManagement
{
    public class RSEAddDevicebyInstallationCode: AbstractRSECommand
    {
	    //////////////////////////////////////////////////
        // Constants
        //////////////////////////////////////////////////
        private static Int32 PAYLOAD_LENGTH = 18;
        
	    //////////////////////////////////////////////////
        // Members
        //////////////////////////////////////////////////
        // EUI64
        private EUI64 eui64;
        
        // Installation Code Size
        private System.Int16 installationCodeSize;
        
        // Installation Code
        private InstallationCode installationCode;
        
        //////////////////////////////////////////////////
        // Constructors
        //////////////////////////////////////////////////
        public RSEAddDevicebyInstallationCode() :
            base(ESI_START_OF_FRAME,
                Esi.DeviceTableManagement.PRIMARY_HEADER,
                Esi.DeviceTableManagement.ADD_DEVICE_BY_INSTALLATION_CODE,
                PAYLOAD_LENGTH)
        {}
        
        public RSEAddDevicebyInstallationCode(Byte[] payload) :
            base(ESI_START_OF_FRAME,
                Esi.DeviceTableManagement.PRIMARY_HEADER,
                Esi.DeviceTableManagement.ADD_DEVICE_BY_INSTALLATION_CODE,
                payload)
	    {
	    	this.parse();	
	    }
        
        //////////////////////////////////////////////////
        // Public Methods
        //////////////////////////////////////////////////
	    protected override void buildPayload()
	    {
	    	// With fewer than 18 bytes, nothing is written.
	    	if (this.payload.Length < PAYLOAD_LENGTH)
	    	{
	    		return;	
	    	}
	    	
	    	Int32 i = 0;
	    	
	    	// Build the EUI64
	    	if (this.eui64 != null){
	    		// However many bytes getBytes returns are copied, and the size field follows
	    		// directly after them.
	    		Byte[] status_data = this.eui64.getBytes();
	    		for (Int32 c=0; c<status_data.Length; c++){
	    			payload[i++] = status_data[c];
	    		}
	    	} else {
                // A null EUI64 skips its 8 bytes and leaves them as they are, so the size still
                // lands at offsets 8 and 9.
                i += 8;
	    	}
	    	
	    	// Installation Code Size
	    	payload[i++] = (Byte)(this.installationCodeSize & 0xFF);
	    	// For example, a size of 16 is written as 0x10 and then 0x00.
	    	payload[i++] = (Byte)((this.installationCodeSize >> 8) & 0xFF);
	    }
	    
        protected override void parse()
        {
            if (this.payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            Int32 i = 0;

            // Parse out EUI64
            Byte[] eui64Bytes = new Byte[8];
            // Bytes 0 to 7 are copied into a fresh array, so the EUI64 is built from its own array
            // and not from the payload itself.
            for (Int32 c = 0; c < eui64Bytes.Length; c++)
            {
                eui64Bytes[c] = this.payload[i++];
            }
            this.eui64 = new EUI64(eui64Bytes);

            // Parse out Installation Code Size
            this.installationCodeSize = 0;
            this.installationCodeSize += (Int16)(this.payload[i++] & 0xFF);
            // Bytes 0x10, 0x00 give a size of 16.
            this.installationCodeSize += (Int16)((this.payload[i++] & 0xFF) << 8);
        }

	   /// <summary>
	   /// Replacing the EUI64 here has no effect on the payload until buildPayload runs.
	   /// </summary>
	   public EUI64 Eui64
	   {
	   	get { return eui64; }
	   	set { eui64 = value; }
	   }
	   public Int16 InstallationCodeSize
	   {
	   	get { return installationCodeSize; }
	   	set { installationCodeSize = value; }
	   }
	   public InstallationCode InstallationCode
	   {
	   	get { return installationCode; }
	   	set { installationCode = value; }
	   }
    }
}
