/*
 * Checks the window's table tools against a running module: sampling, resetting max and min,
 * copying the table, saving names and graph boxes, humidity, the delta row, two-point calibration,
 * misaligned frames and the rate column. Most tests attach a module calibrated with slope 1 and
 * offset 0, so each probe keeps its uncalibrated temperature, such as 34.372 for reading 1.0.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZedGraph;
using Label = System.Windows.Forms.Label;

namespace HBTS2.Tests
{
    public class WindowTests
    {
        /// <summary>
        /// Only probe 1 changes, from 1.0 to 1.1, which moves its temperature from 34.372 to
        /// 27.793.
        /// </summary>
        static readonly double[] Changed = { 1.1, 1.05, 1.1, 1.15, 1.2, 0.95, 0.9, 0.85 };

        [Fact]
        public void SampleCopiesTheCurrentValuesOrInCalibrationTheNextRawReadingsOnce()
        {
            using (new Module(ModuleTests.Readings, cal: ModuleTests.Calibrated))
            using (App A = new App())
            {
                A.Attached();
                // The click and the reads share one Invoke, so no frame can change the values
                // between them.
                string[] R = A.Do(() => { A.Click("button1"); return new[] { A.Log, Clipboard.GetText(), A.Column(2) }; });
                string Lines = string.Concat(R[2].Split(' ').Select((t, i) => "#" + (i + 1) + ":\t " + t + "\r\n"));
                // Only the first two characters of the current long time are compared, so the hour
                // must not change while the test runs.
                Assert.StartsWith("Sample @ " + DateTime.Now.ToLongTimeString().Substring(0, 2), R[0]);
                Assert.EndsWith(": \r\n" + Lines, R[0]);
                Assert.Equal(R[0], R[1]);
            }
            using (new Module(ModuleTests.Readings))
            using (App A = new App())
            {
                A.Attached();
                // A dash marks the clipboard so that a new write can be told apart. With an
                // uncalibrated module, Sample copies the next raw readings once, and two later
                // frames must leave the dash in place.
                A.Do(() => Clipboard.SetText("-"));
                A.Click("button1");
                A.Frames(1);
                Assert.Equal(ModuleTests.Raw, A.Clip);
                A.Do(() => Clipboard.SetText("-"));
                A.Frames(2);
                Assert.Equal("-", A.Clip);
            }
        }

        [Fact]
        public void ResetDataRestartsMaxAndMinFromTheNextFrame()
        {
            using (Module M = new Module(ModuleTests.Readings, cal: ModuleTests.Calibrated))
            using (App A = new App())
            {
                A.Attached();
                A.Frames(3);
                M.Set(Changed);
                A.Frames(2);
                // After the change the maximum stays 34.372 and the minimum becomes 27.793; after
                // the reset both restart from 27.793.
                Assert.Equal("34.372 27.793", A.Cell(3, 0) + " " + A.Cell(4, 0));
                A.Click("ResetStoredData");
                A.Frames(2);
                Assert.Equal("27.793 27.793", A.Cell(3, 0) + " " + A.Cell(4, 0));
            }
        }

        [Fact]
        public void CopyTableCopiesTheRows()
        {
            using (new Module(ModuleTests.Readings, cal: ModuleTests.Calibrated))
            using (App A = new App())
            {
                A.Attached();
                string[] R = A.Do(() => { A.Click("CopyTable"); return new[] { Clipboard.GetText(), A.Column(2) }; });
                string[] Rows = R[0].Replace("\r", "").Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
                string[] Current = R[1].Split(' ');
                // Each row is expected to start with its number, an empty location and the current
                // temperature.
                for (int i = 0; i < 8; i++) Assert.StartsWith((i + 1) + "\t\t" + Current[i] + "\t", Rows[i]);
            }
        }

        [Fact]
        public void LocationsAndGraphBoxesAreSavedOnCloseAndClearEmptiesTheNames()
        {
            using (new Module(ModuleTests.Readings, cal: ModuleTests.Calibrated))
            {
                using (App A = new App())
                {
                    A.Attached();
                    A.Do(() => { for (int i = 0; i < 8; i++) A.Grid[1, i].Value = "Room" + i; A.Grid[7, 2].Value = false; });
                    // Keep stops Dispose from restoring the first names and boxes, so the form
                    // saves these on close and the second window loads them.
                    A.Keep = true;
                }
                using (App A = new App())
                {
                    A.Attached();
                    Assert.Equal("Room0 Room1 Room2 Room3 Room4 Room5 Room6 Room7", A.Column(1));
                    Assert.Equal("True True False True True True True True", A.Column(7));
                    Assert.False(A.Do(() => A.Get<ZedGraphControl>("Z").GraphPane.CurveList[2].IsVisible));
                    A.Click("ClearLocationsButton");
                    // Eight empty names joined by single spaces give seven spaces.
                    Assert.Equal(new string(' ', 7), A.Column(1));
                }
            }
        }

        [Fact]
        public void ShowHumidityGivesDryBulbRelativeHumidityAndVapour()
        {
            using (new Module(new[] { 1.0, 1.0, 1.1, 1.15, 1.2, 0.95, 0.9, 0.85 }, cal: ModuleTests.Calibrated))
            using (App A = new App())
            {
                A.Attached();
                string[] Parts = { "RHIndicator", "label2", "label5", "DryChCB", "WetChCB" };
                CheckBox Show = A.Get<CheckBox>("ShowHumid");
                TextBox Indicator = A.Get<TextBox>("RHIndicator");
                A.Do(() => Show.Checked = true);
                Assert.All(Parts, p => Assert.True(A.Do(() => A.Get<Control>(p).Visible)));
                A.Frames(1);
                // Probes 1 and 2 both read 1.0, so dry and wet match at 34.4°C and humidity is
                // 100%; Ch3 at 27.793°C and Ch4 at 24.453°C then give 75.9%.
                Assert.Equal("34.4°C\r\n100.0%\r\n38.5mg/L", A.Do(() => Indicator.Text));
                A.Do(() => { A.Get<ComboBox>("DryChCB").Text = "Ch3"; A.Get<ComboBox>("WetChCB").Text = "Ch4"; });
                A.Frames(1);
                Assert.Equal("27.8°C\r\n75.9%\r\n20.5mg/L", A.Do(() => Indicator.Text));
                A.Do(() => Show.Checked = false);
                Assert.All(Parts, p => Assert.False(A.Do(() => A.Get<Control>(p).Visible)));
            }
        }

        [Fact]
        public void ShowDeltaGivesTheDifferenceOfTwoChannelsInRow9()
        {
            using (new Module(ModuleTests.Readings, cal: ModuleTests.Calibrated))
            using (App A = new App())
            {
                A.Attached();
                ComboBox P = A.Get<ComboBox>("ShowDeltaP"), N = A.Get<ComboBox>("ShowDeltaN");
                // Index 2 minus index 0 is expected to put 27.793 − 34.372 = −6.579, Ch3 minus
                // Ch1, in row 9 (index 8).
                A.Do(() => { A.Get<CheckBox>("ShowDeltaCB").Checked = true; P.SelectedIndex = 2; N.SelectedIndex = 0; });
                Assert.True(A.Do(() => P.Visible && N.Visible));
                A.Frames(1);
                Assert.Equal("-6.579", A.Cell(2, 8));
            }
        }

        [Fact]
        public void CalibrateP1AndP2GiveEachProbesSlopeAndOffset()
        {
            using (Module M = new Module(ModuleTests.Readings))
            using (App A = new App())
            {
                A.Attached();
                A.Frames(1);
                A.Click("Calibrate1");
                // Point 1 is taken at the original readings; point 2 is taken after every reading
                // drops by 0.2, two frames later so that the new values have arrived.
                M.Set(ModuleTests.Readings.Select(r => r - 0.2).ToArray());
                A.Frames(2);
                string[] R = A.Do(() => { A.Click("Calibrate2"); return new[] { A.Log, Clipboard.GetText() }; });
                // Each probe's slope and then its offset, each ending in R, form the line that is
                // copied to the clipboard and also ends the log.
                const string Cal = "#define CalData \"2.98801R-92.7040R3.02145R-83.9394R3.03547R-74.3643R3.02912R-64.0713R3.00088R-53.1461R2.93552R-100.5466R2.86387R-107.3339R2.77279R-112.9166R\"";
                Assert.Equal(Cal, R[1]);
                Assert.EndsWith("\r\n" + Cal, R[0]);
            }
        }

        [Fact]
        public void MisalignedFramesAreDroppedAndReported()
        {
            using (Module M = new Module(ModuleTests.Readings, cal: ModuleTests.Calibrated, interval: 0.12))
            using (App A = new App())
            {
                A.Attached();
                A.Frames(1);
                M.Set(1.1, 1.05, 2.0, 1.15, 1.2, 0.95, 0.9, 0.85);
                Assert.True(App.WaitFor(() => A.Log == "USB data misaligned. Disconnect and reconnect the unit", 20));
                // Probe 1's cell keeps 34.372, although the new reading 1.1 would give 27.793, so
                // the changed frames are not shown.
                Assert.Equal("34.372", A.Cell(2, 0));
            }
        }

        [Fact]
        public void SelectedChannelsAreListedAndRateWaitsForAMinute()
        {
            double[] R = (double[])ModuleTests.Readings.Clone();
            R[7] = 0.732823;
            using (Module M = new Module(R, cal: ModuleTests.Calibrated, interval: 0.12))
            using (App A = new App())
            {
                A.Attached();
                A.Do(() => { A.Grid.ClearSelection(); A.Grid[0, 2].Selected = true; });
                A.Frames(1);
                // Selecting a cell in row 2 lists only Ch3 with its temperature.
                Assert.Equal("Ch3 = 27.793°C  ", A.Do(() => A.Get<Label>("SelectedTempsLabel").Text));
                Assert.Equal("Wait", A.Cell(6, 0));
                // The rate shows Wait until more than a minute of graph time has passed, then
                // 0.0000 while the readings hold steady.
                Assert.True(App.WaitFor(() => A.Cell(6, 0) != "Wait", 60));
                Assert.True(A.Get<double>("GraphTimeSec") > 61);
                Assert.Equal("0.0000", A.Cell(6, 0));
                M.Set(Changed);
                // Probe 1 then falls by 6.579, which the rate is expected to show as -6.5792.
                Assert.True(App.WaitFor(() => A.Cell(6, 0) == "-6.5792", 10), A.Cell(6, 0));
                // Probe 8 was absent until now: its row fills, its rate waits, and the frames go on.
                A.Frames(2);
                // Changed gives probe 8 the reading 0.85, which shows as 44.330.
                Assert.Equal("44.330 Wait", A.Cell(2, 7) + " " + A.Cell(6, 7));
            }
        }
    }
}
