using System;

/// <summary>
/// Contains the Zigbee primitives.
/// </summary>
namespace Zigbee
{
	/// <summary>
	/// This holds a 16-byte network key and its 32-character hex form.
	/// </summary>
	public class NetworkKey
	{
		private const int NETWORK_KEY_BYTE_LENGTH = 16;
		private const int NETWORK_KEY_STRING_LENGTH = 32;
		private const string MODULE = "[NETWORK KEY]: ";
		private byte[] byteValue = new byte[NETWORK_KEY_BYTE_LENGTH];
		private string stringValue = "";


		/// <summary>
		/// Construct the NetworkKey object from a string.
		/// </summary>
		/// <param name="address">The network key string.</param>
		public NetworkKey(string address)
		{
            // On bad input the key stays as 16 zero bytes and an empty string, and only a console
            // message marks the failure.
            if ((address != null) && (address.Length == NETWORK_KEY_STRING_LENGTH))
            {
                // The string is stored as given even when the decoded bytes are rejected below.
                this.stringValue = address;
                byte[] temp = ZigBeeUtilities.hexStringToByteArray(address);
                if (temp.Length == NETWORK_KEY_BYTE_LENGTH)
                {
                    this.ByteValue = temp;
                }
                else
                {
                    Console.WriteLine(MODULE + "Error! Incorrect byte length.");
                }
            }
			else
			{
				Console.WriteLine(MODULE + "Error! Incorrect string length.");
			}
		}

		/// <summary>
		/// Construct the NetworkKey object from bytes.
		/// </summary>
		/// <param name="address">The network key bytes.</param>
		public NetworkKey(byte[] address)
		{
            if ((address != null) && (address.Length == NETWORK_KEY_BYTE_LENGTH))
			{
				// The string is built in the same byte order as the input, with no reversal,
				// unlike EPanId.
				byte[] temp = new byte[address.Length];
                address.CopyTo(temp, 0);
                this.stringValue = BitConverter.ToString(temp).Replace("-", "");
				// The caller's array is stored, not the copy, so later changes to it change this
				// key.
				this.ByteValue = address;
			}
			else
			{
				Console.WriteLine(MODULE + "Error! Incorrect byte length.");
			}
		}

		/// <summary>
		/// Copy the data out of the object into a byte array.
		/// </summary>
		/// <returns>The network key in byte form.</returns>
		public byte[] getBytes()
		{
			// This returns the stored array itself, so a caller that changes it changes the key.
			return this.ByteValue;
		}

		/// <summary>
		/// Gets or sets the binary value.
		/// </summary>
		public byte[] ByteValue
		{
			get
			{
				return this.byteValue;
			}
			set
			{
				this.byteValue = value;
			}
		}

        /// <summary>
        /// Get the string version of the value.
        /// </summary>
        /// <returns>The string version of the value.</returns>
        public override string ToString()
        {
            return this.stringValue;
        }
	}
}
