/*
 * Moves data over a serial port in XModem blocks. Each block is SOH, a block number and its
 * complement, 128 data bytes, then an additive checksum or a CRC-16. XmodemTransmit reads the
 * receiver's first byte to choose CRC or checksum mode, then hands the buffer to startTrans, which
 * builds, sends and confirms each block and ends with EOT. XModemReceive handles the receiving
 * side, in checksum mode only. Both directions share the xbuff, packetno and len fields, and raise
 * PaketSent or PaketReceived once per acknowledged block.
 */
using System;
using System.Collections;
using VelvoBex.Communications.Serial;

namespace VelvoBex.Utilities.XModem
{
	/// <summary>
	/// XModem implements the Xmodem protocol. See
	/// <a href="http://www.textfiles.com/programming/yapp.txt">http://www.textfiles.com/programming/yapp.txt</a> for
	/// an infomal description
	/// </summary>
	public class XModem
	{
		/// <summary>
		/// Start of Header
		/// </summary>
		public const byte SOH = 0x01;
		/// <summary>
		/// Start of Text
		/// </summary>
		public const byte STX = 0x02;
		/// <summary>
		/// End of Transmission
		/// </summary>
		public const byte EOT = 0x04;
		/// <summary>
		/// Acknowledge to Data Block
		/// </summary>
		public const byte ACK = 0x06;
		/// <summary>
		/// No Acknowledge to Data Block
		/// </summary>
		public const byte NAK = 0x15;
		/// <summary>
		/// Cancelled
		/// </summary>
		public const byte CAN = 0x18;
		/// <summary>
		/// CTRL-Z
		/// </summary>
		public const byte CTRLZ = 0x1A;
		/// <summary>
		/// NAK
		/// </summary>
		public const byte XM_NAK = 0x15;
		/// <summary>
		/// Event Handle
		/// </summary>
		public event EventHandler PaketReceived;
		public event EventHandler PaketSent;

		private const string MODULE = "[XMODEM]: ";
		
		private SerialOperations devSerialOps = null;
		
		/// <summary>
		/// With a limit of 1, each block is sent once, so a NAK or an unrecognized reply to a
		/// non-final block ends the transfer with -4.
		/// </summary>
		private ushort MAXRETRANS = 0x0001;

		/// <summary>
		/// Only the first 133 bytes are used: a 3-byte header, 128 data bytes and a 1- or 2-byte
		/// check.
		/// </summary>
		byte[] xbuff = new byte[1030];

		int bufsz;
		/// <summary>
		/// XmodemTransmit sets this to 1 for CRC mode or 0 for checksum mode. It also adds to the
		/// frame length: 128+4+1 = 133 bytes in CRC mode and 132 in checksum mode.
		/// </summary>
		int crc = -1;
		/// <summary>
		/// packetno and len are never reset, so one instance serves a single transfer; a second
		/// XmodemTransmit call would start at the old offset.
		/// </summary>
		byte packetno = 1;
		int i, c;
		int len = 0;
		int retry;

		/// <summary>
		/// XModem
		/// </summary>
		/// <param name="devSerialOps"></param>
		public XModem(SerialOperations devSerialOps)
		{
			Console.WriteLine(MODULE + "Initializing, [PORT]: " + devSerialOps.getPortName());
			this.devSerialOps = devSerialOps;
		}

