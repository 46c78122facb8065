/*
 * Saves the logged frames to the clipboard at two rates and checks the header, the row count and
 * the times. Probe 8 reads 0.732823, so it is left out of the header, and the name Oven replaces
 * Ch2.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace HBTS2.Tests
{
    public class SaveDataTests
    {
        [Fact]
        public void SaveLoggedDataCopiesTheKeptFramesOfTheUsedProbes()
        {
            double[] R = (double[])ModuleTests.Readings.Clone();
            R[7] = 0.732823;
            using (Module M = new Module(R))
            using (App A = new App())
            {
                A.Attached();
                A.Do(() => A.Grid[1, 1].Value = "Oven");
                A.Frames(6);
                Func<int, Tuple<int, string[]>> Save = Rate => A.Do(() =>
                {
                    A.Get<ComboBox>("SaveDataRate").SelectedIndex = Rate;
                    A.Click("SaveDataButton");
                    // Graph time and clipboard are read in the same Invoke. With a frame every 0.5
                    // s, N = time × 2 rows were kept, and row k is at k / 120 minutes.
                    return Tuple.Create((int)(A.Get<double>("GraphTimeSec") * 2), Clipboard.GetText().Split(new[] { "\r\n" }, StringSplitOptions.None));
                });
                Tuple<int, string[]> All = Save(0);
                int N = All.Item1;
                string[] Lines = All.Item2;
                Assert.Equal("Time (min)\tCh1\tOven\tCh3\tCh4\tCh5\tCh6\tCh7", Lines[0]);
                Assert.Equal(N + 2, Lines.Length);
                Assert.Equal("", Lines[N + 1]);
                string Row = string.Join("\t", Enumerable.Range(0, 7).Select(i => A.Cell(2, i)));
                Assert.Equal("0.0000\t" + Row, Lines[1]);
                Assert.Equal(((N - 1) / 120.0).ToString("0.0000") + "\t" + Row, Lines[N]);
                Tuple<int, string[]> Seconds = Save(1);
                // Rate 1 keeps every other frame: for N = 13 there are 7 rows, plus the header and
                // the trailing empty line, giving 9.
                Assert.Equal((Seconds.Item1 + 1) / 2 + 2, Seconds.Item2.Length);
                Assert.StartsWith((2 / 120.0).ToString("0.0000") + "\t", Seconds.Item2[2]);
            }
        }
    }
}
