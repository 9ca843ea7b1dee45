using System;

/// <summary>
/// Contains the Zigbee primitives.
/// </summary>
namespace Zigbee
{
	/// <summary>
	/// Extended PAN identifier class.
	/// </summary>
    public class EPanId
	{
		private const string MODULE = "[EXTENDED PAN ID]: ";
		private const int EXTENDED_PAN_ID_BYTE_LENGTH = 8;
		public const int EXTENDED_PAN_ID_STRING_LENGTH = 16;
		private byte[] byteValue = new byte[EXTENDED_PAN_ID_BYTE_LENGTH];
		private string stringValue = "";


		/// <summary>
		/// Construct the EPanId object from bytes.
		/// </summary>
		/// <param name="data">The extended PAN id.</param>
		public EPanId(byte[] data)
		{
            if((data != null) && (data.Length == EXTENDED_PAN_ID_BYTE_LENGTH))
            {
                byte[] temp = new byte[data.Length];
                data.CopyTo(temp, 0);
				// The text form is reversed, so bytes 01..08 display as "0807060504030201".
				Array.Reverse(temp);
                this.stringValue = BitConverter.ToString(temp).Replace("-", "");
                // The caller's array is kept unreversed and not copied.
                this.ByteValue = data;
            }
            else
            {
				Console.WriteLine(MODULE + "Error! Incorrect byte length.");
            }
		}

		/// <summary>
		/// Construct the EPanId object from a string.
		/// </summary>
		/// <param name="extendedPanID">The extended PAN id.</param>
		public EPanId(string extendedPanID)
		{
            if ((extendedPanID != null) && (extendedPanID.Length == EXTENDED_PAN_ID_STRING_LENGTH))
			{
                this.stringValue = extendedPanID;
                byte[] temp = ZigBeeUtilities.hexStringToByteArray(extendedPanID);
                // A null or wrong-length result leaves the bytes zeroed while the string keeps the
                // given text.
                if ((temp != null) && (temp.Length == EXTENDED_PAN_ID_BYTE_LENGTH))
                {
					// The reverse here undoes the display order, so the stored bytes match the
					// form taken by the byte constructor.
					Array.Reverse(temp);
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
		/// Copy the data out of the object into a byte array.
		/// </summary>
		/// <returns>The extended PAN id in byte form.</returns>
		public byte[] getBytes()
		{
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
