using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ControlExs;
using Xunit;

namespace X100.Tests.Client
{
    /// <summary>
    /// Jobs 2 (profiles), 3 (import and export) and 4 (print) through FrmMain's handlers, the modal
    /// AlvovoConfig, message box and file dialogs, and the device stand-in.
    /// </summary>
    public class ProfileJobsTests
    {
        private readonly global::X100.Common common = new global::X100.Common();

        /// <summary>Fills the open AlvovoConfig (add or edit) and presses 确定.</summary>
        private static void Config(FrmMainHost host, ManualResetEvent done, string name, string exe, bool locked, string copyFrom = null)
        {
            AlvovoConfig dlg = host.Open<AlvovoConfig>();
            host.Invoke(f =>
            {
                FrmMainHost.FieldOf<TextBox>(dlg, "txtCmdName").Text = name;
                FrmMainHost.FieldOf<TextBox>(dlg, "txtPath").Text = exe;
                FrmMainHost.FieldOf<CheckBox>(dlg, "chkLockConfig").Checked = locked;
                FrmMainHost.FieldOf<CheckBox>(dlg, "chkCopy").Checked = copyFrom != null;
                if (copyFrom != null)
                    FrmMainHost.FieldOf<Label>(dlg, "lbtext").Text = copyFrom;
                FrmMainHost.CallOn(dlg, "btnSure_Click", null, EventArgs.Empty);
            });
            Assert.True(done.WaitOne(5000));
        }

        /// <summary>Types a path into the open Mono file dialog and presses Open/Save; waits for done if given.</summary>
        private static void ChooseFile(FrmMainHost host, ManualResetEvent done, string path)
        {
            Form dlg = null;
            Assert.True(FrmMainHost.WaitFor(() => (dlg = host.Invoke(f => Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.GetType().Name == "DialogForm"))) != null));
            host.Invoke(f =>
            {
                List<Control> all = new List<Control>();
                for (int i = -1; i < all.Count; i++)
                    all.AddRange((i < 0 ? dlg : all[i]).Controls.Cast<Control>());
                // Without the dialog's remembered names the text matches no item, so Mono does not
                // select it all and scroll, which now and then waits forever for an X expose event.
                ComboBox name = all.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                name.Items.Clear();
                name.Text = path;
                all.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            });
            if (done != null)
                Assert.True(done.WaitOne(5000));
        }

        private static PictureBoxEx Slot(FrmMain f, string name)
        {
            return FrmMainHost.FieldOf<PictureBoxEx>(f, name);
        }

        /// <summary>An executable (a copy of sleep) whose process name is the file name without .exe.</summary>
        private static string LinkedExe()
        {
            string exe = Path.Combine(Path.GetTempPath(), "xg" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".exe");
            File.Copy("/bin/sleep", exe);
            Process.Start(new ProcessStartInfo("chmod", "+x " + exe) { UseShellExecute = false }).WaitForExit();
            return exe;
        }

        private string Sent()
        {
            return File.ReadAllText(common.GetConfFileName("DefaultConfig.txt")).Trim('\uFEFF');
        }

