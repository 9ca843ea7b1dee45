/*
 * Holds an installation code as its bare bytes plus a 16-bit CRC, and refuses to build one whose
 * CRC does not match the value computed from those bytes. The constructors accept hex text with
 * the CRC at the end, hex text with the CRC given separately as text or as a number, raw bytes
 * ending in the CRC, or raw bytes with a separate CRC. Each checks the length against fixed lists
 * and throws ArgumentException on a bad size or a CRC mismatch. ToString writes the bytes as hex
 * followed by the CRC low byte first, the same layout the single-string constructor reads.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Zigbee
{
    public class InstallationCode
    {
        // Constants
        public static int SECURITY_BLOCK_SIZE = 16;
        /// <summary>
        /// The four lists line up by index. Entry 2 is 14 bytes with the CRC, 28 characters, 12
        /// bare bytes and 24 characters, so an index found in one list selects the matching size in
        /// another.
        /// </summary>
        private static IList<int> VALID_INSTALLATION_CODE_BYTE_LENGTHS = new ReadOnlyCollection<int>(new List<int> { 8, 10, 14, 18 });
        private static IList<int> VALID_INSTALLATION_CODE_STRING_LENGTHS = new ReadOnlyCollection<int>(new List<int> { 16, 20, 28, 36 });
        private static IList<int> VALID_INSTALLATION_CODE_MINUS_CRC_BYTE_LENGTHS = new ReadOnlyCollection<int>(new List<int> { 6, 8, 12, 16 });
        private static IList<int> VALID_INSTALLATION_CODE_MINUS_CRC_STRING_LENGTHS = new ReadOnlyCollection<int>(new List<int> { 12, 16, 24, 32 });

        private byte[] installCode;
        private UInt16 crc;


        public byte[] InstallCode
        {
            get { return installCode; }
            private set { installCode = value; }
        }

        public UInt16 Crc
        {
            get { return crc; }
            private set { crc = value; }
        }

        public InstallationCode(String installCode)
        {


            if (null == installCode)
            {
                throw new ArgumentNullException("installCode cannot be null");
            }

            // Trimming happens before the length check, so padded input still passes; characters
            // that are not hex digits make Int32.Parse throw FormatException.
            installCode = installCode.ToUpper().Trim();
            if (!VALID_INSTALLATION_CODE_STRING_LENGTHS.Contains(installCode.Length))
            {
                throw new ArgumentException("installCode of incorrect size");
            }

            // Maps the text length to the bare byte count through the shared index. A 20-character
            // string gives index 1, which selects 8 bytes. Those first 16 characters are parsed
            // here as the code bytes, and the trailing CRC characters are read below.
            InstallCode = new byte[VALID_INSTALLATION_CODE_MINUS_CRC_BYTE_LENGTHS[VALID_INSTALLATION_CODE_STRING_LENGTHS.IndexOf(installCode.Length)]];
            // Each byte is stored at the mirrored index and the array is then reversed, so the net
            // result is text order: characters 0 and 1 become InstallCode[0].
            for (int i = 0; i < InstallCode.Length; i++)
            {
                String tempString = installCode.Substring(i * 2, 2);
                byte tempByte = (byte) Int32.Parse(tempString, NumberStyles.HexNumber);
                InstallCode[InstallCode.Length - i - 1] = tempByte;
            }
            Array.Reverse(InstallCode);
            // Crc is read from the trailing four characters of the string, low byte first.
            int crcOffset = InstallCode.Length * 2;
            // For example, trailing characters "3412" give 0x34 + 0x12 * 256 = 0x1234.
            Crc = (UInt16) (Int32.Parse(installCode.Substring(crcOffset, 2), NumberStyles.HexNumber)
                + Int32.Parse(installCode.Substring(crcOffset + 2, 2), NumberStyles.HexNumber) * 256);

            if (!isCrcValid())
            {
                throw new ArgumentException("crc is incorrect");
            }
        }


	public InstallationCode(String installCode, String crc)
	{
		if (null == installCode)
		{
			throw new ArgumentNullException("installCode cannot be null");
		}

		if (null == crc)
		{
			throw new ArgumentNullException("Crc cannot be null");
		}

		installCode = installCode.ToUpper().Trim();
		if (!VALID_INSTALLATION_CODE_MINUS_CRC_STRING_LENGTHS.Contains(installCode.Length))
		{
			throw new ArgumentException("installCode of incorrect size");
		}

		InstallCode = new byte[VALID_INSTALLATION_CODE_MINUS_CRC_BYTE_LENGTHS[VALID_INSTALLATION_CODE_MINUS_CRC_STRING_LENGTHS.IndexOf(installCode.Length)]];
		for (int i = 0; i < InstallCode.Length; i++)
		{
			String tempString = installCode.Substring(i * 2, 2);
			byte tempByte = (byte) Int32.Parse(tempString, NumberStyles.HexNumber);
			InstallCode[InstallCode.Length - i - 1] = tempByte;
		}
        Array.Reverse(InstallCode);

		// Reads only the first four characters of crc, low byte first, adding them onto a Crc that
		// starts at 0, so "3412" gives 0x1234. A shorter string makes Substring throw
		// ArgumentOutOfRangeException, and any extra characters are ignored.
		for (int i = 0; i < 2; i++)
		{
			String tempString = crc.Substring(i * 2, 2);
			byte tempByte = (byte) Int32.Parse(tempString, NumberStyles.HexNumber);

			Crc += (UInt16) (tempByte * Math.Pow(256, i));
		}

		if (!isCrcValid())
		{
			throw new ArgumentException("crc is incorrect");
		}
	}


	public InstallationCode(String installCode, UInt16 crc)
	{
		if (null == installCode)
		{
			throw new ArgumentNullException("installCode cannot be null");
		}

		installCode = installCode.ToUpper().Trim();
		if (!VALID_INSTALLATION_CODE_MINUS_CRC_STRING_LENGTHS.Contains(installCode.Length))
		{
			throw new ArgumentException("installCode of incorrect size");
		}

		InstallCode = new byte[VALID_INSTALLATION_CODE_MINUS_CRC_BYTE_LENGTHS[VALID_INSTALLATION_CODE_MINUS_CRC_STRING_LENGTHS.IndexOf(installCode.Length)]];
		if (installCode.Length == InstallCode.Length * 2)
		{
			for (int i = 0; i < InstallCode.Length; i++)
			{
				String tempString = installCode.Substring(i * 2, 2);
				byte tempByte = (byte)Int32.Parse(tempString, NumberStyles.HexNumber);
				InstallCode[InstallCode.Length - i - 1] = tempByte;
			}
		}
        Array.Reverse(InstallCode);
		Crc = crc;

		if (!isCrcValid())
		{
			throw new ArgumentException("crc is incorrect");
		}
	}


	public InstallationCode(byte[] installCode)
	{
		if (!VALID_INSTALLATION_CODE_BYTE_LENGTHS.Contains(installCode.Length))
		{
			throw new ArgumentException("installCode of incorrect size");
		}

		if (!isCrcValid(installCode))
		{
			throw new ArgumentException("Crc is invalid");
		}

		// The last two bytes are the CRC, low byte first. They are dropped here and the CRC is
		// recomputed from the remaining bytes, which the check above has already matched.
		InstallCode = getInstallationCodeMinusCrc(installCode);
		Crc = calculateCrc(InstallCode);
	}


	public InstallationCode(byte[] installCode, UInt16 crc)
	{
		if (!VALID_INSTALLATION_CODE_MINUS_CRC_BYTE_LENGTHS.Contains(installCode.Length))
		{
			throw new ArgumentException("installCode of incorrect size");
		}

		if (!isCrcValid(installCode, crc))
		{
			throw new ArgumentException("Crc is invalid");
		}

		// Copied so that later changes to the caller's array do not alter this code.
		InstallCode = new byte[installCode.Length];
		installCode.CopyTo(InstallCode, 0);
		Crc = crc;
	}


	/**
     *
     * @return installCode
     */
	public byte[] getBytes()
	{
		// Returns the held array, not a copy.
		return InstallCode;
	}


	private static byte[] getInstallationCodeMinusCrc(byte[] installationCode)
	{
		byte[] returnValue = new byte[installationCode.Length];

		installationCode.CopyTo(returnValue, 0);
        // Drops the two trailing CRC bytes; the input is copied first, so the caller's array is
        // not changed.
        Array.Resize(ref returnValue, returnValue.Length - 2);

		return returnValue;
	}


	public UInt16 getCrc()
	{
		return Crc;
	}


	public static UInt16 calculateCrc(byte[] installationCode)
	{
        // The mask keeps the result to 16 bits before the cast.
        return (UInt16)(VelvoBex.Frames.ZigBee.ZigBeeUtil.CRC16.crc16(installationCode) & 0xFFFF);
	}


	public bool isCrcValid()
	{
		return calculateCrc(InstallCode) == Crc;
	}


	private static bool isCrcValid(byte[] installCode)
	{
		// Trailing bytes 0x34, 0x12 give a CRC of 0x1234.
		UInt16 crc = installCode[installCode.Length - 2];
		crc = (UInt16) (crc + (installCode[installCode.Length - 1] * 256));

		return calculateCrc(getInstallationCodeMinusCrc(installCode)) == crc;
	}


	public static bool isCrcValid(byte[] installCode, UInt16 crc)
	{
		return calculateCrc(installCode) == crc;
	}


	public String toCrcString()
	{
		// A Crc of 0x1234 becomes "3412", matching the order the single-string constructor reads
		// back.
		String returnValue = (Crc & 0x00FF).ToString("X2");
		returnValue += ((Crc & 0xFF00) / 256).ToString("X2");
		return returnValue;
	}


	public override String ToString()
	{
		String returnValue = "";
		for (int i = 0; i < InstallCode.Length; i++)
		{
			returnValue += InstallCode[i].ToString("X2");
		}
		returnValue += toCrcString();

		return returnValue;
	}
}
}
