/*
 * Maps five device-discovery fields to a fixed 14-byte layout, in this order: cluster id (2
 * bytes), cluster type (1), node id (2), EUI64 (8) and endpoint (1). buildPayload copies the set
 * fields into the base payload. The byte-array constructor runs parse to rebuild all five fields
 * from the same offsets, so any change to order or widths has to be made in both methods.
 */
using DorvoNex.Devices;
using DorvoNex.Esi;
using System;

namespace DorvoNex.Devices.ZigbeeNetwork
{
     public class RSEDeviceDiscoveryResponse : AbstractRSECommand
     {
		 /// <summary>
		 /// Sum of the field widths: 2 + 1 + 2 + 8 + 1 = 14.
		 /// </summary>
		 private static int PAYLOAD_LENGTH = 14;
	     #region members

		 private Zigbee.ClusterId clusterId = null;
		 private byte clusterType = 0;
		 private Zigbee.NodeId nodeId = null;
		 private Zigbee.EUI64 eui64 = null;
		 private byte endpoint = 0;
	     #endregion

	     #region accessors

		 public Zigbee.ClusterId ClusterId
		 {
			 get { return clusterId; }
			 set { clusterId = value; }
		 }
		 public byte ClusterType
		 {
			 get { return clusterType; }
			 set { clusterType = value; }
		 }
		 public Zigbee.NodeId NodeId
		 {
			 get { return nodeId; }
			 set { nodeId = value; }
		 }
		 public Zigbee.EUI64 Eui64
		 {
			 get { return eui64; }
			 set { eui64 = value; }
		 }
		 public byte Endpoint
		 {
			 get { return endpoint; }
			 set { endpoint = value; }
		 }

	     #endregion

	     public RSEDeviceDiscoveryResponse() : base(254,1,11,RSEDeviceDiscoveryResponse.PAYLOAD_LENGTH) { }

	     public RSEDeviceDiscoveryResponse(Byte[] payload) : base(254,1,11,payload) { this.parse(); }

	     protected override void buildPayload()
	     {
		     if (payload.Length < PAYLOAD_LENGTH) { return; }
		     int idx = 0;
		     // An unset cluster id leaves offsets 0-1 as they are and skips ahead, so later fields
		     // still land at their fixed offsets. The same holds for the node id (2) and EUI64 (8)
		     // below. The offsets only line up if getBytes returns exactly that many bytes.
		     if (clusterId != null)
		    {
			    Byte[] temp = clusterId.getBytes();
			    for (int i = 0, n = temp.Length; i < n; i++)
					    payload[idx++] = temp[i];
		    }
					    else
						    idx += 2;
				    payload[idx++] = (Byte) (clusterType & 0xff);
		     if (nodeId != null)
		    {
			    Byte[] temp = nodeId.getBytes();
			    for (int i = 0, n = temp.Length; i < n; i++)
					    payload[idx++] = temp[i];
		    }
					    else
						    idx += 2;
		     if (eui64 != null)
		    {
			    Byte[] temp = eui64.getBytes();
			    for (int i = 0, n = temp.Length; i < n; i++)
					    payload[idx++] = temp[i];
		    }
					    else
						    idx += 8;
				    payload[idx++] = (Byte) (endpoint & 0xff);
		    }

		    protected override void parse()
		{
			// A payload under 14 bytes leaves every field unchanged. Bytes past offset 13 are
			// ignored.
			if (payload.Length < PAYLOAD_LENGTH) { return; }
			int idx = 0;
			Byte[] temp;

			temp = new Byte[2];
			for (int i = 0, n = temp.Length; i < n; i++)
				temp[i] = payload[idx++];
			clusterId = new Zigbee.ClusterId(temp);

			clusterType = 0;
			clusterType += (byte) (payload[idx++] & 0xff);
			temp = new Byte[2];
			for (int i = 0, n = temp.Length; i < n; i++)
				temp[i] = payload[idx++];
			nodeId = new Zigbee.NodeId(temp);

			temp = new Byte[8];
			for (int i = 0, n = temp.Length; i < n; i++)
				temp[i] = payload[idx++];
			eui64 = new Zigbee.EUI64(temp);

			endpoint = 0;
			endpoint += (byte) (payload[idx++] & 0xff);
	     }
     }
}
