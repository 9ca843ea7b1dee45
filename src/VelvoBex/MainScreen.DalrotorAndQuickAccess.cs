/*
 * Handles the main form's events for sending commands to a Dalrotor device and for the
 * quick-access module actions. Each send handler first checks that the serial port is open and,
 * for Dalrotor commands, that the network is not down. It then builds an RSEMessageTransmit
 * through buildDalrotorFrame, which reads the target EUI64 from the device drop-down, and hands
 * the frame to deviceSerialOperations.enqueueCommand. When auto-correct is checked, the
 * value-change handlers keep two chains of numeric controls ordered: the price values descend from
 * 1 to 8 and the price tiers ascend from 1 to 8. A correction changes a neighbouring control,
 * whose own handler may then correct the next one. The quick-access handlers queue reset,
 * restore-defaults and generic frames, the last built from a hex payload the user types.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using VelvoBex.Communications.Serial;

using DorvoNex;
using DorvoNex.Devices;
using DorvoNex.Devices.CustomMessage;
using DorvoNex.Devices.SmartEnergy;
using DorvoNex.Devices.Utility;
using DorvoNex.Devices.ZigbeeNetwork;

using Zigbee;

namespace VelvoBex
{
    public partial class MainScreen : Form
    {
        #region Sending Frames

        #region Dalrotor

        /// <summary>
        /// Keeps price value 2 strictly between its neighbours in the descending chain (value 1
        /// &gt; value 2 &gt; value 3) while auto-correct is checked, after mirroring the number
        /// onto its track bar.
        /// </summary>
        private void dalrotorPriceValue2_ValueChanged(object sender, EventArgs e)
        {
            // The (int) cast drops any fraction. The track bar's Minimum..Maximum must cover the
            // numeric control's range, because TrackBar.Value rejects values outside its own
            // range.
            dalrotorPriceTrackBar2.Value = (int)dalrotorPriceValue2.Value;

            if (dalrotorAutoCorrect.Checked && dalrotorPriceValue2.Value >= dalrotorPriceValue1.Value)
            {
                // The bound checks use dalrotorPriceValue1's Maximum and Minimum for every control,
                // which assumes all value controls share the same range. When the bound is hit, no
                // correction is made and the ordering is left broken.
                if ((dalrotorPriceValue2.Value + 1) <= dalrotorPriceValue1.Maximum)
                {
                    // Example: values 10, 8, 6, and the user raises value 2 to 10. Since 10 >= 10,
                    // value 1 becomes 11. Setting Value raises value 1's ValueChanged when the
                    // number actually changes, so value 1's own handler runs before this one
                    // continues.
                    dalrotorPriceValue1.Value = dalrotorPriceValue2.Value + 1;
                }
            }
            if (dalrotorAutoCorrect.Checked && dalrotorPriceValue2.Value <= dalrotorPriceValue3.Value)
            {
                if ((dalrotorPriceValue2.Value - 1) >= dalrotorPriceValue1.Minimum)
                {
                    // This correction can ripple down the chain. With values 9, 8, 7, 6, setting
                    // value 2 to 7 pushes value 3 to 6. Value 3's handler then sees 6 <= 6 and
                    // pushes value 4 to 5, and so on until a gap of at least one is found or the
                    // Minimum check stops it.
                    dalrotorPriceValue3.Value = dalrotorPriceValue2.Value - 1;
                }
            }
        }

        /// <summary>
        /// Same rule one position down: value 3 must stay below value 2 and above value 4. The
        /// upward check runs before the downward one.
        /// </summary>
        private void dalrotorPriceValue3_ValueChanged(object sender, EventArgs e)
        {
            dalrotorPriceTrackBar3.Value = (int)dalrotorPriceValue3.Value;

            if (dalrotorAutoCorrect.Checked && dalrotorPriceValue3.Value >= dalrotorPriceValue2.Value)
            {
                if ((dalrotorPriceValue3.Value + 1) <= dalrotorPriceValue1.Maximum)
                {
                    // Raising value 2 to one above value 3 can ripple upward through value 2's
                    // handler toward value 1, in the same way that downward corrections ripple
                    // toward value 8.
                    dalrotorPriceValue2.Value = dalrotorPriceValue3.Value + 1;
                }
            }
            if (dalrotorAutoCorrect.Checked && dalrotorPriceValue3.Value <= dalrotorPriceValue4.Value)
            {
                if ((dalrotorPriceValue3.Value - 1) >= dalrotorPriceValue1.Minimum)
                {
                    dalrotorPriceValue4.Value = dalrotorPriceValue3.Value - 1;
                }
            }
        }

        /// <summary>
        /// Same two-sided rule for value 4, between value 3 above and value 5 below.
        /// </summary>
        private void dalrotorPriceValue4_ValueChanged(object sender, EventArgs e)
        {
            dalrotorPriceTrackBar4.Value = (int)dalrotorPriceValue4.Value;

            if (dalrotorAutoCorrect.Checked && dalrotorPriceValue4.Value >= dalrotorPriceValue3.Value)
            {
                if ((dalrotorPriceValue4.Value + 1) <= dalrotorPriceValue1.Maximum)
                {
                    dalrotorPriceValue3.Value = dalrotorPriceValue4.Value + 1;
                }
            }
            if (dalrotorAutoCorrect.Checked && dalrotorPriceValue4.Value <= dalrotorPriceValue5.Value)
            {
                if ((dalrotorPriceValue4.Value - 1) >= dalrotorPriceValue1.Minimum)
                {
                    dalrotorPriceValue5.Value = dalrotorPriceValue4.Value - 1;
                }
            }
        }

        /// <summary>
        /// Same two-sided rule for value 5, between value 4 above and value 6 below.
        /// </summary>
        private void dalrotorPriceValue5_ValueChanged(object sender, EventArgs e)
        {
            dalrotorPriceTrackBar5.Value = (int)dalrotorPriceValue5.Value;

            if (dalrotorAutoCorrect.Checked && dalrotorPriceValue5.Value >= dalrotorPriceValue4.Value)
            {
                if ((dalrotorPriceValue5.Value + 1) <= dalrotorPriceValue1.Maximum)
                {
                    dalrotorPriceValue4.Value = dalrotorPriceValue5.Value + 1;
                }
            }
            if (dalrotorAutoCorrect.Checked && dalrotorPriceValue5.Value <= dalrotorPriceValue6.Value)
            {
                if ((dalrotorPriceValue5.Value - 1) >= dalrotorPriceValue1.Minimum)
                {
                    dalrotorPriceValue6.Value = dalrotorPriceValue5.Value - 1;
                }
            }
        }

        /// <summary>
        /// Same two-sided rule for value 6, between value 5 above and value 7 below.
        /// </summary>
        private void dalrotorPriceValue6_ValueChanged(object sender, EventArgs e)
        {
            dalrotorPriceTrackBar6.Value = (int)dalrotorPriceValue6.Value;

            if (dalrotorAutoCorrect.Checked && dalrotorPriceValue6.Value >= dalrotorPriceValue5.Value)
            {
                if ((dalrotorPriceValue6.Value + 1) <= dalrotorPriceValue1.Maximum)
                {
                    dalrotorPriceValue5.Value = dalrotorPriceValue6.Value + 1;
                }
            }
            if (dalrotorAutoCorrect.Checked && dalrotorPriceValue6.Value <= dalrotorPriceValue7.Value)
            {
                if ((dalrotorPriceValue6.Value - 1) >= dalrotorPriceValue1.Minimum)
                {
                    dalrotorPriceValue7.Value = dalrotorPriceValue6.Value - 1;
                }
            }
        }

        /// <summary>
        /// Same two-sided rule for value 7, between value 6 above and value 8 below.
        /// </summary>
        private void dalrotorPriceValue7_ValueChanged(object sender, EventArgs e)
        {
            dalrotorPriceTrackBar7.Value = (int)dalrotorPriceValue7.Value;

            if (dalrotorAutoCorrect.Checked && dalrotorPriceValue7.Value >= dalrotorPriceValue6.Value)
            {
                if ((dalrotorPriceValue7.Value + 1) <= dalrotorPriceValue1.Maximum)
                {
                    dalrotorPriceValue6.Value = dalrotorPriceValue7.Value + 1;
                }
            }
            if (dalrotorAutoCorrect.Checked && dalrotorPriceValue7.Value <= dalrotorPriceValue8.Value)
            {
                if ((dalrotorPriceValue7.Value - 1) >= dalrotorPriceValue1.Minimum)
                {
                    dalrotorPriceValue8.Value = dalrotorPriceValue7.Value - 1;
                }
            }
        }

        /// <summary>
        /// Value 8 is the bottom of the chain, so it only checks upward. If value 8 reaches value
        /// 7, value 7 becomes value 8 + 1. That change can then ripple upward through the other
        /// handlers.
        /// </summary>
        private void dalrotorPriceValue8_ValueChanged(object sender, EventArgs e)
        {
            dalrotorPriceTrackBar8.Value = (int)dalrotorPriceValue8.Value;

            if (dalrotorAutoCorrect.Checked && dalrotorPriceValue8.Value >= dalrotorPriceValue7.Value)
            {
                if ((dalrotorPriceValue8.Value + 1) <= dalrotorPriceValue1.Maximum)
                {
                    dalrotorPriceValue7.Value = dalrotorPriceValue8.Value + 1;
                }
            }
        }

        /// <summary>
        /// Builds an RSE Frame to send to Dalrotor with a single-byte message.
        /// </summary>
        /// <param name="command">The Dalrotor command being issued</param>
        /// <param name="message">The Dalrotor message</param>
        /// <returns>The RSE Frame to be sent.</returns>
        private RSEMessageTransmit buildDalrotorFrame(byte command, byte message)
        {
            // Wraps the single byte in a one-element array, so for example (0x11, 0xFF) yields a
            // 6-byte payload: five header bytes followed by 0xFF.
            return buildDalrotorFrame(command, new byte[] { message });
        }

        /// <summary>
        /// Builds an RSE Frame to send to Dalrotor a message of any size.
        /// </summary>
        /// <param name="command">The Dalrotor command being issued</param>
        /// <param name="message">The Dalrotor message</param>
        /// <returns>The RSE Frame to be sent</returns>
        private RSEMessageTransmit buildDalrotorFrame(byte command, byte[] message)
        {
            // If the drop-down text is not a valid EUI64, the user is told here and null is
            // returned. Every caller checks for null and returns without queuing or showing
            // another message.
            if (!EUI64.validate(dalrotorDeviceDropDown.Text))
            {
                MessageBox.Show("No EUI64 has been selected. Please refresh and try again.");
                return null;
            }

            // The payload is five header bytes followed by the message. A 9-byte message gives a
            // 14-byte payload with the message at offsets 5 to 13. An empty message gives only the
            // five header bytes.
            byte[] zclPayload = new byte[message.Length + 5];

            zclPayload[0] = 0x05;  // frame control field: 0b 0 0 0 0 0 1 0 1
            // The sequence number is the same constant for every frame this method builds. Only
            // the command byte at offset 4 and the message differ between Dalrotor commands.
            zclPayload[1] = 0x9A;  // sequence number
            zclPayload[2] = 0x10;  // command ID
            zclPayload[3] = 0x00;  // manufacturer specific (upper)
            zclPayload[4] = command;  // manufacturer specific (lower)

            // Copies the message in order right after the header, so message byte i lands at
            // payload offset i + 5.
            for (int i = 0; i < message.Length; i++)
            {
                zclPayload[i + 5] = message[i];
            }

            // The frame is unicast to the EUI64 typed or picked in the drop-down. The node id is
            // fixed to "0000", and the endpoint, profile and cluster FCAA are fixed as well.
            RSEMessageTransmit dalrotorFrame = new RSEMessageTransmit()
            {
                TransmissionType = TxType.Unicast,
                NodeId = new NodeId("0000"),
                Eui64 = new EUI64(dalrotorDeviceDropDown.Text),
                Endpoint = 0x0A,  // endpoint 10
                ProfileId = 0x0109,  // smart energy profile
                ClusterId = new ClusterId("FCAA"),
                MessagePayload = zclPayload
            };

            return dalrotorFrame;
        }

        /// <summary>
        /// Creates the ZCL payload for the specified position and price tier range.
        /// This payload is supplemented to the generic Dalrotor payload.
        /// </summary>
        /// <param name="position">The position on the device's LCD</param>
        /// <param name="priceTierStart">The tier to set on that position</param>
        /// <param name="priceTierEnd">The tier to set on the next sequential position</param>
        /// <returns>The ZCL payload</returns>
        private byte[] getDalrotorPayloadForPriceTiers(int position, long priceTierStart, long priceTierEnd)
        {
            // Pairs a position with the next one, so position 4 gives positions 4 and 5. The start
            // tier goes to the first position and the end tier to the second.
            return getDalrotorPayloadForPriceTiers(position, position + 1, priceTierStart, priceTierEnd);
        }

        /// <summary>
        /// Creates the ZCL payload for the specified position and price tier range.
        /// This payload is supplemented to the generic Dalrotor payload.
        /// </summary>
        /// <param name="positionStart">The position on the device's LCD</param>
        /// <param name="positionEnd">The next position on the device's LCD</param>
        /// <param name="priceTierStart">The tier to set on that position</param>
        /// <param name="priceTierEnd">The tier to set on the next sequential position</param>
        /// <returns>The ZCL payload</returns>
        private byte[] getDalrotorPayloadForPriceTiers(int positionStart, int positionEnd, long priceTierStart, long priceTierEnd)
        {
            // Layout is 10 bytes: the low byte of each position, then each tier as four bytes with
            // the most significant byte first. Only the low 32 bits of each long are sent.
            // Example: positions 2 and 3 with tiers 125 and 250 give 02 03 00 00 00 7D 00 00 00
            // FA.
            return new byte[] {
                    (byte)((positionStart) & 0xFF),
                    (byte)((positionEnd) & 0xFF),
                    (byte)((priceTierStart >> 24) & 0xFF),
                    (byte)((priceTierStart >> 16) & 0xFF),
                    (byte)((priceTierStart >> 8) & 0xFF),
                    (byte)((priceTierStart) & 0xFF),
                    (byte)((priceTierEnd >> 24) & 0xFF),
                    (byte)((priceTierEnd >> 16) & 0xFF),
                    (byte)((priceTierEnd >> 8) & 0xFF),
                    (byte)((priceTierEnd) & 0xFF)
                };
        }

        /// <summary>
        /// Refreshes the device list of EUI64s that can respond to Dalrotor commands.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void refreshDalrotorEuiDropdown_Click(object sender, EventArgs e)
        {
            // The port check comes first. When the port is closed, the network status is not
            // consulted and the error is both logged and shown.
            if (portOpen)
            {
                // Only the NETWORK_DOWN value blocks the request. Any other status value lets the
                // discovery request through.
                if ((uint)RSEEnumerations.NetworkStatus.NETWORK_DOWN == NetworkStatus.Status)
                {
                    updateLogBox(INVALID_WHEN_NOT_JOINED);
                    MessageBox.Show(INVALID_WHEN_NOT_JOINED,
                        INVALID_WHEN_NOT_JOINED_CAPTION);
                    return;
                }

                // Asks the module to find devices that have cluster FCAA. This handler only queues
                // the request; it does not change the drop-down itself.
                RSEDeviceDiscoveryRequest frameToSend = new RSEDeviceDiscoveryRequest();
                frameToSend.ClusterId = new ClusterId("FCAA");
                // 0x00 selects the server side of cluster FCAA, so discovery looks for devices
                // that serve the Dalrotor cluster.
                frameToSend.ClusterType = 0x00;  // server

                deviceSerialOperations.enqueueCommand(frameToSend);
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        /// <summary>
        /// Sends command 0x10 carrying the DRLC and price values as a single message, after the
        /// same port and network checks as the other Dalrotor handlers.
        /// </summary>
        private void dalrotorSendUserDefined_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                if ((uint)RSEEnumerations.NetworkStatus.NETWORK_DOWN == NetworkStatus.Status)
                {
                    updateLogBox(INVALID_WHEN_NOT_JOINED);
                    MessageBox.Show(INVALID_WHEN_NOT_JOINED,
                        INVALID_WHEN_NOT_JOINED_CAPTION);
                    return;
                }

                // The byte order is fixed: DRLC value 1, DRLC value 2, then price values 1 to 7,
                // nine bytes in all. Each value is truncated to int and masked to its low byte, so
                // a value of 300 would be sent as 0x2C.
                byte[] messageHorPrice = new byte[] {
                    (byte)((int)(dalrotorDrlcValue1.Value) & 0xFF),
                    (byte)((int)(dalrotorDrlcValue2.Value) & 0xFF),
                    (byte)((int)(dalrotorPriceValue1.Value) & 0xFF),
                    (byte)((int)(dalrotorPriceValue2.Value) & 0xFF),
                    (byte)((int)(dalrotorPriceValue3.Value) & 0xFF),
                    (byte)((int)(dalrotorPriceValue4.Value) & 0xFF),
                    (byte)((int)(dalrotorPriceValue5.Value) & 0xFF),
                    (byte)((int)(dalrotorPriceValue6.Value) & 0xFF),
                    (byte)((int)(dalrotorPriceValue7.Value) & 0xFF)
                };

                RSEMessageTransmit dalrotorFrame = buildDalrotorFrame(0x10, messageHorPrice);
                // A null frame means the EUI64 check failed and the user has already been told, so
                // the handler just returns.
                if (null == dalrotorFrame)
                {
                    return;
                }

                deviceSerialOperations.enqueueCommand(dalrotorFrame);
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        /// <summary>
        /// Sends the eight price tiers as four command-0x12 frames, each covering two adjacent LCD
        /// positions.
        /// </summary>
        private void dalrotorSendPriceTier_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                if ((uint)RSEEnumerations.NetworkStatus.NETWORK_DOWN == NetworkStatus.Status)
                {
                    updateLogBox(INVALID_WHEN_NOT_JOINED);
                    MessageBox.Show(INVALID_WHEN_NOT_JOINED,
                        INVALID_WHEN_NOT_JOINED_CAPTION);
                    return;
                }

                List<RSECommand> framesToSend = new List<RSECommand>();

                // Positions 0 and 1 get tiers 1 and 2. Each decimal tier is multiplied by 100 and
                // then truncated by the long cast, so 1.25 becomes 125 and 1.259 also becomes 125.
                framesToSend.Add(
                    buildDalrotorFrame(0x12,  // command
                        getDalrotorPayloadForPriceTiers( // get the payload
                            0, // position to start showing the price
                            (long)(dalrotorPriceTier1.Value * 100), // convert to 0.01 kWh * 100
                            (long)(dalrotorPriceTier2.Value * 100))
                    )
                );

                // Only the first frame is checked for null. All four frames read the same
                // drop-down through buildDalrotorFrame, so if the first one succeeded, the rest are
                // built from the same valid text.
                if (null == framesToSend[0])
                {
                    return;
                }

                // Positions 2 and 3 get tiers 3 and 4.
                framesToSend.Add(
                    buildDalrotorFrame(0x12, // command
                        getDalrotorPayloadForPriceTiers( // get the payload
                            2, // position to start showing the price
                            (long)(dalrotorPriceTier3.Value * 100), // convert to 0.01 kWh * 100
                            (long)(dalrotorPriceTier4.Value * 100))
                    )
                );

                // Positions 4 and 5 get tiers 5 and 6.
                framesToSend.Add(
                    buildDalrotorFrame(0x12, // command
                        getDalrotorPayloadForPriceTiers( // get the payload
                            4, // position to start showing the price
                            (long)(dalrotorPriceTier5.Value * 100), // convert to 0.01 kWh * 100
                            (long)(dalrotorPriceTier6.Value * 100))
                    )
                );

                // Positions 6 and 7 get tiers 7 and 8, which completes positions 0 to 7.
                framesToSend.Add(
                    buildDalrotorFrame(0x12, // command
                        getDalrotorPayloadForPriceTiers( // get the payload
                            6, // position to start showing the price
                            (long)(dalrotorPriceTier7.Value * 100), // convert to 0.01 kWh * 100
                            (long)(dalrotorPriceTier8.Value * 100))
                    )
                );

                // The four frames are passed together in one list, in position order 0, 2, 4, 6.
                deviceSerialOperations.enqueueCommand(framesToSend);
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        /// <summary>
        /// Sends command 0x11 with message byte 0xFF.
        /// </summary>
        private void dalrotorGetPumpControlButton_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                if ((uint)RSEEnumerations.NetworkStatus.NETWORK_DOWN == NetworkStatus.Status)
                {
                    updateLogBox(INVALID_WHEN_NOT_JOINED);
                    MessageBox.Show(INVALID_WHEN_NOT_JOINED,
                        INVALID_WHEN_NOT_JOINED_CAPTION);
                    return;
                }

                RSEMessageTransmit dalrotorFrame = buildDalrotorFrame(0x11, 0xFF);
                if (null == dalrotorFrame)
                {
                    return;
                }

                deviceSerialOperations.enqueueCommand(dalrotorFrame);
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        /// <summary>
        /// Uses the same command 0x11 as the get handler above. The two differ only in the message
        /// byte, 0x00 here instead of 0xFF.
        /// </summary>
        private void dalrotorReleasePumpControlButton_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                if ((uint)RSEEnumerations.NetworkStatus.NETWORK_DOWN == NetworkStatus.Status)
                {
                    updateLogBox(INVALID_WHEN_NOT_JOINED);
                    MessageBox.Show(INVALID_WHEN_NOT_JOINED,
                        INVALID_WHEN_NOT_JOINED_CAPTION);
                    return;
                }

                RSEMessageTransmit dalrotorFrame = buildDalrotorFrame(0x11, 0x00);
                if (null == dalrotorFrame)
                {
                    return;
                }

                deviceSerialOperations.enqueueCommand(dalrotorFrame);
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        /// <summary>
        /// Sends command 0x13 with message byte 0xFF.
        /// </summary>
        private void dalrotorOverrideModeButton_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                if ((uint)RSEEnumerations.NetworkStatus.NETWORK_DOWN == NetworkStatus.Status)
                {
                    updateLogBox(INVALID_WHEN_NOT_JOINED);
                    MessageBox.Show(INVALID_WHEN_NOT_JOINED,
                        INVALID_WHEN_NOT_JOINED_CAPTION);
                    return;
                }

                RSEMessageTransmit dalrotorFrame = buildDalrotorFrame(0x13, 0xFF);
                if (null == dalrotorFrame)
                {
                    return;
                }

                deviceSerialOperations.enqueueCommand(dalrotorFrame);
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        /// <summary>
        /// Uses the same command 0x13 as the override handler above, with message byte 0x00 instead
        /// of 0xFF.
        /// </summary>
        private void dalrotorOverrideReleaseButton_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                if ((uint)RSEEnumerations.NetworkStatus.NETWORK_DOWN == NetworkStatus.Status)
                {
                    updateLogBox(INVALID_WHEN_NOT_JOINED);
                    MessageBox.Show(INVALID_WHEN_NOT_JOINED,
                        INVALID_WHEN_NOT_JOINED_CAPTION);
                    return;
                }

                RSEMessageTransmit dalrotorFrame = buildDalrotorFrame(0x13, 0x00);
                if (null == dalrotorFrame)
                {
                    return;
                }

                deviceSerialOperations.enqueueCommand(dalrotorFrame);
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        /// <summary>
        /// Tier 1 is the bottom of the ascending tier chain, so it only checks upward. The tiers
        /// are read as double and corrected in steps of 0.01.
        /// </summary>
        private void dalrotorPriceTier1_ValueChanged(object sender, EventArgs e)
        {
            double tier1 = (double)dalrotorPriceTier1.Value;
            double tier2 = (double)dalrotorPriceTier2.Value;

            if (dalrotorAutoCorrect.Checked && tier1 >= tier2)
            {
                if ((decimal)(tier1 + .01) <= dalrotorPriceTier1.Maximum)
                {
                    // Example: tier 1 is set to 0.30 while tier 2 is 0.25, so tier 2 becomes 0.31.
                    // The double sum carries binary rounding, but converting it to decimal keeps
                    // 15 significant digits, so 0.31 is stored. Tier 2's handler then runs and may
                    // push tier 3.
                    dalrotorPriceTier2.Value = (decimal)(tier1 + .01);
                }
            }
        }

        /// <summary>
        /// Keeps tier 2 strictly between tier 1 and tier 3 (tier 1 &lt; tier 2 &lt; tier 3). The
        /// upward check runs first, then the downward one.
        /// </summary>
        private void dalrotorPriceTier2_ValueChanged(object sender, EventArgs e)
        {
            double tier1 = (double)dalrotorPriceTier1.Value;
            double tier2 = (double)dalrotorPriceTier2.Value;
            double tier3 = (double)dalrotorPriceTier3.Value;

            if (dalrotorAutoCorrect.Checked && tier2 >= tier3)
            {
                if ((decimal)(tier2 + .01) <= dalrotorPriceTier1.Maximum)
                {
                    dalrotorPriceTier3.Value = (decimal)(tier2 + .01);
                }
            }
            if (dalrotorAutoCorrect.Checked && tier2 <= tier1)
            {
                if ((decimal)(tier2 - .01) >= dalrotorPriceTier1.Minimum)
                {
                    // Example: tiers 0.10, 0.20, 0.30, and the user sets tier 2 to 0.05. The test
                    // 0.05 >= 0.30 fails, but 0.05 <= 0.10 holds, so tier 1 becomes 0.04, provided
                    // that stays at or above the Minimum.
                    dalrotorPriceTier1.Value = (decimal)(tier2 - .01);
                }
            }
        }

        /// <summary>
        /// Same rule one step up: tier 3 must stay above tier 2 and below tier 4.
        /// </summary>
        private void dalrotorPriceTier3_ValueChanged(object sender, EventArgs e)
        {
            double tier2 = (double)dalrotorPriceTier2.Value;
            double tier3 = (double)dalrotorPriceTier3.Value;
            double tier4 = (double)dalrotorPriceTier4.Value;

            if (dalrotorAutoCorrect.Checked && tier3 >= tier4)
            {
                if ((decimal)(tier3 + .01) <= dalrotorPriceTier1.Maximum)
                {
                    dalrotorPriceTier4.Value = (decimal)(tier3 + .01);
                }
            }
            if (dalrotorAutoCorrect.Checked && tier3 <= tier2)
            {
                if ((decimal)(tier3 - .01) >= dalrotorPriceTier1.Minimum)
                {
                    dalrotorPriceTier2.Value = (decimal)(tier3 - .01);
                }
            }
        }

        /// <summary>
        /// Same two-sided rule for tier 4, between tier 3 and tier 5.
        /// </summary>
        private void dalrotorPriceTier4_ValueChanged(object sender, EventArgs e)
        {
            double tier3 = (double)dalrotorPriceTier3.Value;
            double tier4 = (double)dalrotorPriceTier4.Value;
            double tier5 = (double)dalrotorPriceTier5.Value;

            if (dalrotorAutoCorrect.Checked && tier4 >= tier5)
            {
                if ((decimal)(tier4 + .01) <= dalrotorPriceTier1.Maximum)
                {
                    dalrotorPriceTier5.Value = (decimal)(tier4 + .01);
                }
            }
            if (dalrotorAutoCorrect.Checked && tier4 <= tier3)
            {
                if ((decimal)(tier4 - .01) >= dalrotorPriceTier1.Minimum)
                {
                    dalrotorPriceTier3.Value = (decimal)(tier4 - .01);
                }
            }
        }

        /// <summary>
        /// Same two-sided rule for tier 5, between tier 4 and tier 6.
        /// </summary>
        private void dalrotorPriceTier5_ValueChanged(object sender, EventArgs e)
        {
            double tier4 = (double)dalrotorPriceTier4.Value;
            double tier5 = (double)dalrotorPriceTier5.Value;
            double tier6 = (double)dalrotorPriceTier6.Value;

            if (dalrotorAutoCorrect.Checked && tier5 >= tier6)
            {
                if ((decimal)(tier5 + .01) <= dalrotorPriceTier1.Maximum)
                {
                    dalrotorPriceTier6.Value = (decimal)(tier5 + .01);
                }
            }
            if (dalrotorAutoCorrect.Checked && tier5 <= tier4)
            {
                if ((decimal)(tier5 - .01) >= dalrotorPriceTier1.Minimum)
                {
                    dalrotorPriceTier4.Value = (decimal)(tier5 - .01);
                }
            }
        }

        /// <summary>
        /// Same two-sided rule for tier 6, between tier 5 and tier 7.
        /// </summary>
        private void dalrotorPriceTier6_ValueChanged(object sender, EventArgs e)
        {
            double tier5 = (double)dalrotorPriceTier5.Value;
            double tier6 = (double)dalrotorPriceTier6.Value;
            double tier7 = (double)dalrotorPriceTier7.Value;

            if (dalrotorAutoCorrect.Checked && tier6 >= tier7)
            {
                if ((decimal)(tier6 + .01) <= dalrotorPriceTier1.Maximum)
                {
                    dalrotorPriceTier7.Value = (decimal)(tier6 + .01);
                }
            }
            if (dalrotorAutoCorrect.Checked && tier6 <= tier5)
            {
                if ((decimal)(tier6 - .01) >= dalrotorPriceTier1.Minimum)
                {
                    dalrotorPriceTier5.Value = (decimal)(tier6 - .01);
                }
            }
        }

        /// <summary>
        /// Same two-sided rule for tier 7, between tier 6 and tier 8.
        /// </summary>
        private void dalrotorPriceTier7_ValueChanged(object sender, EventArgs e)
        {
            double tier6 = (double)dalrotorPriceTier6.Value;
            double tier7 = (double)dalrotorPriceTier7.Value;
            double tier8 = (double)dalrotorPriceTier8.Value;

            if (dalrotorAutoCorrect.Checked && tier7 >= tier8)
            {
                if ((decimal)(tier7 + .01) <= dalrotorPriceTier1.Maximum)
                {
                    dalrotorPriceTier8.Value = (decimal)(tier7 + .01);
                }
            }
            if (dalrotorAutoCorrect.Checked && tier7 <= tier6)
            {
                if ((decimal)(tier7 - .01) >= dalrotorPriceTier1.Minimum)
                {
                    dalrotorPriceTier6.Value = (decimal)(tier7 - .01);
                }
            }
        }

        /// <summary>
        /// Tier 8 is the top of the chain, so it only checks downward. When tier 8 is not above
        /// tier 7, tier 7 is set to 0.01 below tier 8, and that change can ripple down through tier
        /// 7's handler.
        /// </summary>
        private void dalrotorPriceTier8_ValueChanged(object sender, EventArgs e)
        {
            double tier5 = (double)dalrotorPriceTier7.Value;
            double tier6 = (double)dalrotorPriceTier8.Value;

            if (dalrotorAutoCorrect.Checked && tier6 <= tier5)
            {
                if ((decimal)(tier6 - .01) >= dalrotorPriceTier1.Minimum)
                {
                    dalrotorPriceTier7.Value = (decimal)(tier6 - .01);
                }
            }
        }

        private void dalrotorEventsClear_Click(object sender, EventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// Opens the module properties dialog. Only the port state is checked here, not the network
        /// status.
        /// </summary>
        private void qaProperties_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                ModuleProperties moduleProperties = new ModuleProperties();
                // The dialog gets a reference to this form before ShowDialog. ShowDialog is modal
                // and blocks this handler until the dialog closes.
                moduleProperties.setMainScreen(this);
                moduleProperties.ShowDialog();
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        private void qaRefresh_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                // Re-runs the module initialization over the open port.
                initializeModule();
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        private void qaReset_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                // The reset is queued with no network-status check, so it works whether or not the
                // module is joined.
                RSEReset frameToSend = new RSEReset();

                deviceSerialOperations.enqueueCommand(frameToSend);
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        private void qaRestoreDefaults_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                // The restore can only be queued after the user confirms. Any answer other than
                // Yes returns without sending anything.
                DialogResult result = MessageBox.Show("Restoring defaults will wipe all cached data in volatile memory and set all tokens\r\n"
                                                    + "stored in non-volatile memory to their default values. The latter includes the\r\n"
                                                    + "Preconfigured Link Key, Supported Server and Client Clusters, Device ID,\r\n"
                                                    + "Security Options and Custom Profile IDs.\r\n"
                                                    + "\r\n"
                                                    + "The Module will also leave its current network, should it be joined to one, and a\r\n"
                                                    + "software reset will be performed.\r\n"
                                                    + "\r\n"
                                                    + "Would you like to proceed?",
                                                    "Restore Defaults",
                                                    MessageBoxButtons.YesNo,
                                                    MessageBoxIcon.Exclamation);

                if (DialogResult.Yes == result)
                {
                    RSERestoreDefaults frameToSend = new RSERestoreDefaults();

                    deviceSerialOperations.enqueueCommand(frameToSend);
                }
                else
                {
                    return;
                }
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        private void qaScanJoin_Click(object sender, EventArgs e)
        {
            // Passes the same sender and event args on, so any port or network checks are the ones
            // done by scanJoin_Click.
            scanJoin_Click(sender, e);
        }

        private void qaLeaveNetwork_Click(object sender, EventArgs e)
        {
            // Passes the same sender and event args on to leaveNetwork_Click, which does its own
            // checks.
            leaveNetwork_Click(sender, e);
        }

        /// <summary>
        /// Applies one MultiSelect setting to all eighteen event and entry grids. A new grid must
        /// be added to both branches to stay in step.
        /// </summary>
        private void setDataGridMultiSelect(bool multi_select)
        {
            if (false == multi_select)
            {
                networkEventEntries.MultiSelect         = false;
                ddResponseEntries.MultiSelect           = false;
                ddNegResponseEntries.MultiSelect        = false;
                deviceAnnouncementEntries.MultiSelect   = false;
                deviceDescriptorEntries.MultiSelect     = false;
                eventReceivedEntries.MultiSelect        = false;
                eventStartEntries.MultiSelect           = false;
                eventCancelEntries.MultiSelect          = false;
                drlcCachedEventEntries.MultiSelect      = false;
                messageStartEntries.MultiSelect         = false;
                messageCancelEntries.MultiSelect        = false;
                priceReceivedEntries.MultiSelect        = false;
                priceStartEntries.MultiSelect           = false;
                priceCancelEntries.MultiSelect          = false;
                priceCachedEventEntries.MultiSelect     = false;
                zgDeviceEntries.MultiSelect             = false;
                identifyEntries.MultiSelect             = false;
                cMessageReceivedEntries.MultiSelect     = false;
            }
            else
            {
                networkEventEntries.MultiSelect         = true;
                ddResponseEntries.MultiSelect           = true;
                ddNegResponseEntries.MultiSelect        = true;
                deviceAnnouncementEntries.MultiSelect   = true;
                deviceDescriptorEntries.MultiSelect     = true;
                eventReceivedEntries.MultiSelect        = true;
                eventStartEntries.MultiSelect           = true;
                eventCancelEntries.MultiSelect          = true;
                drlcCachedEventEntries.MultiSelect      = true;
                messageStartEntries.MultiSelect         = true;
                messageCancelEntries.MultiSelect        = true;
                priceReceivedEntries.MultiSelect        = true;
                priceStartEntries.MultiSelect           = true;
                priceCancelEntries.MultiSelect          = true;
                priceCachedEventEntries.MultiSelect     = true;
                zgDeviceEntries.MultiSelect             = true;
                identifyEntries.MultiSelect             = true;
                cMessageReceivedEntries.MultiSelect     = true;
            }
        }

        /// <summary>
        /// Turns the quick-access payload text into bytes. Invalid entries are reported in a dialog
        /// and produce an empty array.
        /// </summary>
        private byte[] getCustomPayload()
        {
            // Every rejection path returns this empty array, so an invalid entry and a blank box
            // both produce an empty payload; the caller tells them apart by the entered text.
            byte[] payloadBytes = new byte[0];

            // Blank text skips every check and returns the empty array, which the caller sends as
            // an empty payload.
            string custompayload = qaPayload.Text;
            if (custompayload != "")
            {
                //
                // remove all whitespace
                //
                custompayload = ZigBeeUtilities.removeWhitespace(custompayload);

                //
                // check length
                //
                if ((0 != (custompayload.Length % 2)))
                {
                    // Parity is tested after whitespace removal, so "0A 1B 2" becomes "0A1B2",
                    // five characters, and is rejected.
                    MessageBox.Show("Please include two digits to represent every byte.",
                        "Invalid Message Payload",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Hand);

                    return payloadBytes;
                }

                //
                // check for valid hex
                //
                if (!ZigBeeUtilities.isHexString(custompayload))
                {
                    // Because parity is tested first, text such as "0G" passes the length check
                    // and is rejected here.
                    MessageBox.Show("Please enter valid hexidecimal values for the message payload.",
                        "Invalid Message Payload",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Hand);

                    return payloadBytes;
                }

                //
                // check payload length
                //
                if (custompayload.Length > 160)
                {
                    // The limit is 160 hex characters, which is 80 bytes. An 81-byte entry has 162
                    // characters and is rejected.
                    MessageBox.Show("The payload cannot be greater than 80 bytes.\r\n"
                                  + "Each byte should be separated by a single whitespace.",
                        "Invalid Message Payload",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Hand);

                    return payloadBytes;
                }

                // Conversion only runs after all three checks have passed, so its input is an
                // even-length hex string of at most 160 characters.
                payloadBytes = ZigBeeUtilities.hexStringToByteArray(custompayload);
            }

            return payloadBytes;
        }

        /// <summary>
        /// Sends a generic frame built from the two header controls and the typed payload. There is
        /// no network-status check, only the port check.
        /// </summary>
        private void qaTransmitFrame_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                byte deviceType = 0x00;
                // The payload is read first, so any validation dialog appears before anything is
                // queued.
                byte[] payload = getCustomPayload();

                //
                // get device type
                //
                if (qaDevices.Checked)
                {
                    // 0xFE is used when qaDevices is checked and 0xFF otherwise, so the initial
                    // 0x00 is always overwritten.
                    deviceType = 0xFE;
                }
                else
                {
                    deviceType = 0xFF;
                }

                // An empty payload from non-blank text means getCustomPayload rejected the entry,
                // so nothing is queued.
                if (0 == payload.Length && "" != qaPayload.Text)
                {
                    return;
                }

                // The decimal header controls are cast to byte for the two frame headers, and the
                // payload may be empty.
                RSECommand frameToSend = new RSEGenericFrame(deviceType, (byte)qaPrimaryHeader.Value, (byte)qaSecondaryHeader.Value, payload);

                deviceSerialOperations.enqueueCommand(frameToSend);
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        #endregion

        /// <summary>
        /// Sets up the data display when the form loads. When DisableSerialDisplays is set, the
        /// View menu is also disabled so those displays can't be opened from it.
        /// </summary>
        private void MainScreen_Load(object sender, EventArgs e)
        {
            setDataDisplay();

            if (DisableSerialDisplays)
            {
                viewToolStripMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// Disposes the designer's components container only on an explicit dispose, that is when
        /// disposing is true. base.Dispose always runs afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