		/// <summary>
		/// Receive
		/// </summary>
		/// <returns></returns>
		public byte[] XModemReceive()
		{
			Console.WriteLine(MODULE + "Receiving...");
            
			ArrayList ar = new ArrayList ();
			int i;
			byte packetno = 1;
			int c;
			int retry = 0;
		    double counter = 0.0;
			bool replied = true;
			// The opening NAK asks the sender to use checksum mode.
			writeByte(NAK);
			// Only an incoming SOH resets retry, which keeps the loop going. A read exception, an
			// unexpected byte or a lone CAN ends the loop after one pass and leads to the cancel
			// sequence.
			while (retry < 1)
			{
				++retry;
				// When the previous block was not accepted, stale input is discarded and a NAK
				// asks for a resend.
				if (!replied)
				{
					flushinput ();
					writeByte (NAK);
				}
				replied = false;
				try {
					 c = devSerialOps.ReadByte();
				} catch { continue; }
				if(c == SOH)
				{
					retry = 0;
					bufsz = 128;
					xbuff[0] = (byte)c;
					// Reads 131 more bytes into xbuff[1..131]: the block number, its complement,
					// 128 data bytes and the checksum.
					for (i = 0; i < bufsz + 3; ++i) {
                        xbuff[i + 1] = (byte)devSerialOps.ReadByte();
					}
					// A block is accepted only if three checks pass: the complement matches, the
					// number is the expected one, and the data bytes sum, with byte wraparound, to
					// the checksum. Otherwise no ACK is sent and the next pass sends a NAK.
					if((xbuff[1] == (byte)~xbuff[2]) && (xbuff[1] == packetno) && check(xbuff,3,bufsz))
					{
						for(i = 0; i < bufsz + 3; ++i)
						{
							// Indexes 3 to 130 hold the data bytes; the header bytes are skipped.
							if(i >= 3)
								ar.Add(xbuff[i]);
						}
						writeByte(ACK);
						replied = true;
                        double temp = 128;
                        temp /= 1024;
                        counter += temp;
						if (PaketReceived != null)
							PaketReceived(this, null);
						// As a byte, packetno wraps from 255 to 0 by itself.
						packetno++;
						if(packetno >= 256)
							packetno = 0;
					}
				}
				else if(c == EOT)
				{
					flushinput();
					writeByte(ACK);
					// The returned data still includes any CTRL-Z padding from the last block;
					// nothing is trimmed.
					byte[] result = new byte[ar.Count];
					int k = 0;
					foreach(byte b in ar)
					{
						result[k] = b;
						k++;
					}
					return (result);
				}
				else if(c == CAN)
				{
					c = devSerialOps.ReadByte();
					// Two CANs in a row mean the sender cancelled, and null is returned.
					if(c == CAN)
					{						
						flushinput();
						writeByte(ACK);
						return (null);
					}
				}
			}
			writeByte(CAN);
			writeByte(CAN);
			writeByte(CAN);
			flushinput();
			return (null);
		}

		/// <summary>
		/// Sums sz bytes starting at index, letting the byte overflow, and compares the result with
		/// the byte just after them. For example, data bytes 0xFF and 0x02 sum to 0x01.
		/// </summary>
		private bool check (byte[] buf, int index, int sz)
		{
			int i;
			byte cks = 0;
			for(i = 0; i < sz; ++i)
			{
				cks += buf[i + index];
			}
			if(cks == buf[sz + index])
				return true;
			else
				return false;
		}		

		/// <summary>
		/// XmodemTransmit
		/// </summary>
		/// <param name="src"></param>
		/// <returns></returns>
		public int XmodemTransmit (byte[] src)
		{						
			// Only one byte is awaited. 'C' selects CRC mode, NAK selects checksum mode, and a
			// double CAN returns -1; anything else returns -2 after three CANs are sent.
			for(retry = 0; retry < 1; ++retry)
			{
				if ((c = devSerialOps.ReadByte ()) >= 0)
				{
					switch (c)
					{
						case 'C':
							Console.WriteLine(MODULE + "Ready to Receive");
							crc = 1;
							return startTrans(src);
            
						case NAK:
							Console.WriteLine(MODULE + "NAK");
							crc = 0;
							return startTrans(src);
                       
						case CAN:
							Console.WriteLine(MODULE + "Cancelled by Remote");
							if ((c = devSerialOps.ReadByte ()) == CAN)
							{
								writeByte (ACK);
								flushinput ();
								return -1;
							}
							break;
    
						default:
							break;
					}
				}
			}
			Console.WriteLine(MODULE + "Failed to Sync with Host");
			writeByte (CAN);
			writeByte (CAN);
			writeByte (CAN);
			flushinput();
			return -2;
		}

