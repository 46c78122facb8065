/*
 * Checks, for each module id, that the temperature column shows the expected eight values once the
 * module's readings reach the form. Each case starts a module with that id and readings, then
 * starts the form. It waits for the module to attach and for one more frame, then compares column
 * 2 with its eight cells joined by spaces.
 */
using System.Linq;
using Xunit;

namespace HBTS2.Tests
{
    public class ConversionTests
    {
        // Expected values worked out by hand from the formulas in the form.
        [Theory]
        [InlineData("HBTQ2024001", "0.5 0.525 0.55 0.575 0.6 0.475 0.45 0.425", "34.372 31.091 27.793 24.453 21.043 37.658 40.970 44.330")]
        [InlineData("HBTM2024001", "1.2 1.4 1.6 1.8 2.0 2.2 2.4 2.6", "86.914 79.509 72.957 67.051 61.631 56.568 51.763 47.137")]
        [InlineData("HBTS2023001", "1.2 0.8 0.5 1.0 1.0 1.05 1.1 1.15", "27.048 43.616 60.894 34.855 95.591 93.291 91.376 89.008")]
        [InlineData("HBTS2024010", "1.0 1.05 1.1 1.15 1.2 0.95 0.9 0.85", "47.248 45.979 44.664 43.484 42.319 48.633 50.133 51.758")]
        [InlineData("HBTS2024011", "1.0 1.05 1.1 1.15 1.2 0.95 0.9 0.85", "47.247 45.950 44.703 140.381 37.467 25.000 25.000 25.000")]
        [InlineData("HBTS2020002", "1.0 1.05 1.1 1.15 1.2 0.95 0.9 0.85", "34.372 31.091 27.793 24.453 21.043 37.658 44.330 40.970")]
        public void HardwareAndSerialSelectTheConversion(string id, string readings, string expected)
        {
            // The module is created first, so it is already linked when the form looks for it, and
            // it is disposed only after the form has closed.
            using (new Module(readings.Split(' ').Select(double.Parse).ToArray(), id: id))
            using (App A = new App())
            {
                A.Attached();
                A.Frames(1);
                Assert.Equal(expected, A.Column(2));
            }
        }
    }
}
