using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using AutoUpdate;
using X100.Tests.UpdateService;
using Xunit;

namespace X100.Tests.Client
{
    /// <summary>
    /// Jobs 8 (light), 12 (update prompt), 13 (registration) and 14 (news) through FrmMain's own
    /// handlers; the service is UpdateService hosted in the test.
    /// </summary>
    public class LightNewsJobsTests
    {
        private static string DataFile(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dataBase", name);
        }

        [Fact]
        public void LightDialogSavesLightXmlSendsTheReportAndChangesThePicture()
        {
            using (FrmMainHost host = new FrmMainHost())
            {
                host.Start(true);
                object before = host.Invoke(f => FrmMainHost.FieldOf<PictureBox>(f, "picGif").Image);
                // picGif_Click shows the dialog modally, so it runs queued; the dialog is driven from here.
                host.Post(null, "picGif_Click", null, EventArgs.Empty);
                host.Open<LannerioLightSet>();
                host.Invoke(f =>
                {
                    LannerioLightSet light = Application.OpenForms.OfType<LannerioLightSet>().Single();
                    FrmMainHost.CallOn(light, "PicCommon_MouseDown", FrmMainHost.FieldOf<Control>(light, "picFour"), new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                    FrmMainHost.FieldOf<RadioButton>(light, "rdClose").Checked = true;
                    FrmMainHost.FieldOf<RadioButton>(light, "rdWheelClose").Checked = true;
                    FrmMainHost.CallOn(light, "btnSure_Click", null, EventArgs.Empty);
                });

                Assert.True(FrmMainHost.WaitFor(() => host.Invoke(f => FrmMainHost.FieldOf<PictureBox>(f, "picGif").Image != before)));
                XmlElement light = (XmlElement)Load(DataFile(@"AppParameter/light.xml")).SelectSingleNode("//LightParameter");
                Assert.Equal("4|1|1", light.GetAttribute("Color") + "|" + light.GetAttribute("IsOpenLight") + "|" + light.GetAttribute("IsOpenWheelLight"));
                Assert.Contains("06 CD 08 04 01 01 00 00", host.OutputReports());

                // A command set later on a wheel button sends its light report with the chosen light.
                CommandJobsTests.Edit(host, "btnCommon_MouseDown", host.Invoke(f => FrmMainHost.FieldOf<Control>(f, "btnWheelPre")), 3, null, "qqRadioButton2", "+");
                Assert.Contains("06 CD 08 04 01 00 01 00", host.OutputReports());

                // With no light file yet, OK without a swatch clicked keeps colour 1.
                File.Delete(DataFile(@"AppParameter/light.xml"));
                host.Post(null, "picGif_Click", null, EventArgs.Empty);
                host.Open<LannerioLightSet>();
                host.Invoke(f => FrmMainHost.CallOn(Application.OpenForms.OfType<LannerioLightSet>().Single(), "btnSure_Click", null, EventArgs.Empty));
                Assert.True(FrmMainHost.WaitFor(() => File.Exists(DataFile(@"AppParameter/light.xml"))));
                Assert.Equal("1", ((XmlElement)Load(DataFile(@"AppParameter/light.xml")).SelectSingleNode("//LightParameter")).GetAttribute("Color"));
                Assert.Contains(host.OutputReports(), r => r.StartsWith("06 CD 08 01 "));
            }
        }

        [Fact]
        public void UpdatePromptShowsTheNotesAndDontRemindWritesIsHit()
        {
            using (UpdateServiceServer server = new UpdateServiceServer())
            using (FrmMainHost host = new FrmMainHost())
            {
                host.Start(false);
                server.PointAt(DataFile("UpdateInfro.xml"), "//HttpURLAddress/@URL", "");
                server.Sql("insert into driverInfro values (1,'X100Driver','1.2.0','http://x/','2026-12-01','新增灯光模式');");
                // FrmMain_Load runs the check on its own thread, as here.
                Thread check = new Thread(() => FrmMainHost.CallOn(host.Form, "StartAutoUpdateHit"));
                check.Start();
                AutoUpdateHit prompt = null;
                Assert.True(FrmMainHost.WaitFor(() => (prompt = Application.OpenForms.OfType<AutoUpdateHit>().FirstOrDefault(h => h.Visible)) != null));
                prompt.Invoke((MethodInvoker)delegate
                {
                    Assert.Equal("新增灯光模式", FrmMainHost.FieldOf<TextBox>(prompt, "txt").Text);
                    FrmMainHost.FieldOf<CheckBox>(prompt, "chkHit").Checked = true;
                    FrmMainHost.CallOn(prompt, "pCancel_Click", null, EventArgs.Empty);
                });

                Assert.True(check.Join(5000));
                Assert.Equal("0", ((XmlElement)Load(DataFile("UpdateInfro.xml")).SelectSingleNode("//DriverLocalInfro")).GetAttribute("IsHit"));
            }
        }

        [Fact]
        public void LoadRegistersThisMachineWithTheService()
        {
            using (UpdateServiceServer server = new UpdateServiceServer())
            using (FrmMainHost host = new FrmMainHost())
            {
                host.Start(false);
                server.PointAt(DataFile("UpdateInfro.xml"), "//HttpURLAddress/@URL", "");
                host.Call("FrmMain_Load", null, EventArgs.Empty);

                string mac = new global::X100.Common().getLocalMac();
                Assert.True(FrmMainHost.WaitFor(() => server.Sql("select DriverName, MacAddress from CustomInfro;") == "X100Driver|" + mac));
            }
        }

        [Fact]
        public void NewTaskPopsUpAndTheTrayHistoryListsIt()
        {
            using (UpdateServiceServer server = new UpdateServiceServer())
            using (FrmMainHost host = new FrmMainHost())
            {
                host.Start(false);
                server.PointAt(DataFile("TaskNews.xml"), "//postIP/@value", "GetTaskByPost");
                server.Sql("insert into TaskList values (21,'标题','内容','',NULL,'1','2026-12-01 10:00:00','X100Driver');");

                host.Call("timerTask_Tick", null, EventArgs.Empty);
                Assert.True(host.Invoke(f => Application.OpenForms.OfType<TaskForm>().Single().Visible));
                // The pop-up's click (picLink_Click) reads Application.StartupPath's TaskNews.xml, the
                // test host's folder here, so the click report is not reachable from a test.

                host.Invoke(f => FrmMainHost.FieldOf<ContextMenuStrip>(f, "contextMenuMain").Items.OfType<ToolStripMenuItem>().Single(i => i.Text == "消息列表").PerformClick());
                ListView list = host.Invoke(f => FrmMainHost.FieldOf<ListView>(Application.OpenForms.OfType<FrmMessageList>().Single(), "lvList"));
                Assert.Equal("21|标题", host.Invoke(f => list.Items[0].Text + "|" + list.Items[0].SubItems[1].Text));
            }
        }

        private static XmlDocument Load(string file)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            return doc;
        }
    }
}