        /// <summary>
        /// Sends src in 128-byte blocks and returns len, the byte count rounded up to whole blocks.
        /// Failures return -1 for a remote cancel, -4 for an unconfirmed block, or -5 for an
        /// unacknowledged EOT.
        /// </summary>
        private int startTrans(byte[] src)
        {
            Console.WriteLine(MODULE + "Starting transmission...");

            int sz = src.Length;

            while (true)
            {                
                bool eof = false;

                bufsz = 128;

                xbuff[0] = SOH;

                xbuff[1] = packetno;

                xbuff[2] = (byte)~packetno;

                // This is the number of bytes left, capped at one block, and it goes negative once
                // len passes the end. For a 300-byte src, blocks at offsets 0, 128 and 256 carry
                // 128, 128 and 44 bytes; len then becomes 384, c is -84, and EOT follows.
                c = sz - len;

                if (c > bufsz)
                    c = bufsz;

                if (c >= 0)
                {
                    // Zeroing the data area first makes the padding after CTRL-Z zero.
                    xbuff = memset(xbuff, 3, 0, bufsz);
                    
                    // When the length of src is an exact multiple of 128, such as 256, an extra
                    // block holding only CTRL-Z is sent before EOT.
                    if (c == 0)
                    {
                        xbuff[3] = CTRLZ;
                        eof = true;
                    }
                    else
                    {
                        xbuff = memcpy(xbuff, 3, src, len, c);
                        if (c < bufsz)
                        {
                            xbuff[3 + c] = CTRLZ;
                            eof = true;
                        }
                    }

                    if (crc == 1)
                    {
                        ushort ccrc = VelvoBex.Frames.ZigBee.ZigBeeUtil.CRC16.CRC16_ccitt(xbuff, 3, bufsz);

                        // The CRC is stored high byte first at positions 131 and 132.
                        xbuff[bufsz + 3] = (byte)((ccrc >> 8) & 0xFF);
                        xbuff[bufsz + 4] = (byte)(ccrc & 0xFF);
                    }
                    else
                    {
                        byte ccks = 0;

                        for (i = 3; i < bufsz + 3; ++i)
                        {
                            ccks += xbuff[i];
                        }

                        xbuff[bufsz + 3] = ccks;
                    }

                    retry = 0;
                    bool packetDone = false;

                    while (retry < MAXRETRANS && !packetDone)
                    {
                        retry++;

                        // bufsz + 4 + crc sends 133 bytes with a CRC and 132 with a checksum.
                        writeBuffer(xbuff, bufsz + 4 + crc);

                        c = devSerialOps.ReadByte();

                        if (c >= 0)
                        {
                            switch (c)
                            {
                                case ACK:
                                    Console.WriteLine(MODULE + "ACK");
                                    if (PaketSent != null)
                                        PaketSent(this, null);

                                    packetno++;
                                    len += bufsz;
                                    packetDone = true;
                                    break;

                                case CAN:
                                    Console.WriteLine(MODULE + "Cancelled");
                                    if ((c = devSerialOps.ReadByte ()) == CAN)
                                    {
                                        writeByte(ACK);
                                        flushinput();
                                        return -1;
                                    }
                                    break;

                                case NAK:
                                    Console.WriteLine(MODULE + "NAK");
                                    break;

                                default:
                                    // On the last block, any reply other than ACK, CAN or NAK is
                                    // taken as acceptance.
                                    if (eof)
                                    {
                                        Console.WriteLine(MODULE + "No response EOF");
                                        packetno++;
                                        len += bufsz;
                                        packetDone = true;
                                    }
                                    break;
                            }
                        }
                    }

                    if (!packetDone)
                    {
                        Console.WriteLine(MODULE + "Transmit Error Occured");
                        writeByte(CAN);
                        writeByte(CAN);
                        writeByte(CAN);
                        flushinput();
                        return -4;
                    }
                }
                else         // c < 0
                {
                    Console.WriteLine(MODULE + "Transfer Completed");

                    for (retry = 0; retry < 1; ++retry)
                    {
                        writeByte(EOT);

                        System.Threading.Thread.Sleep(500);

                        c = devSerialOps.ReadByte();

                        if (c == ACK)
                        {
                            break;
                        }
                    }
                    flushinput();
                    // A 300-byte transfer therefore returns 384 when the EOT is acknowledged.
                    return (c == ACK) ? len : -5;
                }
            }
        }
		
		private void writeBuffer(byte[] xbuff, int size)
		{
            Console.WriteLine(MODULE + "Write Buffer, [DATA LENGTH]: " + xbuff.Length);
            devSerialOps.sendBytes(xbuff, size);
        }

        private void writeByte(byte b)
        {
            Console.WriteLine(MODULE + "Write Byte, [VALUE]: " + b.ToString("X2"));
            byte[] buffer = new byte[1];
            buffer[0] = b;
            devSerialOps.sendBytes(buffer, 1);
        }
		
		private void flushinput ()
		{
			// Empty the input buffer
            devSerialOps.ReadExisting();
		}

		/// <summary>
		/// memset and memcpy change the array in place and return the same array they were given.
		/// </summary>
		private byte[] memset(byte[] xbuff, int index, byte c, int num)
		{
			for (int i = 0; i < num; ++i)
			{
				xbuff[i + index] = c;
			}
			return xbuff;
		}

		private byte[] memcpy(byte[] dest, int d_i, byte[] src, int d_s, int num)
		{
			for (int i = 0; i < num; ++i)
			{
				dest[i + d_i] = src[i + d_s];
			}
			return dest;
		}
	}
}
