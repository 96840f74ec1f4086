using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using ControlExs;
using HIDClass.Entity;
using Xunit;

namespace X100.Tests.Client
{
    /// <summary>
    /// Jobs 5 (command library: add, edit, delete each type) and 6 (mouse buttons: editor, drag, reset one,
    /// reset all) through FrmMain's handlers, the modal command editor and its panels, and the device stand-in.
    /// </summary>
    public class CommandJobsTests
    {
        private static readonly MouseEventArgs Left = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);

        /// <summary>Shows a command type's panel in the open editor, fills it (name, value pairs: text, or "+"/"-" for a check) and presses 确定.</summary>
        private static UserControl Sure(FrmMainHost host, int type, Action<UserControl> fill, params string[] values)
        {
            AlvovoCommandEdit edit = host.Open<AlvovoCommandEdit>();
            UserControl panel = host.Invoke(f =>
            {
                FrmMainHost.CallOn(edit, "ShowPanel", type);
                UserControl p = FrmMainHost.FieldOf<UserControl[]>(edit, "panels")[type];
                if (fill != null)
                    fill(p);
                for (int i = 0; i < values.Length; i += 2)
                {
                    Control c = FrmMainHost.FieldOf<Control>(p, values[i]);
                    if (c is RadioButton)
                        ((RadioButton)c).Checked = values[i + 1] == "+";
                    else if (c is CheckBox)
                        ((CheckBox)c).Checked = values[i + 1] == "+";
                    else
                        c.Text = values[i + 1];
                }
                return p;
            });
            host.Post(panel, "btnSure_Click", null, EventArgs.Empty);
            return panel;
        }

        /// <summary>Opens the editor through a FrmMain handler and saves the filled panel; the editor must close.</summary>
        internal static void Edit(FrmMainHost host, string handler, object sender, int type, Action<UserControl> fill, params string[] values)
        {
            ManualResetEvent done = host.Post(null, handler, sender, sender is ImageButton ? Left : EventArgs.Empty);
            Sure(host, type, fill, values);
            if (!done.WaitOne(3000))
                Assert.Fail("editor refused: " + host.Answer(DialogResult.OK));
        }

