using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ControlExs;
using HIDClass.Entity;
using X100.Entity;
using Xunit;

namespace X100.Tests.Client
{
    /// <summary>
    /// Jobs 7 (record a macro with and without delays) and 9 (wheel-button commands, battery, self-test
    /// report) through FrmMain, the command editor's macro panel and the device stand-in.
    /// </summary>
    public class MacroDeviceJobsTests
    {
        private const int KeyDown = 0x100, KeyUp = 0x101;

        /// <summary>
        /// Posts a key message to Mono's message queue, where the message filter feeding the keyboard hook sees it.
        /// </summary>
        private static void PostKey(FrmMainHost host, int msg, Keys key)
        {
            MethodInfo post = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUI").GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                .First(m => m.Name == "PostMessage" && m.GetParameters().Length == 4 && m.GetParameters()[1].ParameterType.IsEnum);
            IntPtr hwnd = host.Invoke(f => f.Handle);
            post.Invoke(null, new object[] { hwnd, Enum.ToObject(post.GetParameters()[1].ParameterType, msg), (IntPtr)(int)key, IntPtr.Zero });
            Thread.Sleep(150);
        }

        /// <summary>Clicking a mouse button opens the editor on its command; the user picks the macro panel.</summary>
        private static AlvovoGrand OpenMacroPanel(FrmMainHost host, int button, int cmdType, string cmdName)
        {
            return host.Invoke(f =>
            {
                AlvovoCommandEdit edit = new AlvovoCommandEdit();
                edit.Owner = f;
                edit.opEntity = new OperateTypeEntity { OperateMode = 1, OperateType = 1, MouseButtonIndex = button };
                edit.cmdEntity = new CmdEntity { cmdType = cmdType, cmdName = cmdName };
                edit.Show();
                FrmMainHost.CallOn(edit, "ShowPanel", 1);
                return edit.Controls.OfType<AlvovoGrand>().First();
            });
        }

        private static void Click(FrmMainHost host, AlvovoGrand grand, string handler)
        {
            host.Invoke(f => FrmMainHost.CallOn(grand, handler, null, EventArgs.Empty));
        }

        private static List<string> Rows(FrmMainHost host, AlvovoGrand grand)
        {
            return host.Invoke(f => FrmMainHost.FieldOf<ListBox>(grand, "listBoxEx").Items.Cast<ListBoxItem>().Select(i => i.Title).ToList());
        }

        private static void Save(FrmMainHost host, AlvovoGrand grand, string name)
        {
            host.Invoke(f => FrmMainHost.FieldOf<TextBox>(grand, "txtCmdName").Text = name);
            Click(host, grand, "btnSure_Click");
        }

        /// <summary>The settings window's macro recording mode (RecordDelay in Advanced.xml).</summary>
        private static void SetRecordDelay(FrmMainHost host, bool delay)
        {
            host.Invoke(f =>
            {
                AlvovoAdvanced advanced = new AlvovoAdvanced();
                advanced.frmMain = f;
                advanced.Show();
                FrmMainHost.FieldOf<CheckBox>(advanced, "chkRecordDelay").Checked = delay;
                FrmMainHost.CallOn(advanced, "btnSure_Click", null, EventArgs.Empty);
            });
        }

        [Fact]
        public void RecordAMacroWithAndWithoutDelays()
        {
            using (FrmMainHost host = new FrmMainHost())
            {
                host.Start(true);
                // Without delays: Ctrl+A on button 1 becomes one chord report (LCtrl bit, HID 'a').
                AlvovoGrand grand = OpenMacroPanel(host, 1, 3, "单击中键");
                Click(host, grand, "btnBegin_Click");
                PostKey(host, KeyDown, Keys.ControlKey);
                PostKey(host, KeyDown, Keys.A);
                PostKey(host, KeyUp, Keys.A);
                PostKey(host, KeyUp, Keys.ControlKey);
                Assert.True(FrmMainHost.WaitFor(() => Rows(host, grand).Count == 2));
                Save(host, grand, "CA");
                Assert.Contains("06 CB 21 01 04 00 00 00", host.OutputReports());

                // With delays: each key event is one report (key, flag<<4|down, event number, time).
                SetRecordDelay(host, true);
                Assert.True(host.Invoke(f => f.hid.isRecordDelay));
                // Saved in Advanced.xml, where the start (ReadWheelMode) reads it back.
                host.Invoke(f => f.hid.isRecordDelay = false);
                host.Call("ReadWheelMode");
                Assert.True(host.Invoke(f => f.hid.isRecordDelay));
                grand = OpenMacroPanel(host, 2, 3, "前进");
                Click(host, grand, "btnBegin_Click");
                PostKey(host, KeyDown, Keys.A);
                PostKey(host, KeyUp, Keys.A);
                Assert.True(FrmMainHost.WaitFor(() => Rows(host, grand).Count == 3));
                Save(host, grand, "A2");
                string[] reports = host.OutputReports();
                Assert.Contains(reports, r => r.StartsWith("06 CB 22 04 21 01"));
                Assert.Contains(reports, r => r.StartsWith("06 CB 22 04 00 02"));

                List<CmdWholeEntity> saved = host.SavedCommands();
                Assert.Equal(1, saved.Single(e => e.MouseButtonIndex == 1 && e.cmdName == "CA").cmdType);
                CmdWholeEntity a2 = saved.Single(e => e.MouseButtonIndex == 2 && e.cmdName == "A2");
                Assert.Equal(new[] { 1, 0 }, a2.CmdContent.Select(c => c.EventStatus));
                Assert.InRange(a2.CmdContent[0].EventTime, 100, 60000);
            }
        }

