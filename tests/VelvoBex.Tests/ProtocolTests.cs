/*
 * Checks the serial framing. Test frames are built by Frame or by a command's getBytes, passed
 * through a fresh RSESerialParser by Parse, and the decoded commands are compared field by field.
 * Other tests check exact encoded bytes, length bytes and round trips of text and time fields, and
 * two tests check CRC helpers. The only shared state is the static byte arrays, which no test
 * writes to.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DorvoNex;
using DorvoNex.Devices.Bootload;
using DorvoNex.Devices.Diagnostic;
using DorvoNex.Devices.SmartEnergy;
using DorvoNex.Devices.ZCLGeneral;
using DorvoNex.Devices.ZigbeeNetwork;
using VelvoBex.Frames.ZigBee;
using Xunit;
using Zigbee;

namespace VelvoBex.Tests
{
    public class ProtocolTests
    {
        /// <summary>
        /// Keeps every command the parser hands to its delegate, in the order received.
        /// </summary>
        private class Collector : RSESerial.AbstractRSESerialDelegate
        {
            public readonly List<RSECommand> Received = new List<RSECommand>();

            public override void receiveMessage(RSECommand c)
            {
                Received.Add(c);
            }
        }

        /// <summary>Feeds each chunk to one parser in turn and returns what it yielded.</summary>
        private static List<RSECommand> Parse(params byte[][] chunks)
        {
            // A new parser per call, so a partial frame from one test cannot leak into another.
            var collector = new Collector();
            var parser = new RSESerialParser { Delegate = collector };
            // The same parser receives every chunk, so a frame cut across chunks must be joined by
            // the parser's own buffering.
            foreach (byte[] chunk in chunks)
            {
                parser.receiveBytes(chunk);
            }
            return collector.Received;
        }

        /// <summary>
        /// Start byte, headers, length, payload, then the 16-bit sum of everything after the start
        /// byte, low byte first.
        /// </summary>
        private static byte[] Frame(byte start, byte primary, byte secondary, params byte[] payload)
        {
            var body = new List<byte> { primary, secondary, (byte)payload.Length };
            body.AddRange(payload);
            // The checksum covers primary, secondary, length and payload but not the start byte.
            // For ScanCompleteFrame that is D1+02+01+00 = 0xD4, giving the trailing D4 00.
            int sum = body.Sum(b => b) & 0xFFFF;
            var frame = new List<byte> { start };
            frame.AddRange(body);
            frame.Add((byte)(sum & 0xFF));
            frame.Add((byte)(sum >> 8));
            return frame.ToArray();
        }

        /// <summary>
        /// Both keys count upward from different bases, so a key read from the wrong offset or in
        /// reverse order fails the comparison.
        /// </summary>
        private static readonly byte[] LinkKeyBytes = Enumerable.Range(0x10, 16).Select(i => (byte)i).ToArray();
        private static readonly byte[] NetworkKeyBytes = Enumerable.Range(0x20, 16).Select(i => (byte)i).ToArray();

        // Status 01, node 0x1234, PAN 0xABCD, extended PAN 01..08 (shown reversed), both keys,
        // channel 15, radio power 3, boost mode 1, permit join 60 s.
        private static readonly byte[] NetworkStatusFrame = Frame(0xFE, 0x01, 0x09,
            new byte[] { 0x01, 0x34, 0x12, 0xCD, 0xAB, 1, 2, 3, 4, 5, 6, 7, 8 }
            .Concat(LinkKeyBytes).Concat(NetworkKeyBytes)
            .Concat(new byte[] { 0x0F, 0x03, 0x01, 0x3C }).ToArray());

        private static readonly byte[] ScanCompleteFrame = { 0xFE, 0xD1, 0x02, 0x01, 0x00, 0xD4, 0x00 };

        private static void AssertNetworkStatus(List<RSECommand> received)
        {
            // Assert.Single fails if the parser yielded no command or more than one.
            var r = Assert.IsType<RSENetworkStatusResponse>(Assert.Single(received));
            Assert.Equal(0x01, r.Status);
            Assert.Equal(0x1234, r.NodeId.getValue());
            // The PAN goes out as CD AB, low byte first, and prints as ABCD, so the wire order is
            // reversed in the string.
            Assert.Equal("ABCD", r.PanId.ToString());
            Assert.Equal("0807060504030201", r.ExtendedPanId.ToString());
            Assert.Equal(LinkKeyBytes, r.LinkKey.getBytes());
            Assert.Equal(NetworkKeyBytes, r.NetworkKey.getBytes());
            Assert.Equal(15, r.Channel);
            Assert.Equal(3, r.RadioPower);
            Assert.Equal(1, r.BoostMode);
            Assert.Equal(60, r.PermitJoinTime);
        }

        [Fact]
        public void Parser_NetworkStatusResponse()
        {
            AssertNetworkStatus(Parse(NetworkStatusFrame));
        }

        [Fact]
        public void Parser_FrameSplitOverTwoCalls()
        {
            // The first 20 bytes hold the 4 header bytes and 16 payload bytes, so the cut falls
            // three bytes into the link key, which starts at payload offset 13.
            AssertNetworkStatus(Parse(NetworkStatusFrame.Take(20).ToArray(), NetworkStatusFrame.Skip(20).ToArray()));
        }

        [Fact]
        public void Parser_ScanBeaconResponse()
        {
            // Payload: channel 0x14, PAN 0x1234 low byte first, extended PAN 01..08, permit join
            // 1, stack profile 2, LQI 0xFF, RSSI 0xC4.
            byte[] frame = Frame(0xFE, 0xD1, 0x01, 0x14, 0x34, 0x12, 1, 2, 3, 4, 5, 6, 7, 8, 0x01, 0x02, 0xFF, 0xC4);

            var r = Assert.IsType<RSENetworkScanBeaconResponse>(Assert.Single(Parse(frame)));
            Assert.Equal(0x14, r.Channel);
            Assert.Equal("1234", r.PanId.ToString());
            Assert.Equal("0807060504030201", r.ExtendedPanId.ToString());
            Assert.True(r.PermitJoin);
            Assert.Equal(0x02, r.StackProfile);
            Assert.Equal(0xFF, r.Lqi);
            Assert.Equal(0xC4, r.Rssi);
        }

        [Fact]
        public void Parser_ScanComplete()
        {
            var r = Assert.IsType<RSENetworkScanComplete>(Assert.Single(Parse(ScanCompleteFrame)));
            Assert.Equal(0x00, r.Status);
        }

        [Fact]
        public void Parser_WrongChecksumYieldsNothing_AndNextFrameStillParses()
        {
            byte[] bad = (byte[])ScanCompleteFrame.Clone();
            // Index 5 is the checksum's low byte, so changing D4 to D5 leaves a well-formed frame
            // whose sum does not match.
            bad[5] = 0xD5;

            Assert.Empty(Parse(bad));
            // The bad frame is dropped, and the good frame right after it still decodes, yielding
            // exactly one command.
            Assert.IsType<RSENetworkScanComplete>(Assert.Single(Parse(bad.Concat(ScanCompleteFrame).ToArray())));
        }

        [Fact]
        public void GetBytes_ScanRequestAndLeaveNetwork()
        {
            var scan = new RSENetworkScanRequest { ChannelMask = 0x07FFF800, ScanDuration = 3 };
            // The mask 0x07FFF800 is written low byte first as 00 F8 FF 07, followed by the
            // duration 03. The checksum is D1+00+05+00+F8+FF+07+03 = 0x2D7, sent as D7 02.
            Assert.Equal(new byte[] { 0xFE, 0xD1, 0x00, 0x05, 0x00, 0xF8, 0xFF, 0x07, 0x03, 0xD7, 0x02 }, scan.getBytes());

            // An empty payload gives length 00, and the checksum is just 01+04+00 = 0x0005.
            Assert.Equal(new byte[] { 0xFE, 0x01, 0x04, 0x00, 0x05, 0x00 }, new RSELeaveNetwork().getBytes());
        }

        [Fact]
        public void GetBytes_EmptyDataBlockValueAndAttributeList()
        {
            // The payload length byte counts the fixed header alone.
            Assert.Equal(0x19, new RSEImageBlockResponse { Data = new byte[0] }.getBytes()[3]);
            // With empty data the length byte is the size of the fixed fields alone: 25, 17 and 15
            // bytes here.
            Assert.Equal(0x11, new RSEAttributeWrite { Attributevalue = new byte[0] }.getBytes()[3]);
            Assert.Equal(0x0F, new RSEAttributeRequest { Attributes = new List<AttributeId>() }.getBytes()[3]);
        }

        [Fact]
        public void AttributeRequest_IdsSurviveTheWire()
        {
            var request = new RSEAttributeRequest
            {
                ClusterId = new ClusterId((short)0x0702),
                Attributes = new List<AttributeId> { new AttributeId((short)0x0300), new AttributeId((short)0x0301) }
            };
            byte[] frame = request.getBytes();
            // 0x13 is 19: the 15 fixed bytes of the empty request plus 2 bytes for each of the two
            // attribute ids.
            Assert.Equal(0x13, frame[3]);

            var parsed = Assert.IsType<RSEAttributeRequest>(Assert.Single(Parse(frame)));
            // Decoding the request's own bytes must return both ids in the same order.
            Assert.Equal(new short[] { 0x0300, 0x0301 }, parsed.Attributes.Select(a => a.getValue()));
        }

        [Fact]
        public void Parser_LengthByteLargerThanTheBytesLeft()
        {
            // The last payload byte is a label length of 5 with no text after it, and the parser
            // returns an empty label instead of reading past the frame.
            byte[] price = new byte[38];
            price[37] = 5;
            var p = Assert.IsType<RSEPriceEventReceived>(Assert.Single(Parse(Frame(0xFE, 0x03, 0x26, price))));
            Assert.Equal("", p.RateLabel);

            // The length byte at offset 11 claims 5 characters but only two follow, so the message
            // comes back as the two available characters.
            byte[] message = new byte[14];
            message[11] = 5;
            message[12] = (byte)'H';
            message[13] = (byte)'i';
            var m = Assert.IsType<RSEMessageDisplayStart>(Assert.Single(Parse(Frame(0xFE, 0x03, 0x10, message))));
            Assert.Equal("Hi", m.Message);
        }

        [Fact]
        public void EsiFrames_CarryEveryField()
        {
            var info = new DorvoNex.Esi.ZigBeeNetwork.RSEESIInformationResponse { Channel = 15, RadioPower = 3, BoostMode = true, PermitJoinTime = 60 };
            byte[] frame = info.getBytes();
            // The four bytes after the 4-byte header and 54 payload bytes are channel, radio
            // power, boost mode as 1, and permit join 60 (0x3C).
            Assert.Equal(new byte[] { 0x0F, 0x03, 0x01, 0x3C }, frame.Skip(4 + 54).Take(4));
            var parsed = Assert.IsType<DorvoNex.Esi.ZigBeeNetwork.RSEESIInformationResponse>(Assert.Single(Parse(frame)));
            Assert.Equal(3, parsed.RadioPower);
            Assert.True(parsed.BoostMode);
            Assert.Equal(60, parsed.PermitJoinTime);

            // Start time sits at offsets 5 to 8, so the duration follows at 9.
            var start = new DorvoNex.Esi.SmartEnergy.RSEMessageDisplayStart { MessageId = 0x01020304, MessageControl = 5, Duration = 0x1234 };
            // Duration 0x1234 sits at payload offset 9, low byte first.
            Assert.Equal(new byte[] { 0x34, 0x12 }, start.getBytes().Skip(4 + 9).Take(2));
            start.StartTime = new DateTime(2026, 12, 17, 8, 0, 0);
            start.Message = "Hi";
            // Start time and message are set only after the offset check, then survive an encode
            // and parse.
            var shown = Assert.IsType<DorvoNex.Esi.SmartEnergy.RSEMessageDisplayStart>(Assert.Single(Parse(start.getBytes())));
            Assert.Equal(start.StartTime, shown.StartTime);
            Assert.Equal(0x1234, shown.Duration);
            Assert.Equal("Hi", shown.Message);

            var write = new DorvoNex.Esi.ZCLGeneral.RSEAttributeWrite { ClusterId = new ClusterId((short)0x0702), AttributeId = new AttributeId((short)0x0300), ZCLDataType = 0x21 };
            // Only the ids and data type are set, and each must come back unchanged after parsing.
            var written = Assert.IsType<DorvoNex.Esi.ZCLGeneral.RSEAttributeWrite>(Assert.Single(Parse(write.getBytes())));
            Assert.Equal(0x0702, written.ClusterId.getValue());
            Assert.Equal(0x0300, written.AttributeId.getValue());
            Assert.Equal(0x21, written.ZCLDataType);

            var time = new DorvoNex.Esi.SmartEnergy.RSETimeWriteRequest { UTCTime = new DateTime(2026, 12, 17), TimeStatus = 3 };
            // The UTC time and status must survive the encode and parse unchanged.
            var set = Assert.IsType<DorvoNex.Esi.SmartEnergy.RSETimeWriteRequest>(Assert.Single(Parse(time.getBytes())));
            Assert.Equal(time.UTCTime, set.UTCTime);
            Assert.Equal(3, set.TimeStatus);
        }

        [Fact]
        public void OutboundTextFields_SurviveTheWire()
        {
            // Each text field is encoded by getBytes and read back by the parser, so both sides
            // must agree on its length prefix and offset.
            var price = Assert.IsType<RSEPriceEventStart>(Assert.Single(Parse(new RSEPriceEventStart { RateLabel = "Peak" }.getBytes())));
            Assert.Equal("Peak", price.RateLabel);

            var cached = Assert.IsType<RSEPriceCachedEventResponse>(Assert.Single(Parse(new RSEPriceCachedEventResponse { RateLabel = "Tier 2" }.getBytes())));
            Assert.Equal("Tier 2", cached.RateLabel);

            var message = Assert.IsType<RSEMessageDisplayStart>(Assert.Single(Parse(new RSEMessageDisplayStart { Message = "Hello" }.getBytes())));
            Assert.Equal("Hello", message.Message);
        }


        [Fact]
        public void InstallationCode_CrcCheck()
        {
            // 16-byte code followed by its CRC (0xB5C3), low byte first.
            byte[] code = { 0x83, 0xFE, 0xD3, 0x40, 0x7A, 0x93, 0x97, 0x23, 0xA5, 0xC6, 0x39, 0xB2, 0x69, 0x16, 0xD5, 0x05, 0xC3, 0xB5 };

            // The constructor takes 16 code bytes followed by 2 CRC bytes and exposes the CRC as a
            // number.
            var ic = new InstallationCode(code);
            Assert.Equal(0xB5C3, ic.Crc);

            // Flipping one bit in the code leaves the stored CRC stale, so the constructor throws
            // ArgumentException.
            code[3] ^= 0x01;
            Assert.Throws<ArgumentException>(() => new InstallationCode(code));

            // The hex string form is accepted the same way, and a last CRC byte of B6 instead of
            // B5 is rejected.
            Assert.Equal(0xB5C3, new InstallationCode("83FED3407A939723A5C639B26916D505C3B5").Crc);
            Assert.Throws<ArgumentException>(() => new InstallationCode("83FED3407A939723A5C639B26916D505C3B6"));
        }

        [Fact]
        public void Crc16_CheckValues()
        {
            // The ASCII digits 1 to 9 are the usual check input for CRC-16 variants.
            byte[] check = Encoding.ASCII.GetBytes("123456789");

            // 0x906E is the catalogued check value of CRC-16/X-25, and 0x31C3 is that of
            // CRC-16/XMODEM.
            Assert.Equal(0x906E, ZigBeeUtil.CRC16.crc16(check));
            // Offset 1 with length 9 skips the leading 0xAA, so the result matches only if the
            // offset is honoured.
            Assert.Equal(0x31C3, ZigBeeUtil.CRC16.CRC16_ccitt(new byte[] { 0xAA }.Concat(check).ToArray(), 1, check.Length));
        }
    }
}