        /// <summary>Records keys in the macro panel as the keyboard hook reports them.</summary>
        private static Action<UserControl> Record(params Keys[] keys)
        {
            return p =>
            {
                FrmMainHost.CallOn(p, "btnBegin_Click", null, EventArgs.Empty);
                IntPtr msg = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(global::X100.Common.KeyMSG)));
                foreach (Keys key in keys)
                    foreach (int wParam in new[] { 0x100, 0x101 })
                    {
                        Marshal.StructureToPtr(new global::X100.Common.KeyMSG { vkCode = (int)key }, msg, false);
                        FrmMainHost.CallOn(p, "KeyboardHookProc", 0, wParam, msg);
                    }
                Marshal.FreeHGlobal(msg);
            };
        }

        /// <summary>Presses the library button with this caption (it becomes the selected command).</summary>
        private static ImageButton Select(FrmMainHost host, string caption)
        {
            return host.Invoke(f =>
            {
                ImageButton btn = FrmMainHost.FieldOf<Panel>(f, "plCommand").Controls.OfType<ImageButton>().Single(b => b.Text == caption);
                FrmMainHost.CallOn(f, "imageButton_MouseDown", btn, Left);
                FrmMainHost.CallOn(f, "imageButton_MouseUp", btn, Left);
                return btn;
            });
        }

        private static string[] Library(FrmMainHost host)
        {
            return host.Invoke(f => FrmMainHost.FieldOf<Panel>(f, "plCommand").Controls.Cast<Control>().Select(b => b.Text + ":" + b.Tag).ToArray());
        }

        private static ImageButton Button(FrmMainHost host, string name)
        {
            return host.Invoke(f => FrmMainHost.FieldOf<ImageButton>(f, name));
        }

        private static int Count(FrmMainHost host, string report)
        {
            return host.OutputReports().Count(r => r == report);
        }

        [Fact]
        public void CommandLibraryAddEditDeleteEachType()
        {
            using (FrmMainHost host = new FrmMainHost())
            {
                host.Start(true);
                Edit(host, "picAdd_Click", null, 1, Record(Keys.A, Keys.B), "txtCmdName", "mac");
                Edit(host, "picAdd_Click", null, 2, null, "txtCmdName", "greet", "txtContent", "Hello");
                Edit(host, "picAdd_Click", null, 3, null, "qqRadioButton2", "+");
                Edit(host, "picAdd_Click", null, 4, null, "qqRadioButton9", "+");
                Edit(host, "picAdd_Click", null, 5, null, "txtCmdName", "site", "chkWayTwo", "+", "txtAddress", "www.example.com");
                Edit(host, "picAdd_Click", null, 6, null, "qqRadioButton15", "+");
                Assert.Equal(new[] { "mac:1", "greet:2", "单击右键:3", "计算器:4", "site:5", "复制:6" }, Library(host));
                Assert.Equal(new[] { "mac", "greet", "单击右键", "计算器", "site", "复制" }, host.SavedCommands().Where(e => e.mode == 0).Select(e => e.cmdName));

                // Edit: the editor opens on the command's panel with its content; a hotkey may become a media command.
                Select(host, "greet");
                Edit(host, "toolStripEdit_Click", null, 2, p => Assert.Equal("Hello", FrmMainHost.FieldOf<Control>(p, "txtContent").Text), "txtContent", "Bye");
                Select(host, "复制");
                Edit(host, "toolStripEdit_Click", null, 4, null, "qqRadioButton4", "+");
                Select(host, "site");
                Edit(host, "toolStripEdit_Click", null, 5, p => Assert.True(FrmMainHost.FieldOf<RadioButton>(p, "chkWayTwo").Checked), "txtAddress", "www.example.org");

                // Delete: the OK/Cancel box's OK removes the command from the panel and the file.
                Select(host, "单击右键");
                ManualResetEvent deleted = host.Post(null, "picDel_Click", null, EventArgs.Empty);
                Assert.Equal("是否删除该命令？", host.Answer(DialogResult.OK));
                Assert.True(deleted.WaitOne(5000));
                Assert.Equal(new[] { "mac:1", "greet:2", "计算器:4", "site:5", "静音:4" }, Library(host));
                List<CmdWholeEntity> library = host.SavedCommands().Where(e => e.mode == 0).ToList();
                Assert.Equal(new[] { "mac", "greet", "计算器", "site", "静音" }, library.Select(e => e.cmdName));
                Assert.Equal(new[] { "Bye", "www.example.org" }, library.Where(e => e.cmdType == 2 || e.cmdType == 5).Select(e => e.CmdContent[0].Content));
            }
        }

        [Fact]
        public void MouseButtonsEditorDragResetOneResetAll()
        {
            using (FrmMainHost host = new FrmMainHost())
            {
                host.Start(true);
                // The editor: a click on the middle button opens it on its mouse command; Ctrl+C goes to button 1.
                Edit(host, "btnCommon_MouseDown", Button(host, "btnWheelMiddle"), 6,
                    p => Assert.True(FrmMainHost.FieldOf<RadioButton>(p.ParentForm.Controls.OfType<AlvovoMouse>().Single(), "qqRadioButton3").Checked), "qqRadioButton15", "+");
                Assert.Equal("复制", Button(host, "btnWheelMiddle").Text);
                Assert.Contains("06 CB 21 01 06 00 00 00", host.OutputReports());

                // Drag: the second library command (mute) carried out of the library onto the back button.
                Edit(host, "picAdd_Click", null, 4, null, "qqRadioButton9", "+");
                Edit(host, "picAdd_Click", null, 4, null, "qqRadioButton4", "+");
                ImageButton mute = Select(host, "静音"), back = Button(host, "btnLeftBack");
                host.Invoke(f => FrmMainHost.CallOn(f, "imageButton_MouseMove", mute, new MouseEventArgs(MouseButtons.Left, 0, 200, 5, 0)));
                host.Invoke(f => FrmMainHost.CallOn(f, "btnCommon_MouseEnter", back, EventArgs.Empty));
                Assert.Equal("静音", back.Text);
                Assert.Contains("06 CB 23 00 FF E2 00 00", host.OutputReports());
                Assert.Equal("静音", host.SavedCommands().Single(e => e.MouseButtonIndex == 3).cmdName);

                // Reset one: the button's right-click menu 还原, answered Yes.
                int sent = Count(host, "06 CB 13 02 00 00 00 00");
                host.Invoke(f => FrmMainHost.CallOn(f, "btnCommon_MouseDown", back, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0)));
                ManualResetEvent reset = host.Post(null, "toolStripDelete_Click", null, EventArgs.Empty);
                Assert.Equal("是否还原该命令？", host.Answer(DialogResult.Yes));
                Assert.True(reset.WaitOne(5000));
                Assert.Equal("后退", back.Text);
                Assert.Equal(sent + 1, Count(host, "06 CB 13 02 00 00 00 00"));

                // Reset all (一键还原), answered Yes: the middle button is back to its default and sent.
                sent = Count(host, "06 CB 11 01 00 00 00 00");
                reset = host.Post(null, "picReAll_Click", null, EventArgs.Empty);
                Assert.Equal("此操作将还原所有按键功能，是否继续？", host.Answer(DialogResult.Yes));
                Assert.True(reset.WaitOne(5000));
                Assert.Equal("单击中键", Button(host, "btnWheelMiddle").Text);
                Assert.Equal(sent + 1, Count(host, "06 CB 11 01 00 00 00 00"));
                Assert.Equal(new[] { "单击中键", "前进", "后退", "向上滚动", "向下滚动" }, host.SavedCommands().Where(e => e.mode == 1).OrderBy(e => e.MouseButtonIndex).Select(e => e.cmdName));
            }
        }

        [Fact]
        public void PanelsRefuseEmptyNamesTextPathsAndBadUrlsAndClearAMacroOnYes()
        {
            using (FrmMainHost host = new FrmMainHost())
            {
                host.Start(true);
                Edit(host, "picAdd_Click", null, 2, null, "txtCmdName", "greet", "txtContent", "Hello");
                ManualResetEvent closed = host.Post(null, "picAdd_Click", null, EventArgs.Empty);
                Func<int, string[], string> refusal = (type, values) => { Sure(host, type, null, values); return host.Answer(DialogResult.OK); };
                Assert.Equal("当前没有录制命令，请录制命令！", refusal(1, new string[0]));
                Assert.Equal("请输入命令名称！", refusal(2, new[] { "txtCmdName", " ", "txtContent", "x" }));
                Assert.Equal("请输入要复制的内容！", refusal(2, new[] { "txtCmdName", "n", "txtContent", "" }));
                Assert.Equal("最多输入500个字符！", refusal(2, new[] { "txtContent", new string('x', 501) }));
                Assert.Equal("该命令名称在命令库已存在！", refusal(2, new[] { "txtCmdName", "greet", "txtContent", "x" }));
                Assert.Equal("选择的文件或文件夹不能为空！", refusal(5, new[] { "txtCmdName", "s", "chkWayOne", "+", "txtPath", "" }));
                Assert.Equal("选择的文件夹不存在！", refusal(5, new[] { "isFolder", "+", "txtPath", "/no/such/dir" }));
                Assert.Equal("该文件或文件夹不存在！", refusal(5, new[] { "isFolder", "-", "txtPath", "/no/such/file.exe" }));
                Assert.Equal("输入的网址不能为空！", refusal(5, new[] { "chkWayTwo", "+", "txtAddress", "" }));
                Assert.Equal("非合法的URL地址请重新输入！", refusal(5, new[] { "txtAddress", "not a url" }));
                host.Invoke(f => FrmMainHost.CallOn(host.Open<AlvovoCommandEdit>(), "picClose_Click", null, EventArgs.Empty));
                Assert.True(closed.WaitOne(5000));
                Assert.Equal(new[] { "greet:2" }, Library(host));

                // Emptying a button's macro and answering the YesNo box's Yes gives the button its default back.
                ImageButton front = Button(host, "btnLeftFront");
                Edit(host, "btnCommon_MouseDown", front, 1, Record(Keys.A), "txtCmdName", "a");
                Assert.Equal("a", front.Text);
                int sent = Count(host, "06 CB 12 04 00 00 00 00");
                ManualResetEvent cleared = host.Post(null, "btnCommon_MouseDown", front, Left);
                Sure(host, 1, p => FrmMainHost.CallOn(p, "btnClear_Click", null, EventArgs.Empty));
                Assert.Equal("是否清除该宏命令?", host.Answer(DialogResult.Yes));
                Assert.True(cleared.WaitOne(5000));
                Assert.Equal("前进", front.Text);
                Assert.Equal(sent + 1, Count(host, "06 CB 12 04 00 00 00 00"));

                // The cleared button opens again, and holding its default command, is cleared the same way.
                cleared = host.Post(null, "btnCommon_MouseDown", front, Left);
                Sure(host, 1, null);
                Assert.Equal("是否清除该宏命令?", host.Answer(DialogResult.Yes));
                Assert.True(cleared.WaitOne(5000));
                Assert.Equal(sent + 2, Count(host, "06 CB 12 04 00 00 00 00"));
            }
        }
    }
}
