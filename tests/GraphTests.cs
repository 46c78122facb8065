/*
 * Drives the graph settings through the form's private controls and checks the ZedGraph pane they
 * set. One test changes duration, maximum and minimum and reads the axis scales back. One resets
 * the graph after a few frames from an attached module and checks the curves, the start time and
 * the clock. One toggles a row's graph box and checks its curve's visibility.
 */
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZedGraph;
using Label = System.Windows.Forms.Label;

namespace HBTS2.Tests
{
    public class GraphTests
    {
        [Fact]
        public void DurationMaximumAndMinimumSetTheAxes()
        {
            using (App A = new App())
            {
                NumericUpDown Duration = A.Get<NumericUpDown>("GraphScaleTime"), Max = A.Get<NumericUpDown>("GraphMax"), Min = A.Get<NumericUpDown>("GraphMin");
                GraphPane P = A.Get<ZedGraphControl>("Z").GraphPane;
                A.Do(() => Duration.Value = 30);
                Assert.Equal("30 5 1", A.Do(() => $"{P.XAxis.Scale.Max} {P.XAxis.Scale.MajorStep} {P.XAxis.Scale.MinorStep}"));
                A.Do(() => Duration.Value = 200);
                Assert.Equal("200 30 15", A.Do(() => $"{P.XAxis.Scale.Max} {P.XAxis.Scale.MajorStep} {P.XAxis.Scale.MinorStep}"));
                A.Do(() => { Max.Value = 40; Min.Value = 30; });
                Assert.Equal("40 30 2", A.Do(() => $"{P.YAxis.Scale.Max} {P.YAxis.Scale.Min} {P.YAxis.Scale.MajorStep}"));
                // Setting the minimum to 39.95 is expected to read back as 39.9, which gives a 0.1
                // span with a 0.01 major step.
                A.Do(() => Min.Value = 39.95m);
                Assert.Equal(39.9m, A.Do(() => Min.Value));
                Assert.Equal("40 39.9 0.01", A.Do(() => $"{P.YAxis.Scale.Max} {P.YAxis.Scale.Min} {P.YAxis.Scale.MajorStep}"));
            }
        }

        [Fact]
        public void ResetGraphEmptiesTheCurvesAndRestartsTheClock()
        {
            using (new Module(ModuleTests.Readings, cal: ModuleTests.Calibrated))
            using (App A = new App())
            {
                A.Attached();
                A.Frames(3);
                Label Start = A.Get<Label>("StartTimeLabel");
                CurveList Curves = A.Get<ZedGraphControl>("Z").GraphPane.CurveList;
                string Started = A.Do(() => Start.Text);
                Assert.NotEqual("00h 00m 00s", A.Do(() => A.Get<Label>("GraphTimeLabel").Text));
                // Waits over a second so that the start time set by the reset can differ in its
                // text from the first one.
                Thread.Sleep(1100);
                // Clicking and checking inside one Invoke keeps any frame from adding a point
                // between the reset and the check.
                Assert.True(A.Do(() => { A.Click("ResetGraph"); return Curves.All(c => c.Points.Count == 0); }));
                Assert.True(App.WaitFor(() => A.Do(() => Start.Text) != Started, 5));
                Assert.Equal("00h 00m 00s", A.Do(() => A.Get<Label>("GraphTimeLabel").Text));
                Assert.Equal(0.0, A.Do(() => Curves[0].Points[0].X));
            }
        }

        [Fact]
        public void GraphBoxOfARowHidesAndShowsItsCurve()
        {
            using (App A = new App())
            {
                CurveItem Curve = A.Get<ZedGraphControl>("Z").GraphPane.CurveList[3];
                // OnCellContentClick is protected, so it is called by reflection to raise the same
                // event a click on the cell would; column 7 of row 3 is the graph box for curve 3.
                MethodInfo Click = typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance);
                A.Do(() => { A.Grid.CurrentCell = A.Grid[7, 3]; Click.Invoke(A.Grid, new object[] { new DataGridViewCellEventArgs(7, 3) }); });
                Assert.False(A.Do(() => Curve.IsVisible));
                Assert.Equal("False", A.Cell(7, 3));
                A.Do(() => Click.Invoke(A.Grid, new object[] { new DataGridViewCellEventArgs(7, 3) }));
                Assert.True(A.Do(() => Curve.IsVisible));
                Assert.Equal("True", A.Cell(7, 3));
            }
        }
    }
}
