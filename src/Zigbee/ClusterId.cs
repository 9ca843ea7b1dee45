/*
 * Holds a two-byte cluster identifier stored low byte first, built from a four-character hex
 * string, a short or a two-byte array. getValue, Equals and GetHashCode all read that same stored
 * array.
 */
using System;

namespace Zigbee
{
	#region ClusterId
	public class ClusterId
	{
		public const int CLUSTER_ID_LENGTH = 2;
		public const int CLUSTER_ID_STRING_LENGTH = 4;
		private byte[] clusterId = new byte[CLUSTER_ID_LENGTH];

		public ClusterId(string id)
		{
			// A null string or one of the wrong length leaves the default two-byte array in place.
			if (id != null && id.Length == ClusterId.CLUSTER_ID_STRING_LENGTH)
			{
				byte[] bytes = ZigBeeUtilities.hexStringToByteArray(id);
				
				if(bytes.Length == ClusterId.CLUSTER_ID_LENGTH)
				{
					Array.Reverse(bytes);
					clusterId = bytes;
				}
				else
					Console.WriteLine("Error! Incorrect byte length.");
			}
		}
		
		public ClusterId(short clusterId)
		{
			// For example, 0x0702 is stored as {0x02, 0x07}.
			this.clusterId[0] = (byte)((clusterId >> 0) & 0xff);
			this.clusterId[1] = (byte)((clusterId >> 8) & 0xff);
		}
		
		public ClusterId(byte[] clusterId)
		{
			if(clusterId.Length == this.clusterId.Length)
			{
				// Cloned, so later writes to the caller's array leave this id unchanged. An array
				// of any other length is ignored.
				this.clusterId = (byte[]) clusterId.Clone();
			}
		}
		
		public byte[] getBytes()
		{
			// Returns the internal array itself, so writing into it changes this id.
			return clusterId;
		}
		
		public short getValue()
		{
			short val = 0;
			
			for(int i = 0; i < clusterId.Length; i++)
			{
				// For {0x02, 0x07} this gives 0x02 + 0x0700 = 0x0702.
				val += (short)((clusterId[i] & 0xff) << (8*i));
			}
			
			return val;
		}
		
		public override string ToString()
		{
			return ZigBeeUtilities.byteArrayToMsbString(clusterId);
		}
		
		public override bool Equals(object obj)
		{
			if(!(obj is ClusterId))
				return false;
			
			ClusterId other = (ClusterId) obj;
			
			for(int i = 0; i < clusterId.Length; i++)
			{
				if(!(other.clusterId[i] == clusterId[i]))
					return false;
			}
			
			return true;
		}
		
		public bool equalTo(short id)
		{
			return (getValue() == id);
		}
		
		public override int GetHashCode()
		{
			int hash = 0;
			
			for(int i = 0; i < clusterId.Length; i++)
			{
				// The hash is the unsigned two-byte value, so ids that are Equal get the same
				// hash.
				hash  += (clusterId[i] & 0xff) << (8 * i);
			}
			
			return hash;
		}
	}
	#endregion
}
