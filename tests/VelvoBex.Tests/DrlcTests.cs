using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DorvoNex.Devices.SmartEnergy;
using Xunit;

namespace VelvoBex.Tests
{
    /// <summary>The received DRLC event override, run through MainScreen's own handler against the module stand-in.</summary>
    public class DrlcTests
    {
        [Fact]
        public void ReceivedEventOptOutThenOptIn()
        {
            using (var module = new StandIn())
            using (var program = new ProgramDriver())
            {
                SiteSurveyTests.Open(program, module);
                MainScreen ms = program.Main;
                // Reads private instance fields by name; a wrong name makes GetField return null
                // and the lookup throws.
                T Get<T>(string name) => (T)typeof(MainScreen).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ms);
                void Call(string name, params object[] arguments) => typeof(MainScreen).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(ms, arguments);
                var grid = Get<DataGridView>("eventReceivedEntries");
                var button = Get<Button>("drlcReceivedOverride");

                // The survey window opened the port that both windows share; the hidden main form's flag follows it.
                typeof(MainScreen).GetField("portOpen", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(ms, true);
                // Selecting the row and setting the current cell are both done because the click
                // handler works on the event in the grid's selection.
                program.Do(() =>
                {
                    Call("useDeviceRSECommand", new RSEDRLCEventReceived { IssuerEventId = 7 });
                    grid.Rows[0].Selected = true;
                    grid.CurrentCell = grid.Rows[0].Cells[0];
                });
                // Later waits skip the lines logged so far, so an earlier frame cannot satisfy
                // them.
                int after = module.Lines.Length;

                // Opting out sends status 0 (opt out), turns the row green and offers opt in.
                program.Do(() => Call("drlcReceivedOverride_Click", button, System.EventArgs.Empty));
                // WaitFor matches by prefix, so only the header, event id and status byte are
                // checked.
                module.WaitFor("RX FE 03 02 0D 07 00 00 00 00", after);
                Assert.Equal(Color.LightGreen, program.Do(() => grid.Rows[0].DefaultCellStyle.BackColor));
                Assert.Equal("Opt In", program.Do(() => button.Text));
                after = module.Lines.Length;

                program.Do(() => Call("drlcReceivedOverride_Click", button, System.EventArgs.Empty));
                module.WaitFor("RX FE 03 02 0D 07 00 00 00 01", after);
                Assert.Equal(Color.White, program.Do(() => grid.Rows[0].DefaultCellStyle.BackColor));
                Assert.Equal("Opt Out", program.Do(() => button.Text));
            }
        }
    }
}
