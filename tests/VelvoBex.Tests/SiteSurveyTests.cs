using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VelvoBex.Tests
{
    /// <summary>The Site Survey jobs, run from the program's start against the module stand-in.</summary>
    public class SiteSurveyTests
    {
        /// <summary>
        /// These are the channels the SE preset button should tick. They are listed in ascending
        /// order because SequenceEqual compares them with CheckedChannels, which walks the channels
        /// from 11 upward.
        /// </summary>
        private static readonly int[] SEChannels = { 11, 14, 15, 19, 20, 24, 25 };

        /// <summary>Opens the stand-in's port and waits until its network status has reached MainScreen.</summary>
        internal static void Open(ProgramDriver program, StandIn module)
        {
            // The status is captured before opening so the wait ends on any change, whatever value
            // the status started from.
            var initial = program.Main.NetworkStatus;
            program.Do(() => program.Field<ComboBox>("comPortsDropDown").SelectedItem = module.Link);
            program.Click("openSerialButton");
            ProgramDriver.Wait(() => program.Main.NetworkStatus != initial, "network status");
        }

        private static int[] CheckedChannels(ProgramDriver program)
        {
            // Enumerable.Range(11, 16) yields 11 through 26, the boxes dCh11 to dCh26, so the
            // result is in ascending order.
            return program.Do(() => Enumerable.Range(11, 16).Where(ch => program.Field<CheckBox>("dCh" + ch).Checked).ToArray());
        }

        private static void Check(ProgramDriver program, params int[] channels)
        {
            program.Do(() =>
            {
                // Every box from 11 to 26 is set, not only the listed ones, so calling Check with
                // no channels clears them all.
                for (int ch = 11; ch <= 26; ch++) program.Field<CheckBox>("dCh" + ch).Checked = channels.Contains(ch);
            });
        }

        /// <summary>Runs a scan and returns the grid's rows as text, once scan complete re-enabled the button.</summary>
        private static string[] Scan(ProgramDriver program)
        {
            program.Click("networkDiscoverRequestButton");
            // The button going disabled is the sign that the scan has started. Without this wait,
            // the next line could pass at once on the button that was still enabled from before
            // the click.
            ProgramDriver.Wait(() => !program.Do(() => program.Field<Button>("networkDiscoverRequestButton").Enabled), "scan start", 5);
            ProgramDriver.Wait(() => program.Do(() => program.Field<Button>("networkDiscoverRequestButton").Enabled), "scan complete");
            return Rows(program);
        }

        private static string[] Rows(ProgramDriver program)
        {
            // Skip(1) drops the first cell of each row, and the remaining cell values are joined
            // with single spaces into the strings the tests compare.
            return program.Do(() => program.Field<DataGridView>("networkBeaconResponseDataGridView").Rows.Cast<DataGridViewRow>()
                .Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>().Skip(1).Select(c => c.Value))).ToArray());
        }

        [Fact]
        public void PortListShowsStandInAndKeepsSelectionAcrossRefresh()
        {
            using (var module = new StandIn())
            using (var program = new ProgramDriver())
            {
                Assert.Contains(module.Link, program.Do(() => program.Field<ComboBox>("comPortsDropDown").Items.Cast<string>().ToArray()));
                program.Do(() => program.Field<ComboBox>("comPortsDropDown").SelectedItem = module.Link);
                using (var second = new StandIn())
                {
                    // The refresh runs about every 6 seconds and picks up the port that appeared.
                    ProgramDriver.Wait(() => program.Do(() => program.Field<ComboBox>("comPortsDropDown").Items.Contains(second.Link)), "refresh", 15);
                    Assert.Equal(module.Link, program.Do(() => program.Field<ComboBox>("comPortsDropDown").Text));
                }
            }
        }

        [Fact]
        public void OpenInitializesModuleAndCloseReleasesPort()
        {
            using (var module = new StandIn())
            using (var program = new ProgramDriver())
            {
                Open(program, module);
                foreach (string request in new[] { "RX FE 55 02", "RX FF 00 0B", "RX FE 01 08", "RX FE 01 20", "RX FE 06 20", "RX FE 06 10" })
                {
                    module.WaitFor(request);
                }
                Assert.Equal(1, program.Main.NetworkStatus.Status);

                program.Click("openSerialButton");
                module.WaitFor("CLOSED");
                // After closing, the same button goes back to offering Open.
                Assert.Equal("Open", program.Do(() => program.Field<Button>("openSerialButton").Text));

                // The module is gone while its port is still listed: the port can't be opened.
                module.Dispose();
                program.Click("openSerialButton");
                Assert.Contains("Could not open COM port!", program.CloseMessageBox());
            }
        }

        [Fact]
        public void ChannelPresetsAndDurationMakeTheScanRequest()
        {
            using (var module = new StandIn())
            using (var program = new ProgramDriver())
            {
                program.Click("dCheckSEChannels");
                ProgramDriver.Wait(() => CheckedChannels(program).SequenceEqual(SEChannels), "SE channels");
                program.Click("dClearChannels");
                ProgramDriver.Wait(() => CheckedChannels(program).Length == 0, "cleared channels");
                program.Click("dCheckAllChannels");
                ProgramDriver.Wait(() => CheckedChannels(program).Length == 16, "all channels");

                Open(program, module);
                Check(program, 11, 12, 26);
                program.Do(() => program.Field<ComboBox>("diagnosticScanDurationComboBox").SelectedIndex = 2);
                // This counts the lines logged before the click and passes the count to WaitFor,
                // so earlier traffic is set apart from the scan request.
                int sent = module.Lines.Length;
                program.Click("networkDiscoverRequestButton");
                // Channel n is bit n of the mask, sent low byte first, then the duration code.
                string mask = BitConverter.ToString(BitConverter.GetBytes((1 << 11) | (1 << 12) | (1 << 26))).Replace("-", " ");
                // As a worked example, the mask is 0x04001800, which BitConverter gives as 00 18
                // 00 04 on a little-endian machine. The final 02 follows the duration index 2 set
                // above.
                Assert.StartsWith("RX FE D1 00 05 " + mask + " 02", module.WaitFor("RX FE D1 00", sent));
            }
        }

        [Fact]
        public void ScanFillsGridWithBeaconsOfCheckedChannelsAndClearEmptiesIt()
        {
            using (var module = new StandIn())
            using (var program = new ProgramDriver())
            {
                Open(program, module);
                Check(program, 11, 15);
                // Only channels 11 and 15 are checked, and the grid gets exactly one row for each
                // of them.
                Assert.Equal(new[] { "11 1A2B 00124B0001A2B3C4 True 2 200 -45", "15 3C4D 00124B0005D6E7F8 False 2 150 -62" }, Scan(program));

                program.Click("dClearNetworkBeaconResponseList");
                // The clear button empties the grid before the next scan, so the later result
                // shows only the new rows.
                ProgramDriver.Wait(() => Rows(program).Length == 0, "empty list");

                Check(program, 20, 21);
                // Channels 20 and 21 are checked, but only a row for 20 comes back.
                Assert.Equal(new[] { "20 5E6F 00124B00090A0B0C True 2 90 -78" }, Scan(program));
            }
        }

        [Fact]
        public void ScanRefusedWithoutPortOrChannels()
        {
            using (var module = new StandIn())
            using (var program = new ProgramDriver())
            {
                program.Click("networkDiscoverRequestButton");
                Assert.Contains("COM Port not open!", program.CloseMessageBox());

                Open(program, module);
                Check(program);
                program.Click("networkDiscoverRequestButton");
                Assert.Contains("Please select at least one channel.", program.CloseMessageBox());
                // Neither refusal sent a scan request to the module.
                Assert.DoesNotContain(module.Lines, l => l.StartsWith("RX FE D1 00"));
            }
        }

        [Fact]
        public void ScanWithJoinedModuleSendsLeaveThenScans()
        {
            using (var module = new StandIn("--joined"))
            using (var program = new ProgramDriver())
            {
                Open(program, module);
                Assert.Equal(0, program.Main.NetworkStatus.Status);
                program.Click("networkDiscoverRequestButton");
                Assert.Contains("Network Discovery Requests may only be issued prior to joining a network", program.CloseMessageBox());
                // After the refusal message is dismissed, the program sends the leave request and
                // the status drops to 1, which lets the next scan go ahead.
                module.WaitFor("RX FE 01 04");
                ProgramDriver.Wait(() => program.Main.NetworkStatus.Status == 1, "network down");

                Check(program, 15);
                Assert.Equal(new[] { "15 3C4D 00124B0005D6E7F8 False 2 150 -62" }, Scan(program));
            }
        }

        [Fact]
        public void ClosingTheWindowEndsTheProgramAndReleasesThePort()
        {
            using (var module = new StandIn())
            using (var program = new ProgramDriver())
            {
                Open(program, module);
                Assert.True(program.CloseSurvey(), "the program did not end");
                module.WaitFor("CLOSED");
            }
        }
    }
}
