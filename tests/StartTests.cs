/*
 * With no module running, the form must say in its title and in a red log that nothing is
 * attached, and Reset and Sample must leave the start of that log unchanged.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace HBTS2.Tests
{
    public class StartTests
    {
        [Fact]
        public void WithNoModuleTheWindowSaysSoInRedAndSampleAndResetDoNothing()
        {
            using (App A = new App())
            {
                Assert.True(App.WaitFor(() => A.Do(() => A.F.Text).EndsWith("No device detected/attached"), 20));
                Assert.StartsWith("USB Module is not sending data", A.Log);
                Assert.Equal(Color.Red, A.Do(() => A.Get<TextBox>("EventLog").ForeColor));
                A.Click("ResetStoredData");
                A.Click("button1");
                Assert.StartsWith("USB Module is not sending data", A.Log);
            }
        }
    }
}
