using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace X100.Tests.Client
{
    /// <summary>
    /// Jobs 1 (start), 10 (tray) and 11 (settings and help windows) through FrmMain's own handlers.
    /// </summary>
    public class StartTrayHelpTests
    {
        [Fact]
        public void StartWithTheMouseHandshakesAndTheFirstRestoreSendsTheConfiguration()
        {
            using (FrmMainHost host = new FrmMainHost())
            {
                host.Start(true);
                Assert.True(host.Invoke(f => f.hid.isDeviceDetected));
                Assert.False(host.Invoke(f => f.Visible));
                // The main background lies behind the buttons.
                Assert.True(host.Invoke(f => f.Controls.GetChildIndex(FrmMainHost.FieldOf<PictureBox>(f, "picBack")) == f.Controls.Count - 1));
                Assert.True(FrmMainHost.WaitFor(() => host.OutputReports().Contains("06 C4 01 01 00 00 00 00")));

                host.Call("toolMax_Click", null, EventArgs.Empty);
                Assert.True(host.Invoke(f => f.Visible));
                // Buttons 1-3 of the default profile: middle click, back, forward (mouse commands, port 1).
                Assert.True(FrmMainHost.WaitFor(() => host.OutputReports().Count(r => r.StartsWith("06 CB")) == 3));
            }
        }

        [Fact]
        public void StartWithoutTheMouseShowsTheNoDeviceBackground()
        {
            using (FrmMainHost host = new FrmMainHost())
            {
                host.Start(false);
                Assert.False(host.Invoke(f => f.hid.isDeviceDetected));
                // noFindX100USB is raised over the buttons, only help, minimise and close above it.
                Assert.Equal(3, host.Invoke(f => f.Controls.GetChildIndex(FrmMainHost.FieldOf<PictureBox>(f, "picBack"))));
                Assert.Equal(System.Drawing.Color.FromArgb(19, 15, 19), host.Invoke(f => FrmMainHost.FieldOf<Control>(f, "picHelp").BackColor));
                Assert.Empty(host.OutputReports());
            }
        }
    }
}
