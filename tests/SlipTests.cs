/*
 * Checks the duration control's step change around 5, and that an unconnected probe on a
 * calibrated module is dropped from the grid and the graph.
 */
using System.Windows.Forms;
using Xunit;
using ZedGraph;

namespace HBTS2.Tests
{
    public class SlipTests
    {
        [Fact]
        public void GraphDurationStepsDownFrom5To4AndBackUpBy5()
        {
            using (App A = new App())
            {
                NumericUpDown D = A.Get<NumericUpDown>("GraphScaleTime");
                A.Do(() => D.Value = 5);
                // From 5 the step is expected to drop to 1, and two up presses from 4 reach 10, so
                // the step grows back to 5 on the way.
                A.Do(() => D.DownButton());
                Assert.Equal(4m, A.Do(() => D.Value));
                Assert.Equal(1m, A.Do(() => D.Increment));
                A.Do(() => D.UpButton());
                A.Do(() => D.UpButton());
                Assert.Equal(10m, A.Do(() => D.Value));
                Assert.Equal(10.0, A.Do(() => A.Get<ZedGraphControl>("Z").GraphPane.XAxis.Scale.Max));
            }
        }

        [Fact]
        public void UnconnectedProbeOnACalibratedModuleIsNotUsed()
        {
            // Every probe has slope 2 and offset 1, so probe 1 shows 2 × 34.372 + 1 = 69.744,
            // while probe 2, reading 0.732823, is marked not used.
            using (Module M = new Module(new[] { 1.0, 0.732823, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0 }, cal: "2R1R2R1R2R1R2R1R2R1R2R1R2R1R2R1R"))
            using (App A = new App())
            {
                A.Attached();
                Assert.Equal("(not used)", A.Cell(1, 1));
                Assert.Equal("False", A.Cell(7, 1));
                Assert.Equal(0, A.Do(() => A.Get<ZedGraphControl>("Z").GraphPane.CurveList[1].Points.Count));
                Assert.Equal("69.744", A.Cell(2, 0));
            }
        }
    }
}