        [Fact]
        public void RecordingAgainStartsFreshAndStopWithoutKeysEndsIt()
        {
            using (FrmMainHost host = new FrmMainHost())
            {
                host.Start(true);
                SetRecordDelay(host, true);
                AlvovoGrand grand = OpenMacroPanel(host, 2, 3, "前进");
                Click(host, grand, "btnBegin_Click");
                PostKey(host, KeyDown, Keys.B);
                PostKey(host, KeyUp, Keys.B);
                Save(host, grand, "B2");

                // Editing the macro loads it (its last key B); the first press of B is no repeat.
                grand = OpenMacroPanel(host, 2, 1, "B2");
                Click(host, grand, "btnBegin_Click");
                PostKey(host, KeyDown, Keys.B);
                PostKey(host, KeyUp, Keys.B);
                Click(host, grand, "btnStop_Click");
                Assert.Equal("B", Rows(host, grand)[0]);
                Assert.All(host.Invoke(f => FrmMainHost.FieldOf<List<CmdContentEntity>>(grand, "listCmd")), c => Assert.InRange(c.EventTime, 0, 60000));

                // Start then Stop with no key: keys typed afterwards (e.g. the name) are not recorded.
                Click(host, grand, "btnBegin_Click");
                Click(host, grand, "btnStop_Click");
                PostKey(host, KeyDown, Keys.N);
                PostKey(host, KeyUp, Keys.N);
                Thread.Sleep(300);
                Assert.Empty(Rows(host, grand));
            }
        }

        private static CmdWholeEntity Command(int button, int cmdType, CmdContentEntity content)
        {
            content.ID = 6;
            content.CmdID = 203;
            content.MouseButtonIndex = button;
            return new CmdWholeEntity { mode = 1, cmdType = cmdType, cmdName = "cmd" + button, MouseButtonIndex = button, CmdContent = new List<CmdContentEntity> { content } };
        }

        private static void Assign(FrmMainHost host, CmdWholeEntity entity)
        {
            host.Invoke(f =>
            {
                f.liCmdWholeEntity.RemoveAll(e => e.MouseButtonIndex == entity.MouseButtonIndex);
                f.liCmdWholeEntity.Add(entity);
            });
        }

