using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VelvoBex.Tests
{
    /// <summary>
    /// The program as Program.Main runs it (MainScreen built on an STA thread, then
    /// Application.Run), with the Site Survey window driven through its own controls.
    /// </summary>
    public sealed class ProgramDriver : IDisposable
    {
        private readonly Thread ui;
        /// <summary>The MainScreen behind the survey window, taken from the window once it shows.</summary>
        public MainScreen Main;
        public SiteSurveyWidget Survey;
        public Exception Error;
        /// <summary>Runs on the program's thread when the MainScreen constructor has returned.</summary>
        public Action<MainScreen> Constructed;

        public ProgramDriver()
        {
            var shown = new ManualResetEventSlim();
            ui = new Thread(() =>
            {
                var watch = new System.Windows.Forms.Timer { Interval = 50 };
                watch.Tick += (s, e) =>
                {
                    Survey = Application.OpenForms.OfType<SiteSurveyWidget>().FirstOrDefault(f => f.Visible && !f.InvokeRequired);
                    if (Survey != null) { Main = Field<MainScreen>("ms"); watch.Stop(); shown.Set(); }
                };
                watch.Start();
                try
                {
                    var screen = new MainScreen(false, true);
                    Constructed?.Invoke(screen);
                    Application.Run(screen);
                }
                catch (Exception e) { Error = e; }
                shown.Set();
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            Assert.True(shown.Wait(120000), "the Site Survey window was not shown");
            Assert.Null(Error);
        }

        public T Field<T>(string name)
        {
            return (T)typeof(SiteSurveyWidget).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Survey);
        }

        public T Do<T>(Func<T> f)
        {
            return (T)Survey.Invoke(f);
        }

        public void Do(Action a)
        {
            Survey.Invoke(a);
        }

        /// <summary>Clicks without waiting, since the click may open a modal message box.</summary>
        public void Click(string button)
        {
            Survey.BeginInvoke((Action)(() => Field<Button>(button).PerformClick()));
        }

        /// <summary>Waits for a message box, closes it and returns its text.</summary>
        public string CloseMessageBox()
        {
            string text = null;
            Wait(() => Do(() =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"));
                if (box == null) return false;
                text = string.Join("|", box.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                    .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(box)));
                box.Close();
                return true;
            }), "a message box");
            return text;
        }

        public static void Wait(Func<bool> condition, string what, int seconds = 30)
        {
            var sw = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(sw.Elapsed.TotalSeconds < seconds, "timed out waiting for " + what);
                Thread.Sleep(50);
            }
        }

        /// <summary>Closes the survey window; true when the program then ends.</summary>
        public bool CloseSurvey()
        {
            Survey.BeginInvoke((Action)Survey.Close);
            return ui.Join(30000);
        }

        /// <summary>Closes what a failed test left open on the program's thread, message boxes first.</summary>
        public void Dispose()
        {
            for (int i = 0; i < 10 && ui.IsAlive; i++)
            {
                Survey.BeginInvoke((Action)(() =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired).Reverse().ToArray()) f.Close();
                }));
                ui.Join(3000);
            }
        }
    }

    /// <summary>The module stand-in (stubs/module_standin.py) run as a process.</summary>
    public sealed class StandIn : IDisposable
    {
        private static int count;
        private readonly Process process;
        private readonly List<string> lines = new List<string>();
        public readonly string Link = "/dev/ttyUSB" + (90 + Interlocked.Increment(ref count));

        public StandIn(string options = "", [CallerFilePath] string caller = "")
        {
            string script = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(caller), "../../stubs/module_standin.py"));
            var info = new ProcessStartInfo("python3", "-u " + script + " --link " + Link + " " + options)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            process = Process.Start(info);
            process.OutputDataReceived += (s, e) => { if (e.Data != null) lock (lines) lines.Add(e.Data); };
            process.BeginOutputReadLine();
            WaitFor("LINK");
        }

        public string[] Lines
        {
            get { lock (lines) return lines.ToArray(); }
        }

        /// <summary>Waits for a line that starts with the prefix and returns it.</summary>
        public string WaitFor(string prefix, int after = 0)
        {
            string found = null;
            ProgramDriver.Wait(() => (found = Lines.Skip(after).FirstOrDefault(l => l.StartsWith(prefix))) != null, "stand-in line " + prefix);
            return found;
        }

        public void Dispose()
        {
            Process.Start("kill", process.Id.ToString()).WaitForExit();
            process.WaitForExit(5000);
            if (File.Exists(Link)) File.Delete(Link);
        }
    }
}
