// Test helpers: the module stand-in (stubs/module.py) as a process of its own, and the form
// created and run as Program runs it, on a thread of its own, driven through Invoke.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using PrecTempNS;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HBTS2.Tests
{
    public sealed class Module : IDisposable
    {
        readonly Process P;
        readonly StringBuilder Output = new StringBuilder();
        readonly string Readings = Path.GetTempFileName();

        public Module(double[] readings, string id = "HBTS2024001", string cal = null, double interval = 0.5)
        {
            Set(readings);
            string Dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(Dir, "stubs/module.py"))) Dir = Path.GetDirectoryName(Dir);
            string Args = $"\"{Dir}/stubs/module.py\" \"{Readings}\" --id {id} --interval {interval}" + (cal == null ? "" : " --cal " + cal);
            P = new Process { StartInfo = new ProcessStartInfo("python3", Args) { UseShellExecute = false, RedirectStandardOutput = true } };
            P.OutputDataReceived += (s, e) => { lock (Output) Output.AppendLine(e.Data); };
            P.Start();
            P.BeginOutputReadLine();
            App.WaitFor(() => Sent.Contains("linked"), 10);
        }

        // The command bytes the form has sent so far, one "0xNN" a line.
        public string Sent { get { lock (Output) return Output.ToString(); } }

        public void Set(params double[] readings)
        {
            string Temp = Readings + ".new";
            File.WriteAllText(Temp, string.Join(" ", readings.Select(r => r.ToString("R", System.Globalization.CultureInfo.InvariantCulture))));
            File.Replace(Temp, Readings, null);
        }

        public void Dispose()
        {
            if (!P.HasExited) Process.Start("kill", P.Id.ToString()).WaitForExit();
            P.WaitForExit();
            File.Delete(Readings);
        }
    }

    public sealed class App : IDisposable
    {
        public readonly HBTSForm F;
        readonly Thread T;

        // The names and graph boxes found at the first start; each window puts them back
        // before it closes (and saves them), unless Keep is set.
        static object[] Found;
        public bool Keep;

        public App()
        {
            // Outside the runner the port scan would reach the machine's own serial ports.
            Assert.True(Environment.GetEnvironmentVariable("HBTS_RUNNER") == "1", "Run the tests through stubs/run.");
            HBTSForm Created = null;
            T = new Thread(() => { Created = new HBTSForm(); Application.Run(Created); });
            T.SetApartmentState(ApartmentState.STA);
            T.Start();
            Assert.True(WaitFor(() => Created != null && Created.IsHandleCreated, 30));
            F = Created;
            if (Found == null) Found = Do(() => Enumerable.Range(0, 8).SelectMany(i => new[] { Grid[1, i].Value, Grid[7, i].Value }).ToArray());
        }

        public T Do<T>(Func<T> f) => (T)F.Invoke(f);
        public void Do(Action a) => F.Invoke(a);

        // A private field of the form: a control, or a value it keeps.
        public T Get<T>(string name) => Do(() => (T)typeof(HBTSForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(F));
        public DataGridView Grid => Get<DataGridView>("TempGrid");
        public string Cell(int column, int row) => Do(() => Convert.ToString(Grid[column, row].Value));
        public string Column(int column) => string.Join(" ", Enumerable.Range(0, 8).Select(i => Cell(column, i)));
        public string Log => Do(() => Get<TextBox>("EventLog").Text);
        public string Clip => Do(() => Clipboard.GetText());
        public void Click(string button) => Do(() => Get<Button>(button).PerformClick());

        // Waits until the form has shown a module's serial number and its first frame.
        public void Attached() => Assert.True(WaitFor(() => Do(() => F.Text.EndsWith(" attached") && Convert.ToString(Grid[2, 0].Value) != ""), 30), Do(() => F.Text));

        // Waits for n more frames, counted by the graph's clock.
        public void Frames(int n)
        {
            double Start = Get<double>("GraphTimeSec");
            Assert.True(WaitFor(() => Get<double>("GraphTimeSec") >= Start + n * 0.5, n + 10));
        }

        public static bool WaitFor(Func<bool> condition, double seconds)
        {
            Stopwatch Watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (Watch.Elapsed.TotalSeconds > seconds) return false;
                Thread.Sleep(50);
            }
            return true;
        }

        public void Dispose()
        {
            if (T.IsAlive) Do(() =>
            {
                for (int i = 0; i < 8 && !Keep; i++) { Grid[1, i].Value = Found[2 * i]; Grid[7, i].Value = Found[2 * i + 1]; }
                F.Close();
            });
            T.Join();
        }
    }
}