        [Fact]
        public void WheelButtonReportsRunTheirCommandsOnThePc()
        {
            TextWriter stderr = Console.Error;
            StringWriter injected = new StringWriter();
            Console.SetError(TextWriter.Synchronized(injected));
            try
            {
                using (FrmMainHost host = new FrmMainHost())
                {
                    host.Start(true);
                    Func<string[]> lines = () => injected.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.None).Where(l => l.StartsWith("keybd_event") || l.StartsWith("mouse_event")).ToArray();
                    // Button 4 (wParam 2): the hotkey Ctrl+C (LCtrl bit, HID 'c'); button 5 (wParam 1): right click.
                    Assign(host, Command(4, CMDType.WINDOW, new CmdContentEntity { PortType = 2, SpecialKey = 1, NormalKeyOne = 6 }));
                    Assign(host, Command(5, CMDType.MOUSE, new CmdContentEntity { PortType = 1, MouseLightIndex = 2 }));
                    host.AppendInput("06 C5 02 00");
                    Assert.True(FrmMainHost.WaitFor(() => lines().Length == 6));
                    Assert.Equal(new[] { "vk=162 scan=29 flags=1", "vk=67 scan=46 flags=1", "vk=162 scan=29 flags=3", "vk=162 scan=0 flags=2", "vk=67 scan=46 flags=3", "vk=67 scan=0 flags=2" },
                        lines().Select(l => l.Replace("keybd_event ", "")));
                    // Mode 1 runs nothing; mode 0 clicks.
                    host.AppendInput("06 C5 01 01");
                    host.AppendInput("06 C5 01 00");
                    Assert.True(FrmMainHost.WaitFor(() => lines().Length == 8));
                    Assert.StartsWith("mouse_event flags=0x8 ", lines()[6]);
                    Assert.StartsWith("mouse_event flags=0x10 ", lines()[7]);

                    // Text goes through the clipboard; a macro recorded with delays is played back event by event.
                    Assign(host, Command(5, CMDType.TEXT, new CmdContentEntity { PortType = 2, CmdDetail = 250, Content = "hello x100" }));
                    host.AppendInput("06 C5 01 00");
                    host.AppendInput("06 C5 02 00");
                    Assert.True(FrmMainHost.WaitFor(() => lines().Length == 14));
                    Assert.Equal("hello x100", host.Invoke(f => Clipboard.GetText()));
                    SetRecordDelay(host, true);
                    CmdWholeEntity macro = Command(4, CMDType.HONG_KEY, new CmdContentEntity { PortType = 2, KeyValue = 4, EventStatus = 1, EventTime = 50 });
                    macro.CmdContent.Add(new CmdContentEntity { PortType = 2, KeyValue = 4, EventStatus = 0, EventTime = 0 });
                    Assign(host, macro);
                    host.AppendInput("06 C5 02 00");
                    Assert.True(FrmMainHost.WaitFor(() => lines().Length == 18));
                    Assert.Equal(new[] { "vk=65 scan=30 flags=0", "vk=65 scan=30 flags=2", "vk=65 scan=30 flags=2", "vk=65 scan=30 flags=2" },
                        lines().Skip(14).Select(l => l.Replace("keybd_event ", "")));
                }
            }
            finally
            {
                Console.SetError(stderr);
            }
        }

        [Fact]
        public void PowerReportsShowTheBatteryAndSmallRisesAreIgnored()
        {
            using (FrmMainHost host = new FrmMainHost())
            {
                host.Start(true);
                List<string> shown = new List<string>();
                host.Invoke(f =>
                {
                    Label power = FrmMainHost.FieldOf<Label>(f, "lbPower");
                    power.TextChanged += delegate { shown.Add(power.Text); };
                });
                // 500 shows 56%; 502 rises by less than 5 and is ignored; 468 shows 11%.
                host.AppendInput("06 C3 01 F4");
                host.AppendInput("06 C3 01 F6");
                host.AppendInput("06 C3 01 D4");
                Assert.True(FrmMainHost.WaitFor(() => host.Invoke(f => shown.Count) == 2));
                Assert.Equal(new[] { "电量56%", "电量11%" }, host.Invoke(f => shown.ToArray()));
                Assert.Equal("电量:11%", host.Invoke(f => FrmMainHost.FieldOf<NotifyIcon>(f, "notify").Text));

                // A type-3 data report carries the reading in bytes 4 and 5: 530 shows 100%.
                host.AppendInput("06 00 00 03 02 12 00 00");
                Assert.True(FrmMainHost.WaitFor(() => host.Invoke(f => shown.Count) == 3));
                Assert.Equal("电量100%", host.Invoke(f => shown[2]));
            }
        }

        [Fact]
        public void SelfTestAfterTheLinkTurnsWirelessResendsTextCommands()
        {
            using (FrmMainHost host = new FrmMainHost())
            {
                host.Start(true, "link=wired");
                Assign(host, Command(2, CMDType.TEXT, new CmdContentEntity { PortType = 2, CmdDetail = 250, Content = "abc" }));
                // Still wired: nothing to resend.
                host.AppendInput("64 63 00 00 00 00 00 00");
                File.WriteAllText(Path.Combine(host.DevicePath, "device.txt"), "link=wireless");
                host.AppendInput("64 63 00 00 00 00 00 00");
                Assert.True(FrmMainHost.WaitFor(() => host.OutputReports().Contains("06 CB 22 00 00 00 00 00")));
                Thread.Sleep(300);
                Assert.Single(host.OutputReports(), r => r == "06 CB 22 00 00 00 00 00");
                Assert.False(host.Invoke(f => f.hid.LinkType));
            }
        }
    }
}