        [Fact]
        public void ProfileIsAddedSelectedWithItsButtonsSentEditedAndDeleted()
        {
            string exe = LinkedExe();
            using (FrmMainHost host = new FrmMainHost())
            {
                host.Start(true);
                Config(host, host.Post(null, "AddConfig_Click", null, EventArgs.Empty), "game", exe, false);
                string file = common.GetConfFileName("game.xml");
                Assert.Contains("RelatedApp=\"" + Path.GetFileNameWithoutExtension(exe) + "\"", File.ReadAllText(file));
                Assert.Equal("game", host.Invoke(f => Slot(f, "configTwo").Tag));

                // Its own button 1 (wheel down in place of middle click) goes to the mouse on select.
                string xml = File.ReadAllText(file);
                int at = xml.IndexOf("<SpecialKey>1</SpecialKey>");
                File.WriteAllText(file, xml.Substring(0, at) + "<SpecialKey>16</SpecialKey>" + xml.Substring(at + 26));
                host.Call("configCommon_MouseDown", host.Invoke(f => Slot(f, "configTwo")), new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.True(FrmMainHost.WaitFor(() => host.OutputReports().Contains("06 CB 11 10 00 00 00 00")));
                Assert.Equal("dataBase|game", Sent());

                // Edit: renamed and locked; the selected profile stays the sent one.
                host.Invoke(f => f.temp = Slot(f, "configTwo"));
                Config(host, host.Post(null, "toolConfigEdit_Click", null, EventArgs.Empty), "game2", exe, true);
                Assert.False(File.Exists(file));
                Assert.Contains("IsLockApp=\"1\"", File.ReadAllText(common.GetConfFileName("game2.xml")));
                Assert.Equal("game2", host.Invoke(f => Slot(f, "configTwo").Tag));
                Assert.True(host.Invoke(f => f.liCongfigApp.Single(a => a.ConfigFileName == "game2").IsLock));
                Assert.Equal("dataBase|game2", Sent());

                // Delete on Yes: file, slot and entry go, and the default profile is selected and sent again.
                ManualResetEvent done = host.Post(null, "toolConfigDel_Click", null, EventArgs.Empty);
                Assert.Equal("是否删除该配置文件？", host.Answer(DialogResult.Yes));
                Assert.True(done.WaitOne(5000));
                Assert.False(File.Exists(common.GetConfFileName("game2.xml")));
                Assert.Null(host.Invoke(f => Slot(f, "configTwo").NormalImage));
                Assert.Empty(host.Invoke(f => f.liCongfigApp.ToArray()));
                Assert.Equal("dataBase|dataBase", Sent());
            }
            File.Delete(exe);
        }

        [Fact]
        public void LinkedProgramStartingSwitchesToItsProfileThenTheLockRefusesButtonChanges()
        {
            string exe = LinkedExe();
            Process game = null;
            using (FrmMainHost host = new FrmMainHost())
            {
                host.Start(true);
                Config(host, host.Post(null, "AddConfig_Click", null, EventArgs.Empty), "locked", exe, true);
                Assert.Equal("dataBase|dataBase", Sent());

                game = Process.Start(new ProcessStartInfo(exe, "60") { UseShellExecute = false });
                Assert.True(FrmMainHost.WaitFor(() => Sent() == "dataBase|locked", 8000));
                Assert.True(host.Invoke(f => f.picEx == Slot(f, "configTwo")));

                // Pressing a button to change it: refused with the lock message, no editor.
                ManualResetEvent done = host.Post(null, "btnCommon_MouseDown", host.Invoke(f => FrmMainHost.FieldOf<ImageButton>(f, "btnWheelMiddle")), new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.Equal("该配置文件相应的应用程序正在运行，配置文件已被锁定！", host.Answer(DialogResult.OK));
                Assert.True(done.WaitOne(5000));
                Assert.False(host.Invoke(f => Application.OpenForms.OfType<AlvovoCommandEdit>().Any()));

                // Once the program has ended the profile may be changed again.
                game.Kill();
                game.WaitForExit();
                Assert.False((bool)host.Call("IsAppLock"));

                // With the default profile chosen, the program's next start switches to its profile again.
                host.Call("configCommon_MouseDown", host.Invoke(f => Slot(f, "configOne")), new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.Equal("dataBase|dataBase", Sent());
                Assert.True(FrmMainHost.WaitFor(() => !host.Invoke(f => f.liCongfigApp.Single().IsStart)));
                game = Process.Start(new ProcessStartInfo(exe, "60") { UseShellExecute = false });
                Assert.True(FrmMainHost.WaitFor(() => Sent() == "dataBase|locked", 8000));
                game.Kill();
            }
            File.Delete(exe);
        }

        [Fact]
        public void NewProfileCopiesAnExistingOneAndOnlyProfilesAreOffered()
        {
            string exe = LinkedExe();
            using (FrmMainHost host = new FrmMainHost())
            {
                host.Start(true);
                Config(host, host.Post(null, "AddConfig_Click", null, EventArgs.Empty), "first", exe, false);

                ManualResetEvent done = host.Post(null, "AddConfig_Click", null, EventArgs.Empty);
                AlvovoConfig dlg = host.Open<AlvovoConfig>();
                // The default profile and "first"; not the program's settings files beside them.
                Assert.Equal(new[] { "first", "默认配置文件" }, host.Invoke(f => FrmMainHost.FieldOf<ContextMenuStrip>(dlg, "contextMenu").Items.Cast<ToolStripItem>().Select(i => i.Text).OrderBy(t => t, StringComparer.Ordinal).ToArray()));
                Config(host, done, "second", exe, true, "first");

                string first = File.ReadAllText(common.GetConfFileName("first.xml"));
                string second = File.ReadAllText(common.GetConfFileName("second.xml"));
                Assert.Equal(first.Substring(first.IndexOf("<CmdWholeEntity>")), second.Substring(second.IndexOf("<CmdWholeEntity>")));
                Assert.Contains("IsLockApp=\"1\"", second);
                Assert.Equal("second", host.Invoke(f => Slot(f, "configThree").Tag));

                // Renaming it onto the other profile's name is refused before anything is saved.
                host.Invoke(f => f.temp = Slot(f, "configThree"));
                done = host.Post(null, "toolConfigEdit_Click", null, EventArgs.Empty);
                dlg = host.Open<AlvovoConfig>();
                host.Invoke(f => FrmMainHost.FieldOf<TextBox>(dlg, "txtCmdName").Text = "first");
                host.Post(dlg, "btnSure_Click", null, EventArgs.Empty);
                Assert.Equal("已存在相同名称的文件，请重新命名！", host.Answer(DialogResult.OK));
                Assert.Equal(first, File.ReadAllText(common.GetConfFileName("first.xml")));
                Assert.Equal(second, File.ReadAllText(common.GetConfFileName("second.xml")));
                host.Invoke(f => dlg.Close());
                Assert.True(done.WaitOne(5000));
            }
            File.Delete(exe);
        }

        [Fact]
        public void ExportedProfileImportsIntoAFreeSlotAndReimportOverwritesOnYes()
        {
            string exe = LinkedExe();
            string dir = Path.Combine(Path.GetTempPath(), "x100exp-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            using (FrmMainHost host = new FrmMainHost())
            {
                host.Start(true);
                Config(host, host.Post(null, "AddConfig_Click", null, EventArgs.Empty), "game", exe, false);
                host.Call("configCommon_MouseDown", host.Invoke(f => Slot(f, "configTwo")), new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));

                // Export writes the selected profile where the user chose (".xml" added).
                ChooseFile(host, host.Post(null, "picOutput_Click", null, EventArgs.Empty), Path.Combine(dir, "shared"));
                string shared = Path.Combine(dir, "shared.xml");
                Assert.Equal(File.ReadAllText(common.GetConfFileName("game.xml")), File.ReadAllText(shared));

                // Import under its own name: copied into dataBase, next free slot, app entry added.
                ChooseFile(host, host.Post(null, "picImport_Click", null, EventArgs.Empty), shared);
                Assert.Equal("shared", host.Invoke(f => Slot(f, "configThree").Tag));
                Assert.True(File.Exists(common.GetConfFileName("shared.xml")));
                Assert.Equal(2, host.Invoke(f => f.liCongfigApp.Count));

                // Again, changed: the overwrite is asked and done on Yes, the entry refreshed in place.
                File.WriteAllText(shared, File.ReadAllText(shared).Replace("IsLockApp=\"0\"", "IsLockApp=\"1\""));
                ManualResetEvent done = host.Post(null, "picImport_Click", null, EventArgs.Empty);
                ChooseFile(host, null, shared);
                Assert.Equal("该配置文件已存在，是否覆盖原配置文件？", host.Answer(DialogResult.Yes));
                Assert.True(done.WaitOne(5000));
                Assert.Contains("IsLockApp=\"1\"", File.ReadAllText(common.GetConfFileName("shared.xml")));
                Assert.True(host.Invoke(f => f.liCongfigApp.Single(a => a.ConfigFileName == "shared").IsLock));
                Assert.Equal(2, host.Invoke(f => f.liCongfigApp.Count));

                // Chosen from the profile folder itself: it stays as it was (no copy onto itself).
                string own = File.ReadAllText(common.GetConfFileName("shared.xml"));
                done = host.Post(null, "picImport_Click", null, EventArgs.Empty);
                ChooseFile(host, null, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dataBase", "shared.xml"));
                host.Answer(DialogResult.Yes);
                Assert.True(done.WaitOne(5000));
                Assert.Equal(own, File.ReadAllText(common.GetConfFileName("shared.xml")));

                // A file that is no profile is refused before it is copied.
                string broken = Path.Combine(dir, "broken.xml");
                File.WriteAllText(broken, "<Root RelatedAppPath=\"x.exe\"");
                done = host.Post(null, "picImport_Click", null, EventArgs.Empty);
                ChooseFile(host, null, broken);
                Assert.Equal("该文件不是有效的配置文件，导入配置文件失败！", host.Answer(DialogResult.OK));
                Assert.True(done.WaitOne(5000));
                Assert.False(File.Exists(common.GetConfFileName("broken.xml")));
            }
            Directory.Delete(dir, true);
            File.Delete(exe);
        }

        [Fact]
        public void PrintFillsTheTemplateWithTheButtonsAndOpensItThroughXdgOpen()
        {
            // A stand-in desktop opener first on PATH records what it is asked to open (whole, by a rename).
            string bin = Path.Combine(Path.GetTempPath(), "x100bin-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(bin);
            string opened = Path.Combine(bin, "opened.txt");
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" > " + opened + ".part && mv " + opened + ".part " + opened + "\n");
            Process.Start(new ProcessStartInfo("chmod", "+x " + Path.Combine(bin, "xdg-open")) { UseShellExecute = false }).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                using (FrmMainHost host = new FrmMainHost())
                {
                    host.Start(true);
                    host.Call("picPrint_Click", null, EventArgs.Empty);
                    Assert.True(FrmMainHost.WaitFor(() => File.Exists(opened)));
                    string page = File.ReadAllText(File.ReadAllText(opened).Trim());
                    // Buttons 1-5 of the default profile (HTML-encoded), then its name.
                    foreach (string name in new[] { "单击中键", "前进", "后退", "向上滚动", "向下滚动" })
                        Assert.Contains(System.Net.WebUtility.HtmlEncode(name), page);
                    Assert.Contains("dataBase", page);
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(bin, true);
            }
        }
    }
}
