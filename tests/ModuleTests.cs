/*
 * Starts a module beside the form and checks naming, the calibration box, raw logging, calibrated
 * conversion, the commands sent on close and recovery after the module stops. Readings and Raw are
 * shared with other test classes; Raw is the log text for those readings, each written with six
 * decimals and ending in CRLF.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace HBTS2.Tests
{
    public class ModuleTests
    {
        public static readonly double[] Readings = { 1.0, 1.05, 1.1, 1.15, 1.2, 0.95, 0.9, 0.85 };
        public const string Raw = "1.000000\r\n1.050000\r\n1.100000\r\n1.150000\r\n1.200000\r\n0.950000\r\n0.900000\r\n0.850000\r\n";
        // Slope 1 and offset 0 for every probe, written so that it is not the uncalibrated reply.
        public static readonly string Calibrated = string.Concat(Enumerable.Repeat("1R0.0R", 8));

        [Fact]
        public void UncalibratedModuleIsNamedShowsTheBoxLogsRawReadingsAndIsStoppedOnClose()
        {
            using (Module M = new Module(Readings))
            {
                using (App A = new App())
                {
                    A.Attached();
                    // The id HBTS2024001 is expected to show as serial 2024-001 in the title.
                    Assert.EndsWith("   Serial No. 2024-001 attached", A.Do(() => A.F.Text));
                    Assert.True(A.Do(() => A.Get<GroupBox>("CalibrationGB").Visible));
                    A.Frames(1);
                    Assert.Equal(Raw, A.Log);
                    Assert.Equal("34.372", A.Cell(2, 0));
                    Assert.Equal("27.793", A.Cell(2, 2));
                }
                // Runs after the form has closed: the last two command bytes the module received
                // must be these, with carriage returns dropped.
                Assert.True(App.WaitFor(() => M.Sent.Replace("\r", "").EndsWith("0xC0\n0x43\n"), 5), M.Sent);
            }
        }

        [Fact]
        public void CalibratedModuleHidesTheBoxAndAppliesEachProbesSlopeAndOffset()
        {
            // Probe 1 has slope 2 and offset 1, so 34.372 becomes 2 × 34.372 + 1 = 69.744; probe 2
            // has offset -0.5, so 31.091 becomes 30.591.
            using (Module M = new Module(Readings, cal: "2R1R1R-0.5R1R0R1R0R1R0R1R0R1R0R1R0R"))
            using (App A = new App())
            {
                A.Attached();
                Assert.Contains("s/n 2024-001", A.Log);
                Assert.False(A.Do(() => A.Get<GroupBox>("CalibrationGB").Visible));
                Assert.Equal("69.744", A.Cell(2, 0));
                Assert.Equal("30.591", A.Cell(2, 1));
                Assert.Equal("27.793", A.Cell(2, 2));
            }
        }

        [Fact]
        public void ModuleThatStopsSendingIsReportedAndFoundAgain()
        {
            using (App A = new App())
            {
                // Disposing the module right after it attaches stops its data, which the form must
                // report within 15 seconds.
                using (Module M = new Module(Readings)) A.Attached();
                Assert.True(App.WaitFor(() => A.Do(() => A.F.Text).EndsWith("No device detected/attached"), 15));
                Assert.StartsWith("USB Module is not sending data", A.Log);
                Assert.Equal(Color.Red, A.Do(() => A.Get<TextBox>("EventLog").ForeColor));
                using (Module M = new Module(Readings, id: "HBTS2024002"))
                {
                    Assert.True(App.WaitFor(() => A.Do(() => A.F.Text).EndsWith("Serial No. 2024-002 attached"), 20));
                    A.Frames(2);
                }
            }
        }
    }
}
