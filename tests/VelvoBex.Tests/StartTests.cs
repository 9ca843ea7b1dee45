/*
 * Checks startup: a driver runs the program, a hook reads the main screen's private tab and port
 * controls by reflection, and closing the survey must end the run without error.
 */
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace VelvoBex.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartBuildsMainScreenShowsSurveyAndEndsWhenItCloses()
        {
            string[] tabs = null, ports = null;
            using (var program = new ProgramDriver())
            {
                // Set this before CloseSurvey; if the hook never fires, both arrays stay null and
                // the final asserts fail.
                program.Constructed = ms =>
                {
                    // A misspelt field name makes GetField return null, so GetValue throws.
                    T Get<T>(string name) => (T)typeof(MainScreen).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ms);
                    tabs = Get<TabControl>("mainTabControl").TabPages.Cast<TabPage>().Select(t => t.Name).ToArray();
                    ports = Get<ComboBox>("comPortsDropDown").Items.Cast<string>().ToArray();
                };
                Assert.True(program.CloseSurvey(), "the program did not end");
                Assert.Null(program.Error);
            }
            // The developer, diagnostics, pool pump, SE config and HVAC pages are removed.
            Assert.Equal(new[] { "quickDemo", "zigBeeNetworkTab", "seDRandLC", "seMessage", "sePrice", "seSimpleMetering",
                "zclGeneral", "zigBeeAPS", "ota", "custom" }, tabs);
            // Items must equal the machine's serial port names, in the same order.
            Assert.Equal(SerialPort.GetPortNames(), ports);
        }
    }
}
