using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using GenericHid;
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
        public void StartWithoutTheMouseShowsTheNoDeviceBackgroundUntilItIsPluggedIn()
        {
            using (FrmMainHost host = new FrmMainHost())
            {
                host.Start(false);
                Assert.False(host.Invoke(f => f.hid.isDeviceDetected));
                // noFindX100USB is raised over the buttons, only help, minimise and close above it.
                Assert.Equal(3, host.Invoke(f => f.Controls.GetChildIndex(FrmMainHost.FieldOf<PictureBox>(f, "picBack"))));
                Assert.Equal(System.Drawing.Color.FromArgb(19, 15, 19), host.Invoke(f => FrmMainHost.FieldOf<Control>(f, "picHelp").BackColor));
                Assert.Empty(host.OutputReports());

                // Plugged in later: the configuration and then the handshake go out, the main background returns.
                Directory.CreateDirectory(host.DevicePath);
                Assert.True(FrmMainHost.WaitFor(() => host.OutputReports().Contains("06 C4 01 01 00 00 00 00")));
                Assert.Equal(3, host.OutputReports().Count(r => r.StartsWith("06 CB")));
                Assert.True(host.Invoke(f => f.Controls.GetChildIndex(FrmMainHost.FieldOf<PictureBox>(f, "picBack")) == f.Controls.Count - 1));
            }
        }

        [Fact]
        public void ClosingHidesToTheTrayAndTheTrayOrTheShowMessageBringsItBack()
        {
            using (FrmMainHost host = new FrmMainHost())
            {
                host.Start(true);
                // Message 1125 with lParam 101, what a second start posts to the first.
                Assert.True(host.Invoke(f => FileIO.PostMessage(f.Handle, 1125, 0, 101)));
                Assert.True(FrmMainHost.WaitFor(() => host.Invoke(f => f.Visible)));

                FormClosingEventArgs closing = new FormClosingEventArgs(CloseReason.UserClosing, false);
                host.Call("FrmMain_FormClosing", null, closing);
                Assert.True(closing.Cancel);
                Assert.False(host.Invoke(f => f.Visible));

                host.Call("notifyIcon_MouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                Assert.True(host.Invoke(f => f.Visible));
                // Minimising (toolMin_Click/picMin_Click) needs a window manager; Xvfb has none.
            }
        }

        [Fact]
        public void TheSettingsWindowSavesTheWheelModeAndSendsItAndHelpOpens()
        {
            using (FrmMainHost host = new FrmMainHost())
            {
                host.Start(true);
                host.Call("picSet_Click", null, EventArgs.Empty);
                host.Invoke(f =>
                {
                    AlvovoAdvanced advanced = Application.OpenForms.OfType<AlvovoAdvanced>().Single();
                    FrmMainHost.FieldOf<RadioButton>(advanced, "rbWheelCmd").Checked = true;
                    FrmMainHost.CallOn(advanced, "btnSure_Click", null, EventArgs.Empty);
                });
                Assert.Equal(1, host.Invoke(f => f.hid.wheelMode));
                Assert.Empty(host.Invoke(f => Application.OpenForms.OfType<AlvovoAdvanced>().ToArray()));
                XmlDocument doc = new XmlDocument();
                doc.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dataBase", "AppParameter", "Advanced.xml"));
                Assert.Equal("1", doc.SelectSingleNode("//WheelMode").InnerText);
                Assert.Contains("06 C4 01 01 00 00 01 00", host.OutputReports());

                host.Call("picHelp_Click", null, EventArgs.Empty);
                Assert.True(host.Invoke(f => Application.OpenForms.OfType<AlvovoHelp>().Single().Visible));
            }
        }
    }
}
