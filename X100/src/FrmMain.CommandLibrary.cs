/*
 * Manages the command-library panel of the main form and the form's window messages. AddCommand
 * turns the shared cmdType value into a small image button placed on a four-column grid; focus and
 * mouse handlers swap its images, and MouseDown records the pressed button in imageButtonCommand,
 * which the drag tracking, GetSelectBtn, delete and edit handlers then read, so a press must come
 * first. Dragging outside a button sets cmdMove and highlights whichever of five wheel or side
 * buttons lies under the pointer. WndProc reacts to device arrival and removal and to tray
 * messages, and the remaining helpers build and extend keyboard command entities from virtual key
 * codes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using HIDClass.Entity;
using GenericHid;
using X100.Entity;
using System.Threading;

namespace X100
{
    /// <summary>
    /// 主界面类
    /// </summary>
    public partial class FrmMain : Form
    {
        /// <summary>
        /// 手动添加命令
        /// </summary>
        public void AddCommand()
        {
            // Builds one 111x19 button for the command currently held in the shared cmdType field,
            // so that field must be filled before the call.
            ControlExs.ImageButton imageButton = new ControlExs.ImageButton();
            imageButton.IsSmall = true;
            imageButton.RightToLeftText = true;
            imageButton.BackColor = System.Drawing.Color.Transparent;
            imageButton.DialogResult = System.Windows.Forms.DialogResult.None;
            imageButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // The six type checks are independent ifs, and at most one matches. Each picks a
            // normal/hover image pair and stores the type number as a boxed int in Tag, which the
            // focus, mouse, edit and delete handlers cast or parse back to choose images and find
            // the saved entry.
            if (cmdType.cmdType == 1)
            {
                imageButton.HoverImage = global::X100.Properties.Resources.grandHover;
                imageButton.NormalImage = global::X100.Properties.Resources.grandNormal;
                imageButton.Text = cmdType.cmdName;
                imageButton.Tag = 1;
            }
            if (cmdType.cmdType == 2)
            {
                imageButton.HoverImage = global::X100.Properties.Resources.textHover;
                imageButton.NormalImage = global::X100.Properties.Resources.textNormal;
                imageButton.Text = cmdType.cmdName;
                imageButton.Tag = 2;
            }
            if (cmdType.cmdType == CMDType.MOUSE)
            {
                imageButton.HoverImage = global::X100.Properties.Resources.mouseHover;
                imageButton.NormalImage = global::X100.Properties.Resources.mouseNormal;
                imageButton.Text = cmdType.cmdName;
                imageButton.Tag = 3;
            }
            if (cmdType.cmdType == 4)
            {
                imageButton.HoverImage = global::X100.Properties.Resources.mediaHover;
                imageButton.NormalImage = global::X100.Properties.Resources.mediaNormal;
                imageButton.Text = cmdType.cmdName;
                imageButton.Tag = 4;
            }
            if (cmdType.cmdType == 5)
            {
                imageButton.HoverImage = global::X100.Properties.Resources.fastHover;
                imageButton.NormalImage = global::X100.Properties.Resources.fastNormal;
                imageButton.Text = cmdType.cmdName;
                imageButton.Tag = 5;
            }
            if (cmdType.cmdType == 6)
            {
                imageButton.HoverImage = global::X100.Properties.Resources.hotHover;
                imageButton.NormalImage = global::X100.Properties.Resources.hotNormal;
                imageButton.Text = cmdType.cmdName;
                imageButton.Tag = 6;
            }
            
            // The position must be computed before the button joins plCommand, because
            // GetCommandPosition counts the controls already present and places the new one in the
            // next free cell.
            imageButton.Location = GetCommandPosition();
            // index only grows, so each name is distinct even after buttons are deleted.
            imageButton.Name = "imageButton" + index;
            imageButton.Size = new System.Drawing.Size(111, 19);
            imageButton.TabStop = false;
            imageButton.ToolTipText = imageButton.Text;
            
            imageButton.MouseDown += new System.Windows.Forms.MouseEventHandler(imageButton_MouseDown);
            imageButton.MouseUp += new System.Windows.Forms.MouseEventHandler(imageButton_MouseUp);
            imageButton.MouseMove += new System.Windows.Forms.MouseEventHandler(imageButton_MouseMove);
            imageButton.GotFocus += new EventHandler(imageButton_GotFocus);
            imageButton.LostFocus += new EventHandler(imageButton_LostFocus);
            plCommand.Controls.Add(imageButton);
            index++;
        }

        /// <summary>
        /// Shows the hover image as the normal image while the button has focus, so the selection
        /// stays visible after the pointer leaves it.
        /// </summary>
        private void imageButton_GotFocus(object sender, EventArgs e)
        {
            ControlExs.ImageButton btn = (ControlExs.ImageButton)sender;
            switch ((int)btn.Tag)
            {
                case 1: btn.NormalImage = global::X100.Properties.Resources.grandHover; break;
                case 2: btn.NormalImage = global::X100.Properties.Resources.textHover; break;
                case 3: btn.NormalImage = global::X100.Properties.Resources.mouseHover; break;
                case 4: btn.NormalImage = global::X100.Properties.Resources.mediaHover; break;
                case 5: btn.NormalImage = global::X100.Properties.Resources.fastHover; break;
                case 6: btn.NormalImage = global::X100.Properties.Resources.hotHover; break;
            }

            // Copies the panel's own scroll offset into the custom scroll bar so both agree on
            // which rows are visible.
            vScrollBarEx.Value = plCommand.VerticalScroll.Value;
        }

        /// <summary>
        /// Undoes the highlight set on focus by restoring the plain image for the button's type.
        /// </summary>
        private void imageButton_LostFocus(object sender, EventArgs e)
        {
            ControlExs.ImageButton btn = (ControlExs.ImageButton)sender;
            switch ((int)btn.Tag)
            {
                case 1: btn.NormalImage = global::X100.Properties.Resources.grandNormal; break;
                case 2: btn.NormalImage = global::X100.Properties.Resources.textNormal; break;
                case 3: btn.NormalImage = global::X100.Properties.Resources.mouseNormal; break;
                case 4: btn.NormalImage = global::X100.Properties.Resources.mediaNormal; break;
                case 5: btn.NormalImage = global::X100.Properties.Resources.fastNormal; break;
                case 6: btn.NormalImage = global::X100.Properties.Resources.hotNormal; break;
            }
        }


        #region 鼠标拖拽

        /// <summary>
        /// The pressed button becomes the current selection for the context menu, edit, delete and
        /// GetSelectBtn, whichever mouse button was used.
        /// </summary>
        private void imageButton_MouseDown(object sender, MouseEventArgs e)
        {
            imageButtonCommand = (ControlExs.ImageButton)sender;
            // A left press starts a drag: the cursor becomes the small icon of the command type
            // and the button keeps its highlighted image. Any other button opens the command
            // context menu at the click point.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                switch ((int)imageButtonCommand.Tag)
                {
                    case 1:
                        SetCursor(global::X100.Properties.Resources.smallGrand, new Point(0, 0));
                        imageButtonCommand.NormalImage = global::X100.Properties.Resources.grandHover;
                        break;
                    case 2:
                        SetCursor(global::X100.Properties.Resources.smallText, new Point(0, 0));
                        imageButtonCommand.NormalImage = global::X100.Properties.Resources.textHover;
                        break;
                    case 3:
                        SetCursor(global::X100.Properties.Resources.smallMouse, new Point(0, 0));
                        imageButtonCommand.NormalImage = global::X100.Properties.Resources.mouseHover;
                        break;
                    case 4:
                        SetCursor(global::X100.Properties.Resources.smallMedia, new Point(0, 0));
                        imageButtonCommand.NormalImage = global::X100.Properties.Resources.mediaHover;
                        break;
                    case 5:
                        SetCursor(global::X100.Properties.Resources.smallFast, new Point(0, 0));
                        imageButtonCommand.NormalImage = global::X100.Properties.Resources.fastHover;
                        break;
                    case 6:
                        SetCursor(global::X100.Properties.Resources.smallHot, new Point(0, 0));
                        imageButtonCommand.NormalImage = global::X100.Properties.Resources.hotHover;
                        break;
                }
            }
            else
            {
                this.contextMenuCmd.Show(imageButtonCommand, e.Location);
            } 
        }

        /// <summary>
        /// Only the cursor is reset here; cmdMove stays set until GetSelectBtn or SetStatus clears
        /// it.
        /// </summary>
        private void imageButton_MouseUp(object sender, MouseEventArgs e)
        { 
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// p is the pointer in the form's client coordinates, while e is relative to the button
        /// being dragged.
        /// </summary>
        private void imageButton_MouseMove(object sender, MouseEventArgs e)
        {
            Point p = this.PointToClient(Control.MousePosition);            
            // 111 and 19 match the button size set in AddCommand, so this is true only once the
            // pointer has left the button. Only then does the move count as a drag and the drop
            // targets get hit-tested.
            if (e.X < 0 || e.X > 111 || e.Y < 0 || e.Y > 19)
            {
                cmdMove = true;
                // Each of the five target checks uses strict comparisons, so a pointer exactly on
                // a target's edge counts as outside it. A target under the pointer gets the green
                // background and its hover line image; every other target is reset to the dark
                // color and normal image on each move.
                if (p.X > btnWheelMiddle.Location.X && 
                    p.X < (btnWheelMiddle.Location.X + btnWheelMiddle.Width) &&
                    p.Y > btnWheelMiddle.Location.Y && 
                    p.Y < (btnWheelMiddle.Location.Y + btnWheelMiddle.Height))
                {
                    this.picLineTwo.NormalImage = global::X100.Properties.Resources.WheelMiddleHover;
                    this.btnWheelMiddle.BackColor = Color.FromArgb(138, 197, 62);
                }
                else
                {
                    this.picLineTwo.NormalImage = global::X100.Properties.Resources.WheelMiddleNormal;
                    this.btnWheelMiddle.BackColor = Color.FromArgb(63, 58, 57);
                }

                if (p.X > btnWheelBack.Location.X && 
                    p.X < (btnWheelBack.Location.X + btnWheelBack.Width) &&
                    p.Y > btnWheelBack.Location.Y && 
                    p.Y < (btnWheelBack.Location.Y + btnWheelBack.Height))
                {
                    this.picLineOne.NormalImage = global::X100.Properties.Resources.WheelTopHover;
                    this.btnWheelBack.BackColor = Color.FromArgb(138, 197, 62);
                }
                else
                {
                    this.picLineOne.NormalImage = global::X100.Properties.Resources.WheelTopNormal;
                    this.btnWheelBack.BackColor = Color.FromArgb(63, 58, 57);
                }

                if (p.X > btnWheelPre.Location.X && 
                    p.X < (btnWheelPre.Location.X + btnWheelPre.Width) &&
                    p.Y > btnWheelPre.Location.Y && 
                    p.Y < (btnWheelPre.Location.Y + btnWheelPre.Height))
                {
                    this.picLineThree.NormalImage = global::X100.Properties.Resources.WheelBottomHover;
                    this.btnWheelPre.BackColor = Color.FromArgb(138, 197, 62);
                }
                else
                {
                    this.picLineThree.NormalImage = global::X100.Properties.Resources.WheelBottomNormal;
                    this.btnWheelPre.BackColor = Color.FromArgb(63, 58, 57);
                }

                if (p.X > btnLeftBack.Location.X && 
                    p.X < (btnLeftBack.Location.X + btnLeftBack.Width) &&
                    p.Y > btnLeftBack.Location.Y && 
                    p.Y < (btnLeftBack.Location.Y + btnLeftBack.Height))
                {
                    this.picLineFour.NormalImage = global::X100.Properties.Resources.RightOneHover;
                    this.btnLeftBack.BackColor = Color.FromArgb(138, 197, 62);
                }
                else
                {
                    this.picLineFour.NormalImage = global::X100.Properties.Resources.RightOneNormal;
                    this.btnLeftBack.BackColor = Color.FromArgb(63, 58, 57);
                }

                if (p.X > btnLeftFront.Location.X &&
                    p.X < (btnLeftFront.Location.X + btnLeftFront.Width) &&
                    p.Y > btnLeftFront.Location.Y && 
                    p.Y < (btnLeftFront.Location.Y + btnLeftFront.Height))
                {
                    this.picLineFive.NormalImage = global::X100.Properties.Resources.RightTwoHover;
                    this.btnLeftFront.BackColor = Color.FromArgb(138, 197, 62);
                }
                else
                {
                    this.picLineFive.NormalImage = global::X100.Properties.Resources.RightTwoNormal;
                    this.btnLeftFront.BackColor = Color.FromArgb(63, 58, 57);
                }
            }          
        }

        /// <summary>
        /// Reports the dragged button once: a true cmdMove is consumed and the button returned,
        /// otherwise null. A second call without a new drag gives null.
        /// </summary>
        public ControlExs.ImageButton GetSelectBtn()
        {
            if (cmdMove)
            {
                cmdMove = false;
                return imageButtonCommand;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Cancels a pending drag without reading the selected button.
        /// </summary>
        public void SetStatus()
        {
            cmdMove = false;
        }
        /// <summary>
        /// Builds the cursor from an icon handle made from the bitmap; hotPoint plays no part in
        /// it.
        /// </summary>
        public void SetCursor(Bitmap cursor, Point hotPoint)
        {
            this.Cursor = new Cursor(cursor.GetHicon());
        }

        /// <summary>
        /// 获得当前插入命令的位置
        /// </summary>
        /// <returns></returns>
        public Point GetCommandPosition()
        {
            // Lays buttons out in four columns of width 115 with 9-pixel gaps and rows 31 pixels
            // apart (height 21 plus a 10 gap). With 0 controls, count is 1: x = 0*115 + 9 = 9, y =
            // 0*21 + 1*10 = 10. With 4 controls, count is 5: x = 9, y = 1*21 + 2*10 = 41, the
            // start of row two.
            int x = 0;
            int y = 0;
            int count = plCommand.Controls.Count;
            count = count + 1;
            // A count divisible by 4 is the fourth column, handled apart because count % 4 is 0
            // there. For count 4, x = 381 (3*115 + 9*4) and y = 0*21 + 1*10 = 10, still row one.
            if (count % 4 == 0)
            {
                x = 381;
                y = (count / 4 - 1) * 21 + (count / 4) * 10;
            }
            else
            {
                x = (count % 4 - 1) * 115 + 9 * (count % 4);
                y = (count / 4) * 21 + (count / 4 + 1) * 10;
            }
            // The scroll offset is subtracted because child locations in a scrolled panel are
            // relative to the visible area.
            return new System.Drawing.Point(x, y - plCommand.VerticalScroll.Value);
        }
        #endregion

        #region 弹出菜单操作命令

        /// <summary>
        /// Deletes the selected command after confirmation. The prompt texts come from row 4 of the
        /// language table, with built-in Chinese text when no table is loaded.
        /// </summary>
        private void picDel_Click(object sender, EventArgs e)
        {
            if (imageButtonCommand != null)
            {
                string lan1;
                string lan2;
                if (liLanArr != null)
                {
                    lan1 = liLanArr[4][1];
                    lan2 = liLanArr[4][9];
                }
                else
                {
                    lan1 = "提示";
                    lan2 = "是否删除该命令？";
                }
                if (ControlExs.QQMessageBox.Show(this, lan2, lan1, ControlExs.QQMessageBoxIcon.Question, ControlExs.QQMessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    try
                    {
                        // The saved entry is matched by trimmed button text, mode 0 and the type
                        // number kept in Tag.
                        CmdWholeEntity cwe = liCmdWholeEntity.Find(item => item.cmdName == imageButtonCommand.Text.Trim() &&
                            item.mode == 0 && item.cmdType == int.Parse(imageButtonCommand.Tag.ToString()));
                        // The steps run in order: remove from the stored configuration, then the
                        // in-memory list, then the panel, then clear the selection and re-lay out
                        // the rest. An exception stops the remaining steps and is only logged.
                        commonClass.DeleteCmdData(cwe, sendConfig);//删除配置表XML中的数据
                        liCmdWholeEntity.Remove(cwe);
                        plCommand.Controls.Remove(imageButtonCommand);
                        imageButtonCommand = null;
                        ChangePosition();//改变controls集合中控件的坐标
                    }
                    catch (Exception ex)
                    {
                        HIDCommonClass.WriteInLog("删除命令库异常：" + ex.ToString(), 0);
                    }
                }
            }
            else
            {
                if (liLanArr != null)
                    ControlExs.QQMessageBox.Show(this, liLanArr[4][10], liLanArr[4][1]);
                else
                    ControlExs.QQMessageBox.Show(this, "请选择要删除的命令！", "提示");
            }
            // Runs whether or not anything was deleted or the user cancelled.
            ScrollBar();
        }


        /// <summary>
        /// Recomputes every button's cell from its index in the Controls collection with the same
        /// grid formula as GetCommandPosition. This closes the gap left by a removed button, e.g.
        /// after deleting the first of five, the old fifth moves from (9, 41) to (381, 10).
        /// </summary>
        private void ChangePosition()
        {
            for (int i = 0; i < this.plCommand.Controls.Count; i++)
            {
                int x = 0;
                int y = 0;
                int count = i + 1;
                if (count % 4 == 0)
                {
                    x = 381;
                    y = (count / 4 - 1) * 21 + (count / 4) * 10;
                }
                else
                {
                    x = (count % 4 - 1) * 115 + 9 * (count % 4);
                    y = (count / 4) * 21 + (count / 4 + 1) * 10;
                }
                Control con = this.plCommand.Controls[i];
                
                // Uses the custom scroll bar's value here, not plCommand.VerticalScroll, to
                // correct for the current scroll.
                con.Location = new Point(x, y - vScrollBarEx.Value);
            }
        }

        /// <summary>
        /// Opens the command editor in edit mode for the selected button, passing its text and
        /// type. After OK, the shared cmdType field is read for the new name and type, as in
        /// AddCommand.
        /// </summary>
        private void toolStripEdit_Click(object sender, EventArgs e)
        {
            try
            {
                AlvovoCommandEdit fce = new AlvovoCommandEdit();
                fce.Owner = this;
                OperateTypeEntity opEntity = new OperateTypeEntity();
                opEntity.OperateMode = 0;
                opEntity.OperateType = (int)OperateType.修改;
                CmdEntity comEntity = new CmdEntity();
                comEntity.cmdName = imageButtonCommand.Text;
                comEntity.cmdType = (int)imageButtonCommand.Tag;
                fce.opEntity = opEntity;
                fce.cmdEntity = comEntity;

                if (fce.ShowDialog() == DialogResult.OK)
                {
                    if (imageButtonCommand != null)
                    {
                        imageButtonCommand.Text = cmdType.cmdName;
                        imageButtonCommand.ToolTipText = imageButtonCommand.Text;
                        // A returned type of 0 removes the button from the panel and closes the
                        // grid gap, leaving the stored data to the editor.
                        if (cmdType.cmdType != 0)
                            imageButtonCommand.Tag = cmdType.cmdType;
                        else
                        {
                            plCommand.Controls.Remove(imageButtonCommand);
                            imageButtonCommand = null;
                            ChangePosition();//改变controls集合中控件的坐标
                            return;
                        }
                        // Focus and both images are set to the hover variant, so the edited button
                        // shows as selected after the dialog closes.
                        imageButtonCommand.Focus();
                        switch (cmdType.cmdType)
                        {
                            case 1:
                                imageButtonCommand.NormalImage = global::X100.Properties.Resources.grandHover;
                                imageButtonCommand.HoverImage = global::X100.Properties.Resources.grandHover;
                                break;
                            case 2:
                                imageButtonCommand.NormalImage = global::X100.Properties.Resources.textHover;
                                imageButtonCommand.HoverImage = global::X100.Properties.Resources.textHover;
                                break;
                            case 3:
                                imageButtonCommand.NormalImage = global::X100.Properties.Resources.mouseHover;
                                imageButtonCommand.HoverImage = global::X100.Properties.Resources.mouseHover;
                                break;
                            case 4:
                                imageButtonCommand.NormalImage = global::X100.Properties.Resources.mediaHover;
                                imageButtonCommand.HoverImage = global::X100.Properties.Resources.mediaHover;
                                break;
                            case 5:
                                imageButtonCommand.NormalImage = global::X100.Properties.Resources.fastHover;
                                imageButtonCommand.HoverImage = global::X100.Properties.Resources.fastHover;
                                break;
                            case 6:
                                imageButtonCommand.NormalImage = global::X100.Properties.Resources.hotHover;
                                imageButtonCommand.HoverImage = global::X100.Properties.Resources.hotHover;
                                break;
                        }
                    }
                }
                else
                {
                    // On cancel, focus goes back to the selected button so its highlight is shown
                    // again.
                    if (imageButtonCommand != null)
                        imageButtonCommand.Focus();
                }
            }
            catch (Exception ex)
            {
                HIDCommonClass.WriteInLog("编辑命令库异常：" + ex.ToString(), 0);
            }
        }

        #endregion

       
        /// <summary>
        /// Handles device notifications, tray commands and the custom update message before passing
        /// each message to the base form. An exception is logged, and base.WndProc is then skipped
        /// for that message.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            try
            {
                // For these two message numbers the HID layer updates its detection state. Only a
                // change from the last known state (isHaveDevice) switches the screen, so repeated
                // notifications with no change do nothing.
                if (m.Msg == 537 || m.Msg == 536)
                {
                    hid.OnDeviceChange(m);
                    if (hid.isDeviceDetected != isHaveDevice)
                    {
                        if (hid.isDeviceDetected == true)
                        {
                            isHaveDevice = hid.isDeviceDetected;
                            // The background image's resource name comes from row 0 of the
                            // language table, with a built-in image as fallback. The background
                            // goes behind the controls so the editor becomes usable, and the
                            // caption buttons stay on top.
                            if (liLanArr != null)
                            {
                                picBack.Image = (System.Drawing.Image)global::X100.Properties.Resources.ResourceManager.GetObject(liLanArr[0][4],
                                    global::X100.Properties.Resources.Culture);
                            }
                            else
                            {
                                picBack.Image = global::X100.Properties.Resources.X100Mains;
                            }
                            picBack.SendToBack();
                            picHelp.BringToFront();
                            picMin.BringToFront();
                            picClose.BringToFront();
                            picHelp.BackColor = Color.Black;
                            picMin.BackColor = Color.Black;
                            picClose.BackColor = Color.Black;
                            // Started without the mouse, Load returned before it built the handshake.
                            Common.IsNewVer = hid.isNewVer;
                            outputBufferTo = GetHandshakeData();
                            SendConfigData();
                            if (!this.timer.Enabled)
                                this.timer.Enabled = true;
                            // t is started only once; a sleeping poll is not Running and Start would throw.
                            if (appWatchThread.ThreadState == System.Threading.ThreadState.Unstarted)
                                appWatchThread.Start();
                        }
                        else
                        {
                            // Without a device, a different background is placed in front of
                            // everything, covering the editing controls. Only help, minimize and
                            // close are raised above it and recolored to match.
                            isHaveDevice = hid.isDeviceDetected;
                            if (liLanArr != null)
                            {
                                picBack.Image = (System.Drawing.Image)global::X100.Properties.Resources.ResourceManager.GetObject(liLanArr[0][0],
                                    global::X100.Properties.Resources.Culture);
                            }
                            else
                            {
                                picBack.Image = global::X100.Properties.Resources.noFindX100USB;
                            }
                            picBack.BringToFront();
                            picHelp.BringToFront();
                            picMin.BringToFront();
                            picClose.BringToFront();
                            picHelp.BackColor = Color.FromArgb(19, 15, 19);
                            picMin.BackColor = Color.FromArgb(19, 15, 19);
                            picClose.BackColor = Color.FromArgb(19, 15, 19);
                        }
                    }

                }
                else if (m.Msg == AutoUpdate.AutoUpdateHit.WM_MYCOSTOM)
                {
                    IntPtr lParam = m.LParam;

                    // lParam 101 restores the window from the tray. Attaching this thread's input
                    // to the foreground window's thread lets BringWindowToTop take effect, and
                    // detaching straight after keeps the two input queues separate.
                    if (lParam.ToInt32() == 101)
                    {
                        this.ShowInTaskbar = true;
                        this.WindowState = FormWindowState.Normal;
                        this.Visible = true;
                        this.BringToFront();
                        this.Activate();
                        IntPtr foreWnd = FileIO.GetForegroundWindow();
                        int currentTid = FileIO.GetCurrentThreadId();
                        int foreTid = FileIO.GetWindowThreadProcessId(foreWnd, IntPtr.Zero);
                        FileIO.AttachThreadInput(currentTid, foreTid, true);
                        FileIO.BringWindowToTop(this.Handle);
                        FileIO.AttachThreadInput(currentTid, foreTid, false);
                    }
                    //托盘退出
                    if (lParam.ToInt32() == 100)
                    {
                        // Sends the close data and hides both tray icons before the process is
                        // killed, since nothing after Kill runs.
                        SendCloseData();
                        notify.Visible = false;
                        notifyIcon.Visible = false;
                        Process.GetCurrentProcess().Kill();
                    }
                    // Every custom message, whatever its lParam, is also passed on to OnMyCOSTOM.
                    OnMyCOSTOM(m);
                }

                base.WndProc(ref m);

            }
            catch (Exception ex)
            {
                HIDCommonClass.WriteInLog("消息异常:" + ex.ToString(), 0);
            }
        }


        /// <summary>
        /// 获取一条编程命令
        /// </summary>
        /// <returns></returns>
        private CmdContentEntity GetOldCmdEntity(int keyCode, int MouseButtonIndex)
        {
            // Builds a compatibility keyboard command for one key. The command ID depends on
            // whether the device reports the newer protocol.
            CmdContentEntity item = new CmdContentEntity();
            item.ID = (int)CommandType.兼容命令;
            if (this.hid.isNewVer)
            {
                item.CmdID = (int)CommandType373.键盘_FUNC;
            }
            else
            {
                item.CmdID = (int)CommandID.键盘;
            }
            item.PortType = (int)PortType.键盘_静态码;
            item.MouseButtonIndex = MouseButtonIndex;

            // A normal key is mapped and stored in the first of the four key slots that is still
            // 0. A modifier key instead becomes one bit in SpecialKey and leaves all key slots
            // untouched.
            if (!modifierKeyCodes.Exists(item => item == keyCode))
            {
                if (item.NormalKeyOne == 0)
                {
                    item.NormalKeyOne = commonClass.mapkey((byte)keyCode, 0);
                }
                else if (item.NormalKeyTwo == 0)
                {
                    item.NormalKeyTwo = commonClass.mapkey((byte)keyCode, 0);
                }
                else if (item.NormalKeyThree == 0)
                {
                    item.NormalKeyThree = commonClass.mapkey((byte)keyCode, 0);
                }
                else if (item.NormalKeyFour == 0)
                {
                    item.NormalKeyFour = commonClass.mapkey((byte)keyCode, 0);
                }
            }
            else
            {
                item.SpecialKey = ConvertToSpecialIndex(keyCode);
            }
            return item;
        }
        /// <summary>
        /// 转换为特殊键如LCTRL=1/LSHIFT=2/LALT/RCTRL/RSHIFT/RALT
        /// </summary>
        /// <param name="KeyCode"></param>
        /// <returns></returns>
        private int ConvertToSpecialIndex(int keyCode)
        {
            // Each modifier gets its own bit: left Ctrl, Shift, Alt and Windows use 1, 2, 4, 8,
            // and the right-hand ones use 16, 32, 64, 128. Holding left Ctrl and left Shift
            // together is 1 | 2 = 3. Any other key code gives 0.
            switch (keyCode)
            {
                //Left-Windows   左Window键
                case 91:
                    return 8;
                //Right-Windows  右Window键
                case 92:
                    return 128;
                //Left-Shift   左Shift键
                case 160:
                    return 2;
                //Right-Shift   右Shift键
                case 161:
                    return 32;
                //Left-Ctrl   左Ctrl键
                case 162:
                    return 1;
                //Right-Ctrl   右Ctrl键
                case 163:
                    return 16;
                //Left-Alt   左Alt键 
                case 164:
                    return 4;
                //Right-Alt   右Alt键 
                case 165:
                    return 64;
            }
            return 0;
        }

        /// <summary>
        /// 将键值添加到命令中
        /// </summary>
        /// <param name="listCmdTemp"></param>
        /// <param name="keyCode"></param>
        private void UpdateOldCmdEntity(List<CmdContentEntity> listCmdTemp, int keyCode)
        {
            // Adds one more key to the first command in the list, which must not be empty. Normal
            // keys fill the next free slot of four, and further keys are ignored once all four are
            // set.
            if (!modifierKeyCodes.Exists(item => item == keyCode))
            {
                //代表已经加了4个值没有必要在进行赋值
                if (listCmdTemp[0].NormalKeyOne != 0 && listCmdTemp[0].NormalKeyTwo != 0 && listCmdTemp[0].NormalKeyThree != 0 && listCmdTemp[0].NormalKeyFour != 0)
                { return; }
                if (listCmdTemp[0].NormalKeyOne == 0)
                {
                    listCmdTemp[0].NormalKeyOne = commonClass.mapkey((byte)keyCode, 0);
                }
                else if (listCmdTemp[0].NormalKeyTwo == 0)
                {
                    listCmdTemp[0].NormalKeyTwo = commonClass.mapkey((byte)keyCode, 0);
                }
                else if (listCmdTemp[0].NormalKeyThree == 0)
                {
                    listCmdTemp[0].NormalKeyThree = commonClass.mapkey((byte)keyCode, 0);
                }
                else if (listCmdTemp[0].NormalKeyFour == 0)
                {
                    listCmdTemp[0].NormalKeyFour = commonClass.mapkey((byte)keyCode, 0);
                }
                else
                {
                    return;
                }
            }
            else
            {
                // A modifier whose bit is already present is skipped, so pressing it twice changes
                // nothing. Because of that check, += acts like a bitwise OR: SpecialKey 3 plus
                // right Ctrl (16) gives 19. A code that maps to 0 also returns here, since any
                // value & 0 equals 0.
                int sKeyCodeTmp = ConvertToSpecialIndex(keyCode);
                if ((listCmdTemp[0].SpecialKey & sKeyCodeTmp) == sKeyCodeTmp)
                    return;
                else
                {
                    // 255 means all eight modifier bits are set, so no further bit can be added.
                    if (listCmdTemp[0].SpecialKey == 255)
                        return;
                    else
                        listCmdTemp[0].SpecialKey += ConvertToSpecialIndex(keyCode);
                }
            }
        }

        /// <summary>
        /// Packs a into the high 16 bits and b into the low 16 bits: a = 1, b = 2 gives 65538.
        /// Convert.ToUInt16 throws OverflowException for values outside 0–65535, and a of 0x8000 or
        /// more makes the int result negative.
        /// </summary>
        private int MAKELONG(int a, int b)
        {
            ushort wHigh = Convert.ToUInt16(a);//转成16位短整型， 高地位  
            ushort wLow = Convert.ToUInt16(b);
            Int32 dwValue = (wHigh << 16) | wLow; //合并  
            return dwValue;

        }        
    }
}
