namespace X100
{
    public partial class FrmMain
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.picBack = new System.Windows.Forms.PictureBox();
            this.picPower = new System.Windows.Forms.PictureBox();
            this.lbPower = new System.Windows.Forms.Label();
            this.picGif = new System.Windows.Forms.PictureBox();
            this.notify = new System.Windows.Forms.NotifyIcon(this.components);
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.picReAll = new ControlExs.PictureBoxEx();
            this.btnWheelBack = new ControlExs.ImageButton();
            this.vScrollBarEx = new CSharpWin.VScrollBarEx();
            this.outerPanel = new ControlExs.PanelEx();
            this.plCommand = new ControlExs.PanelEx();
            this.btnLeftFront = new ControlExs.ImageButton();
            this.btnLeftBack = new ControlExs.ImageButton();
            this.picLineFour = new ControlExs.PictureBoxEx();
            this.btnWheelPre = new ControlExs.ImageButton();
            this.picLineThree = new ControlExs.PictureBoxEx();
            this.btnWheelMiddle = new ControlExs.ImageButton();
            this.picLineTwo = new ControlExs.PictureBoxEx();
            this.picLineOne = new ControlExs.PictureBoxEx();
            this.picLineFive = new ControlExs.PictureBoxEx();
            this.plConfig = new ControlExs.PanelEx();
            this.configEight = new ControlExs.PictureBoxEx();
            this.configSeven = new ControlExs.PictureBoxEx();
            this.configSix = new ControlExs.PictureBoxEx();
            this.configFive = new ControlExs.PictureBoxEx();
            this.configFour = new ControlExs.PictureBoxEx();
            this.configThree = new ControlExs.PictureBoxEx();
            this.configTwo = new ControlExs.PictureBoxEx();
            this.configOne = new ControlExs.PictureBoxEx();
            this.AddConfig = new ControlExs.PictureBoxEx();
            this.picPrint = new ControlExs.PictureBoxEx();
            this.picOutput = new ControlExs.PictureBoxEx();
            this.picImport = new ControlExs.PictureBoxEx();
            this.picDel = new ControlExs.PictureBoxEx();
            this.picAdd = new ControlExs.PictureBoxEx();
            this.picClose = new ControlExs.PictureBoxEx();
            this.picMin = new ControlExs.PictureBoxEx();
            this.picHelp = new ControlExs.PictureBoxEx();
            this.picSet = new ControlExs.PictureBoxEx();
            this.contextMenuMain = new CRD.WinUI.Misc.ContextMenuStrip(this.components);
            this.toolMax = new System.Windows.Forms.ToolStripMenuItem();
            this.toolMin = new System.Windows.Forms.ToolStripMenuItem();
            this.toolClose = new System.Windows.Forms.ToolStripMenuItem();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuCmd = new CRD.WinUI.Misc.ContextMenuStrip(this.components);
            this.toolStripMenuDel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuMouseOperate = new CRD.WinUI.Misc.ContextMenuStrip(this.components);
            this.toolStripDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.ConfigMeun = new CRD.WinUI.Misc.ContextMenuStrip(this.components);
            this.toolConfigDel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolConfigEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.timerTask = new System.Windows.Forms.Timer(this.components);

            ((System.ComponentModel.ISupportInitialize)(this.picBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picReAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnWheelBack)).BeginInit();
            this.outerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnLeftFront)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLeftBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLineFour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnWheelPre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLineThree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnWheelMiddle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLineTwo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLineOne)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLineFive)).BeginInit();
            this.plConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.configEight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.configSeven)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.configSix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.configFive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.configFour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.configThree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.configTwo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.configOne)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOutput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSet)).BeginInit();
            this.contextMenuMain.SuspendLayout();
            this.contextMenuCmd.SuspendLayout();
            this.MenuMouseOperate.SuspendLayout();
            this.ConfigMeun.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(36)))), ((int)(((byte)(38)))));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(116)))), ((int)(((byte)(109)))));
            this.label2.Location = new System.Drawing.Point(19, 529);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 9;
            this.label2.Text = "命令库";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(36)))), ((int)(((byte)(38)))));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(116)))), ((int)(((byte)(109)))));
            this.label3.Location = new System.Drawing.Point(576, 531);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 10;
            this.label3.Text = "配置文件";
            // 
            // picBack
            // 
            this.picBack.BackColor = System.Drawing.Color.Black;
            this.picBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picBack.Image = global::X100.Properties.Resources.X100Mains;
            this.picBack.Location = new System.Drawing.Point(0, 0);
            this.picBack.Name = "picBack";
            this.picBack.Size = new System.Drawing.Size(839, 711);
            this.picBack.TabIndex = 1;
            this.picBack.TabStop = false;
            this.picBack.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBack_MouseDown);
            this.picBack.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FrmMain_MouseMove);
            this.picBack.MouseEnter += new System.EventHandler(this.picBack_MouseEnter);
            // 
            // picPower
            // 
            this.picPower.Image = global::X100.Properties.Resources.Power100;
            this.picPower.Location = new System.Drawing.Point(13, 496);
            this.picPower.Name = "picPower";
            this.picPower.Size = new System.Drawing.Size(162, 10);
            this.picPower.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPower.TabIndex = 26;
            this.picPower.TabStop = false;
            // 
            // lbPower
            // 
            this.lbPower.AutoSize = true;
            this.lbPower.ForeColor = System.Drawing.Color.LightGray;
            this.lbPower.Location = new System.Drawing.Point(183, 495);
            this.lbPower.Name = "lbPower";
            this.lbPower.Size = new System.Drawing.Size(53, 12);
            this.lbPower.TabIndex = 27;
            this.lbPower.Text = "电量100%";
            // 
            // picGif
            // 
            this.picGif.BackColor = System.Drawing.Color.Black;
            this.picGif.Image = global::X100.Properties.Resources.green;
            this.picGif.Location = new System.Drawing.Point(459, 207);
            this.picGif.Name = "picGif";
            this.picGif.Size = new System.Drawing.Size(70, 68);
            this.picGif.TabIndex = 28;
            this.picGif.TabStop = false;
            this.picGif.Click += new System.EventHandler(this.picGif_Click);
            this.picGif.MouseLeave += new System.EventHandler(this.pictureBoxEx_MouseLeave);
            this.picGif.MouseEnter += new System.EventHandler(this.pictureBoxEx_MouseEnter);
            // 
            // notify
            // 
            this.notify.Icon = ((System.Drawing.Icon)(resources.GetObject("notify.Icon")));
            this.notify.Text = "Battery100%";
            this.notify.Visible = true;
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 2000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label1.Location = new System.Drawing.Point(173, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 12);
            this.label1.TabIndex = 32;
            this.label1.Text = "V1.1.2";
            // 
            // picReAll
            // 
            this.picReAll.BackColor = System.Drawing.Color.Black;
            this.picReAll.DownImage = null;
            this.picReAll.HoverBackColor = System.Drawing.Color.Empty;
            this.picReAll.HoverImage = global::X100.Properties.Resources.ReAllHover;
            this.picReAll.Image = global::X100.Properties.Resources.ReAllNormal;
            this.picReAll.IsSmall = false;
            this.picReAll.LeaveBackColor = System.Drawing.Color.Empty;
            this.picReAll.Location = new System.Drawing.Point(609, 17);
            this.picReAll.Name = "picReAll";
            this.picReAll.NormalImage = global::X100.Properties.Resources.ReAllNormal;
            this.picReAll.Size = new System.Drawing.Size(26, 27);
            this.picReAll.TabIndex = 31;
            this.picReAll.TabStop = false;
            this.picReAll.ToolTipText = "一键还原";
            this.picReAll.Click += new System.EventHandler(this.picReAll_Click);
            this.picReAll.MouseLeave += new System.EventHandler(this.pictureBoxEx_MouseLeave);
            this.picReAll.MouseEnter += new System.EventHandler(this.pictureBoxEx_MouseEnter);
            // 
            // btnWheelBack
            // 
            this.btnWheelBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(58)))), ((int)(((byte)(57)))));
            this.btnWheelBack.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnWheelBack.DownImage = null;
            this.btnWheelBack.HoverImage = null;
            this.btnWheelBack.IsSmall = false;
            this.btnWheelBack.Location = new System.Drawing.Point(77, 198);
            this.btnWheelBack.Name = "btnWheelBack";
            this.btnWheelBack.NormalImage = null;
            this.btnWheelBack.RightToLeftText = true;
            this.btnWheelBack.Size = new System.Drawing.Size(160, 20);
            this.btnWheelBack.TabIndex = 20;
            this.btnWheelBack.TabStop = false;
            this.btnWheelBack.Tag = "3";
            this.btnWheelBack.Text = "向下滚动";
            this.btnWheelBack.ToolTipText = null;
            this.btnWheelBack.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnCommon_MouseDown);
            this.btnWheelBack.MouseLeave += new System.EventHandler(this.btnCommon_MouseLeave);
            this.btnWheelBack.MouseEnter += new System.EventHandler(this.btnCommon_MouseEnter);
            // 
            // vScrollBarEx
            // 
            this.vScrollBarEx.Location = new System.Drawing.Point(522, 559);
            this.vScrollBarEx.Name = "vScrollBarEx";
            this.vScrollBarEx.Size = new System.Drawing.Size(17, 130);
            this.vScrollBarEx.TabIndex = 0;
            this.vScrollBarEx.Visible = false;
            this.vScrollBarEx.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBarEx_Scroll);
            // 
            // outerPanel
            // 
            this.outerPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(36)))), ((int)(((byte)(38)))));
            this.outerPanel.Controls.Add(this.plCommand);
            this.outerPanel.Location = new System.Drawing.Point(19, 557);
            this.outerPanel.Name = "outerPanel";
            this.outerPanel.Size = new System.Drawing.Size(499, 132);
            this.outerPanel.TabIndex = 30;
            // 
            // plCommand
            // 
            this.plCommand.AutoScroll = true;
            this.plCommand.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(36)))), ((int)(((byte)(38)))));
            this.plCommand.Location = new System.Drawing.Point(0, 0);
            this.plCommand.Name = "plCommand";
            this.plCommand.Size = new System.Drawing.Size(530, 132);
            this.plCommand.TabIndex = 29;
            // 
            // btnLeftFront
            // 
            this.btnLeftFront.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(58)))), ((int)(((byte)(57)))));
            this.btnLeftFront.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnLeftFront.DownImage = null;
            this.btnLeftFront.HoverImage = null;
            this.btnLeftFront.IsSmall = false;
            this.btnLeftFront.Location = new System.Drawing.Point(644, 286);
            this.btnLeftFront.Name = "btnLeftFront";
            this.btnLeftFront.NormalImage = null;
            this.btnLeftFront.RightToLeftText = true;
            this.btnLeftFront.Size = new System.Drawing.Size(160, 20);
            this.btnLeftFront.TabIndex = 24;
            this.btnLeftFront.TabStop = false;
            this.btnLeftFront.Tag = "3";
            this.btnLeftFront.Text = "前进";
            this.btnLeftFront.ToolTipText = null;
            this.btnLeftFront.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnCommon_MouseDown);
            this.btnLeftFront.MouseLeave += new System.EventHandler(this.btnCommon_MouseLeave);
            this.btnLeftFront.MouseEnter += new System.EventHandler(this.btnCommon_MouseEnter);
            // 
            // btnLeftBack
            // 
            this.btnLeftBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(58)))), ((int)(((byte)(57)))));
            this.btnLeftBack.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnLeftBack.DownImage = null;
            this.btnLeftBack.HoverImage = null;
            this.btnLeftBack.IsSmall = false;
            this.btnLeftBack.Location = new System.Drawing.Point(640, 244);
            this.btnLeftBack.Name = "btnLeftBack";
            this.btnLeftBack.NormalImage = null;
            this.btnLeftBack.RightToLeftText = true;
            this.btnLeftBack.Size = new System.Drawing.Size(160, 20);
            this.btnLeftBack.TabIndex = 23;
            this.btnLeftBack.TabStop = false;
            this.btnLeftBack.Tag = "3";
            this.btnLeftBack.Text = "后退";
            this.btnLeftBack.ToolTipText = null;
            this.btnLeftBack.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnCommon_MouseDown);
            this.btnLeftBack.MouseLeave += new System.EventHandler(this.btnCommon_MouseLeave);
            this.btnLeftBack.MouseEnter += new System.EventHandler(this.btnCommon_MouseEnter);
            // 
            // picLineFour
            // 
            this.picLineFour.BackColor = System.Drawing.Color.Transparent;
            this.picLineFour.DownImage = null;
            this.picLineFour.HoverBackColor = System.Drawing.Color.Empty;
            this.picLineFour.HoverImage = global::X100.Properties.Resources.RightOneNormal;
            this.picLineFour.Image = ((System.Drawing.Image)(resources.GetObject("picLineFour.Image")));
            this.picLineFour.IsSmall = false;
            this.picLineFour.LeaveBackColor = System.Drawing.Color.Empty;
            this.picLineFour.Location = new System.Drawing.Point(557, 268);
            this.picLineFour.Name = "picLineFour";
            this.picLineFour.NormalImage = ((System.Drawing.Image)(resources.GetObject("picLineFour.NormalImage")));
            this.picLineFour.Size = new System.Drawing.Size(161, 15);
            this.picLineFour.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLineFour.TabIndex = 19;
            this.picLineFour.TabStop = false;
            this.picLineFour.ToolTipText = null;
            // 
            // btnWheelPre
            // 
            this.btnWheelPre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(58)))), ((int)(((byte)(57)))));
            this.btnWheelPre.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnWheelPre.DownImage = null;
            this.btnWheelPre.HoverImage = null;
            this.btnWheelPre.IsSmall = false;
            this.btnWheelPre.Location = new System.Drawing.Point(77, 274);
            this.btnWheelPre.Name = "btnWheelPre";
            this.btnWheelPre.NormalImage = null;
            this.btnWheelPre.RightToLeftText = true;
            this.btnWheelPre.Size = new System.Drawing.Size(160, 20);
            this.btnWheelPre.TabIndex = 22;
            this.btnWheelPre.TabStop = false;
            this.btnWheelPre.Tag = "3";
            this.btnWheelPre.Text = "向上滚动";
            this.btnWheelPre.ToolTipText = null;
            this.btnWheelPre.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnCommon_MouseDown);
            this.btnWheelPre.MouseLeave += new System.EventHandler(this.btnCommon_MouseLeave);
            this.btnWheelPre.MouseEnter += new System.EventHandler(this.btnCommon_MouseEnter);
            // 
            // picLineThree
            // 
            this.picLineThree.BackColor = System.Drawing.Color.Transparent;
            this.picLineThree.DownImage = null;
            this.picLineThree.HoverBackColor = System.Drawing.Color.Empty;
            this.picLineThree.HoverImage = global::X100.Properties.Resources.WheelBottomNormal;
            this.picLineThree.Image = ((System.Drawing.Image)(resources.GetObject("picLineThree.Image")));
            this.picLineThree.IsSmall = false;
            this.picLineThree.LeaveBackColor = System.Drawing.Color.Empty;
            this.picLineThree.Location = new System.Drawing.Point(123, 296);
            this.picLineThree.Name = "picLineThree";
            this.picLineThree.NormalImage = ((System.Drawing.Image)(resources.GetObject("picLineThree.NormalImage")));
            this.picLineThree.Size = new System.Drawing.Size(210, 15);
            this.picLineThree.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLineThree.TabIndex = 16;
            this.picLineThree.TabStop = false;
            this.picLineThree.ToolTipText = null;
            // 
            // btnWheelMiddle
            // 
            this.btnWheelMiddle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(58)))), ((int)(((byte)(57)))));
            this.btnWheelMiddle.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnWheelMiddle.DownImage = null;
            this.btnWheelMiddle.HoverImage = null;
            this.btnWheelMiddle.IsSmall = false;
            this.btnWheelMiddle.Location = new System.Drawing.Point(77, 237);
            this.btnWheelMiddle.Name = "btnWheelMiddle";
            this.btnWheelMiddle.NormalImage = null;
            this.btnWheelMiddle.RightToLeftText = true;
            this.btnWheelMiddle.Size = new System.Drawing.Size(160, 20);
            this.btnWheelMiddle.TabIndex = 21;
            this.btnWheelMiddle.TabStop = false;
            this.btnWheelMiddle.Tag = "3";
            this.btnWheelMiddle.Text = "单击中键";
            this.btnWheelMiddle.ToolTipText = null;
            this.btnWheelMiddle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnCommon_MouseDown);
            this.btnWheelMiddle.MouseLeave += new System.EventHandler(this.btnCommon_MouseLeave);
            this.btnWheelMiddle.MouseEnter += new System.EventHandler(this.btnCommon_MouseEnter);
            // 
            // picLineTwo
            // 
            this.picLineTwo.BackColor = System.Drawing.Color.Transparent;
            this.picLineTwo.DownImage = null;
            this.picLineTwo.HoverBackColor = System.Drawing.Color.Empty;
            this.picLineTwo.HoverImage = global::X100.Properties.Resources.WheelMiddleNormal;
            this.picLineTwo.Image = ((System.Drawing.Image)(resources.GetObject("picLineTwo.Image")));
            this.picLineTwo.IsSmall = false;
            this.picLineTwo.LeaveBackColor = System.Drawing.Color.Empty;
            this.picLineTwo.Location = new System.Drawing.Point(117, 260);
            this.picLineTwo.Name = "picLineTwo";
            this.picLineTwo.NormalImage = ((System.Drawing.Image)(resources.GetObject("picLineTwo.NormalImage")));
            this.picLineTwo.Size = new System.Drawing.Size(231, 15);
            this.picLineTwo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLineTwo.TabIndex = 17;
            this.picLineTwo.TabStop = false;
            this.picLineTwo.ToolTipText = null;
            // 
            // picLineOne
            // 
            this.picLineOne.BackColor = System.Drawing.Color.Transparent;
            this.picLineOne.DownImage = null;
            this.picLineOne.HoverBackColor = System.Drawing.Color.Empty;
            this.picLineOne.HoverImage = global::X100.Properties.Resources.WheelTopNormal;
            this.picLineOne.Image = global::X100.Properties.Resources.WheelTopNormal;
            this.picLineOne.IsSmall = false;
            this.picLineOne.LeaveBackColor = System.Drawing.Color.Empty;
            this.picLineOne.Location = new System.Drawing.Point(124, 220);
            this.picLineOne.Name = "picLineOne";
            this.picLineOne.NormalImage = global::X100.Properties.Resources.WheelTopNormal;
            this.picLineOne.Size = new System.Drawing.Size(247, 48);
            this.picLineOne.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLineOne.TabIndex = 18;
            this.picLineOne.TabStop = false;
            this.picLineOne.ToolTipText = null;
            // 
            // picLineFive
            // 
            this.picLineFive.BackColor = System.Drawing.Color.Transparent;
            this.picLineFive.DownImage = null;
            this.picLineFive.HoverBackColor = System.Drawing.Color.Empty;
            this.picLineFive.HoverImage = global::X100.Properties.Resources.RightTwoNormal;
            this.picLineFive.Image = ((System.Drawing.Image)(resources.GetObject("picLineFive.Image")));
            this.picLineFive.IsSmall = false;
            this.picLineFive.LeaveBackColor = System.Drawing.Color.Empty;
            this.picLineFive.Location = new System.Drawing.Point(512, 310);
            this.picLineFive.Name = "picLineFive";
            this.picLineFive.NormalImage = ((System.Drawing.Image)(resources.GetObject("picLineFive.NormalImage")));
            this.picLineFive.Size = new System.Drawing.Size(208, 15);
            this.picLineFive.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLineFive.TabIndex = 15;
            this.picLineFive.TabStop = false;
            this.picLineFive.ToolTipText = null;
            // 
            // plConfig
            // 
            this.plConfig.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(79)))), ((int)(((byte)(80)))));
            this.plConfig.Controls.Add(this.configEight);
            this.plConfig.Controls.Add(this.configSeven);
            this.plConfig.Controls.Add(this.configSix);
            this.plConfig.Controls.Add(this.configFive);
            this.plConfig.Controls.Add(this.configFour);
            this.plConfig.Controls.Add(this.configThree);
            this.plConfig.Controls.Add(this.configTwo);
            this.plConfig.Controls.Add(this.configOne);
            this.plConfig.Controls.Add(this.AddConfig);
            this.plConfig.Location = new System.Drawing.Point(575, 597);
            this.plConfig.Name = "plConfig";
            this.plConfig.Size = new System.Drawing.Size(245, 95);
            this.plConfig.TabIndex = 14;
            // 
            // configEight
            // 
            this.configEight.BackColor = System.Drawing.Color.Gray;
            this.configEight.DownImage = null;
            this.configEight.HoverBackColor = System.Drawing.Color.Empty;
            this.configEight.HoverImage = null;
            this.configEight.IsSmall = false;
            this.configEight.LeaveBackColor = System.Drawing.Color.Empty;
            this.configEight.Location = new System.Drawing.Point(198, 50);
            this.configEight.Name = "configEight";
            this.configEight.NormalImage = null;
            this.configEight.Size = new System.Drawing.Size(40, 40);
            this.configEight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.configEight.TabIndex = 15;
            this.configEight.TabStop = false;
            this.configEight.ToolTipText = null;
            this.configEight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.configCommon_MouseDown);
            // 
            // configSeven
            // 
            this.configSeven.BackColor = System.Drawing.Color.Gray;
            this.configSeven.DownImage = null;
            this.configSeven.HoverBackColor = System.Drawing.Color.Empty;
            this.configSeven.HoverImage = null;
            this.configSeven.IsSmall = false;
            this.configSeven.LeaveBackColor = System.Drawing.Color.Empty;
            this.configSeven.Location = new System.Drawing.Point(151, 50);
            this.configSeven.Name = "configSeven";
            this.configSeven.NormalImage = null;
            this.configSeven.Size = new System.Drawing.Size(40, 40);
            this.configSeven.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.configSeven.TabIndex = 14;
            this.configSeven.TabStop = false;
            this.configSeven.ToolTipText = null;
            this.configSeven.MouseDown += new System.Windows.Forms.MouseEventHandler(this.configCommon_MouseDown);
            // 
            // configSix
            // 
            this.configSix.BackColor = System.Drawing.Color.Gray;
            this.configSix.DownImage = null;
            this.configSix.HoverBackColor = System.Drawing.Color.Empty;
            this.configSix.HoverImage = null;
            this.configSix.IsSmall = false;
            this.configSix.LeaveBackColor = System.Drawing.Color.Empty;
            this.configSix.Location = new System.Drawing.Point(102, 50);
            this.configSix.Name = "configSix";
            this.configSix.NormalImage = null;
            this.configSix.Size = new System.Drawing.Size(40, 40);
            this.configSix.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.configSix.TabIndex = 13;
            this.configSix.TabStop = false;
            this.configSix.ToolTipText = null;
            this.configSix.MouseDown += new System.Windows.Forms.MouseEventHandler(this.configCommon_MouseDown);
            // 
            // configFive
            // 
            this.configFive.BackColor = System.Drawing.Color.Gray;
            this.configFive.DownImage = null;
            this.configFive.HoverBackColor = System.Drawing.Color.Empty;
            this.configFive.HoverImage = null;
            this.configFive.IsSmall = false;
            this.configFive.LeaveBackColor = System.Drawing.Color.Empty;
            this.configFive.Location = new System.Drawing.Point(54, 50);
            this.configFive.Name = "configFive";
            this.configFive.NormalImage = null;
            this.configFive.Size = new System.Drawing.Size(40, 40);
            this.configFive.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.configFive.TabIndex = 12;
            this.configFive.TabStop = false;
            this.configFive.ToolTipText = null;
            this.configFive.MouseDown += new System.Windows.Forms.MouseEventHandler(this.configCommon_MouseDown);
            // 
            // configFour
            // 
            this.configFour.BackColor = System.Drawing.Color.Gray;
            this.configFour.DownImage = null;
            this.configFour.HoverBackColor = System.Drawing.Color.Empty;
            this.configFour.HoverImage = null;
            this.configFour.IsSmall = false;
            this.configFour.LeaveBackColor = System.Drawing.Color.Empty;
            this.configFour.Location = new System.Drawing.Point(198, 6);
            this.configFour.Name = "configFour";
            this.configFour.NormalImage = null;
            this.configFour.Size = new System.Drawing.Size(40, 40);
            this.configFour.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.configFour.TabIndex = 11;
            this.configFour.TabStop = false;
            this.configFour.ToolTipText = null;
            this.configFour.MouseDown += new System.Windows.Forms.MouseEventHandler(this.configCommon_MouseDown);
            // 
            // configThree
            // 
            this.configThree.BackColor = System.Drawing.Color.Gray;
            this.configThree.DownImage = null;
            this.configThree.HoverBackColor = System.Drawing.Color.Empty;
            this.configThree.HoverImage = null;
            this.configThree.IsSmall = false;
            this.configThree.LeaveBackColor = System.Drawing.Color.Empty;
            this.configThree.Location = new System.Drawing.Point(151, 6);
            this.configThree.Name = "configThree";
            this.configThree.NormalImage = null;
            this.configThree.Size = new System.Drawing.Size(40, 40);
            this.configThree.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.configThree.TabIndex = 10;
            this.configThree.TabStop = false;
            this.configThree.ToolTipText = null;
            this.configThree.MouseDown += new System.Windows.Forms.MouseEventHandler(this.configCommon_MouseDown);
            // 
            // configTwo
            // 
            this.configTwo.BackColor = System.Drawing.Color.Gray;
            this.configTwo.DownImage = null;
            this.configTwo.HoverBackColor = System.Drawing.Color.Empty;
            this.configTwo.HoverImage = null;
            this.configTwo.IsSmall = false;
            this.configTwo.LeaveBackColor = System.Drawing.Color.Empty;
            this.configTwo.Location = new System.Drawing.Point(102, 6);
            this.configTwo.Name = "configTwo";
            this.configTwo.NormalImage = null;
            this.configTwo.Size = new System.Drawing.Size(40, 40);
            this.configTwo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.configTwo.TabIndex = 9;
            this.configTwo.TabStop = false;
            this.configTwo.ToolTipText = null;
            this.configTwo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.configCommon_MouseDown);
            // 
            // configOne
            // 
            this.configOne.BackColor = System.Drawing.Color.Gray;
            this.configOne.BackgroundImage = global::X100.Properties.Resources.picFile;
            this.configOne.DownImage = null;
            this.configOne.HoverBackColor = System.Drawing.Color.Empty;
            this.configOne.HoverImage = global::X100.Properties.Resources.DefaultTwo;
            this.configOne.Image = global::X100.Properties.Resources.DefaultOne;
            this.configOne.IsSmall = false;
            this.configOne.LeaveBackColor = System.Drawing.Color.Empty;
            this.configOne.Location = new System.Drawing.Point(54, 6);
            this.configOne.Name = "configOne";
            this.configOne.NormalImage = global::X100.Properties.Resources.DefaultOne;
            this.configOne.Size = new System.Drawing.Size(40, 40);
            this.configOne.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.configOne.TabIndex = 8;
            this.configOne.TabStop = false;
            this.configOne.Tag = "dataBase";
            this.configOne.ToolTipText = null;
            this.configOne.MouseDown += new System.Windows.Forms.MouseEventHandler(this.configCommon_MouseDown);
            // 
            // AddConfig
            // 
            this.AddConfig.BackColor = System.Drawing.Color.FromArgb(78, 79, 80);
            this.AddConfig.DownImage = null;
            this.AddConfig.HoverBackColor = System.Drawing.Color.Empty;
            this.AddConfig.HoverImage = global::X100.Properties.Resources.addTwo;
            this.AddConfig.Image = global::X100.Properties.Resources.addOne;
            this.AddConfig.IsSmall = false;
            this.AddConfig.LeaveBackColor = System.Drawing.Color.Empty;
            this.AddConfig.Location = new System.Drawing.Point(7, 31);
            this.AddConfig.Name = "AddConfig";
            this.AddConfig.NormalImage = global::X100.Properties.Resources.addOne;
            this.AddConfig.Size = new System.Drawing.Size(36, 35);
            this.AddConfig.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.AddConfig.TabIndex = 7;
            this.AddConfig.TabStop = false;
            this.AddConfig.ToolTipText = "添加配置文件";
            this.AddConfig.Click += new System.EventHandler(this.AddConfig_Click);
            this.AddConfig.MouseLeave += new System.EventHandler(this.pictureBoxEx_MouseLeave);
            this.AddConfig.MouseEnter += new System.EventHandler(this.pictureBoxEx_MouseEnter);
            // 
            // picPrint
            // 
            this.picPrint.BackColor = System.Drawing.Color.FromArgb(37, 36, 38);
            this.picPrint.DownImage = null;
            this.picPrint.HoverBackColor = System.Drawing.Color.Empty;
            this.picPrint.HoverImage = global::X100.Properties.Resources.printTwo;
            this.picPrint.Image = global::X100.Properties.Resources.printOne;
            this.picPrint.IsSmall = false;
            this.picPrint.LeaveBackColor = System.Drawing.Color.Empty;
            this.picPrint.Location = new System.Drawing.Point(663, 561);
            this.picPrint.Name = "picPrint";
            this.picPrint.NormalImage = global::X100.Properties.Resources.printOne;
            this.picPrint.Size = new System.Drawing.Size(43, 18);
            this.picPrint.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPrint.TabIndex = 13;
            this.picPrint.TabStop = false;
            this.picPrint.ToolTipText = "打印";
            this.picPrint.Click += new System.EventHandler(this.picPrint_Click);
            this.picPrint.MouseLeave += new System.EventHandler(this.pictureBoxEx_MouseLeave);
            this.picPrint.MouseEnter += new System.EventHandler(this.pictureBoxEx_MouseEnter);
            // 
            // picOutput
            // 
            this.picOutput.BackColor = System.Drawing.Color.FromArgb(37, 36, 38);
            this.picOutput.DownImage = null;
            this.picOutput.HoverBackColor = System.Drawing.Color.Empty;
            this.picOutput.HoverImage = global::X100.Properties.Resources.OutTwo;
            this.picOutput.Image = global::X100.Properties.Resources.OutOne;
            this.picOutput.IsSmall = false;
            this.picOutput.LeaveBackColor = System.Drawing.Color.Empty;
            this.picOutput.Location = new System.Drawing.Point(620, 555);
            this.picOutput.Name = "picOutput";
            this.picOutput.NormalImage = global::X100.Properties.Resources.OutOne;
            this.picOutput.Size = new System.Drawing.Size(31, 30);
            this.picOutput.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picOutput.TabIndex = 12;
            this.picOutput.TabStop = false;
            this.picOutput.ToolTipText = "导出";
            this.picOutput.Click += new System.EventHandler(this.picOutput_Click);
            this.picOutput.MouseLeave += new System.EventHandler(this.pictureBoxEx_MouseLeave);
            this.picOutput.MouseEnter += new System.EventHandler(this.pictureBoxEx_MouseEnter);
            // 
            // picImport
            // 
            this.picImport.BackColor = System.Drawing.Color.FromArgb(37, 36, 38);
            this.picImport.DownImage = null;
            this.picImport.HoverBackColor = System.Drawing.Color.Empty;
            this.picImport.HoverImage = global::X100.Properties.Resources.inputTwo;
            this.picImport.Image = global::X100.Properties.Resources.inputOne;
            this.picImport.IsSmall = false;
            this.picImport.LeaveBackColor = System.Drawing.Color.Empty;
            this.picImport.Location = new System.Drawing.Point(578, 555);
            this.picImport.Name = "picImport";
            this.picImport.NormalImage = global::X100.Properties.Resources.inputOne;
            this.picImport.Size = new System.Drawing.Size(31, 30);
            this.picImport.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picImport.TabIndex = 11;
            this.picImport.TabStop = false;
            this.picImport.ToolTipText = "导入";
            this.picImport.Click += new System.EventHandler(this.picImport_Click);
            this.picImport.MouseLeave += new System.EventHandler(this.pictureBoxEx_MouseLeave);
            this.picImport.MouseEnter += new System.EventHandler(this.pictureBoxEx_MouseEnter);
            // 
            // picDel
            // 
            this.picDel.BackColor = System.Drawing.Color.FromArgb(37, 36, 38);
            this.picDel.DownImage = null;
            this.picDel.HoverBackColor = System.Drawing.Color.Empty;
            this.picDel.HoverImage = global::X100.Properties.Resources.delHover;
            this.picDel.Image = global::X100.Properties.Resources.delNormal;
            this.picDel.IsSmall = false;
            this.picDel.LeaveBackColor = System.Drawing.Color.Empty;
            this.picDel.Location = new System.Drawing.Point(494, 529);
            this.picDel.Name = "picDel";
            this.picDel.NormalImage = global::X100.Properties.Resources.delNormal;
            this.picDel.Size = new System.Drawing.Size(22, 19);
            this.picDel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDel.TabIndex = 7;
            this.picDel.TabStop = false;
            this.picDel.ToolTipText = "删除命令";
            this.picDel.Click += new System.EventHandler(this.picDel_Click);
            this.picDel.MouseLeave += new System.EventHandler(this.pictureBoxEx_MouseLeave);
            this.picDel.MouseEnter += new System.EventHandler(this.pictureBoxEx_MouseEnter);
            // 
            // picAdd
            // 
            this.picAdd.BackColor = System.Drawing.Color.FromArgb(37, 36, 38);
            this.picAdd.DownImage = null;
            this.picAdd.HoverBackColor = System.Drawing.Color.Empty;
            this.picAdd.HoverImage = global::X100.Properties.Resources.addHover;
            this.picAdd.Image = global::X100.Properties.Resources.addNormal;
            this.picAdd.IsSmall = false;
            this.picAdd.LeaveBackColor = System.Drawing.Color.Empty;
            this.picAdd.Location = new System.Drawing.Point(522, 529);
            this.picAdd.Name = "picAdd";
            this.picAdd.NormalImage = global::X100.Properties.Resources.addNormal;
            this.picAdd.Size = new System.Drawing.Size(22, 19);
            this.picAdd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picAdd.TabIndex = 6;
            this.picAdd.TabStop = false;
            this.picAdd.ToolTipText = "添加命令";
            this.picAdd.Click += new System.EventHandler(this.picAdd_Click);
            this.picAdd.MouseLeave += new System.EventHandler(this.pictureBoxEx_MouseLeave);
            this.picAdd.MouseEnter += new System.EventHandler(this.pictureBoxEx_MouseEnter);
            // 
            // picClose
            // 
            this.picClose.BackColor = System.Drawing.Color.Black;
            this.picClose.DownImage = null;
            this.picClose.HoverBackColor = System.Drawing.Color.Empty;
            this.picClose.HoverImage = global::X100.Properties.Resources.CloseHover;
            this.picClose.Image = global::X100.Properties.Resources.CloseNormal;
            this.picClose.IsSmall = false;
            this.picClose.LeaveBackColor = System.Drawing.Color.Empty;
            this.picClose.Location = new System.Drawing.Point(795, 5);
            this.picClose.Name = "picClose";
            this.picClose.NormalImage = global::X100.Properties.Resources.CloseNormal;
            this.picClose.Size = new System.Drawing.Size(28, 28);
            this.picClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picClose.TabIndex = 5;
            this.picClose.TabStop = false;
            this.picClose.ToolTipText = "关闭";
            this.picClose.Click += new System.EventHandler(this.picClose_Click);
            // 
            // picMin
            // 
            this.picMin.BackColor = System.Drawing.Color.Black;
            this.picMin.DownImage = null;
            this.picMin.HoverBackColor = System.Drawing.Color.Empty;
            this.picMin.HoverImage = global::X100.Properties.Resources.MinHover;
            this.picMin.Image = global::X100.Properties.Resources.MinNormal;
            this.picMin.IsSmall = false;
            this.picMin.LeaveBackColor = System.Drawing.Color.Empty;
            this.picMin.Location = new System.Drawing.Point(763, 5);
            this.picMin.Name = "picMin";
            this.picMin.NormalImage = global::X100.Properties.Resources.MinNormal;
            this.picMin.Size = new System.Drawing.Size(28, 28);
            this.picMin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picMin.TabIndex = 4;
            this.picMin.TabStop = false;
            this.picMin.ToolTipText = "最小化";
            this.picMin.Click += new System.EventHandler(this.picMin_Click);
            // 
            // picHelp
            // 
            this.picHelp.BackColor = System.Drawing.Color.Black;
            this.picHelp.DownImage = null;
            this.picHelp.HoverBackColor = System.Drawing.Color.Empty;
            this.picHelp.HoverImage = ((System.Drawing.Image)(resources.GetObject("picHelp.HoverImage")));
            this.picHelp.Image = ((System.Drawing.Image)(resources.GetObject("picHelp.Image")));
            this.picHelp.IsSmall = false;
            this.picHelp.LeaveBackColor = System.Drawing.Color.Empty;
            this.picHelp.Location = new System.Drawing.Point(696, 15);
            this.picHelp.Name = "picHelp";
            this.picHelp.NormalImage = ((System.Drawing.Image)(resources.GetObject("picHelp.NormalImage")));
            this.picHelp.Size = new System.Drawing.Size(26, 27);
            this.picHelp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picHelp.TabIndex = 3;
            this.picHelp.TabStop = false;
            this.picHelp.ToolTipText = "帮助";
            this.picHelp.Click += new System.EventHandler(this.picHelp_Click);
            this.picHelp.MouseLeave += new System.EventHandler(this.pictureBoxEx_MouseLeave);
            this.picHelp.MouseEnter += new System.EventHandler(this.pictureBoxEx_MouseEnter);
            // 
            // picSet
            // 
            this.picSet.BackColor = System.Drawing.Color.Black;
            this.picSet.DownImage = null;
            this.picSet.HoverBackColor = System.Drawing.Color.Empty;
            this.picSet.HoverImage = ((System.Drawing.Image)(resources.GetObject("picSet.HoverImage")));
            this.picSet.Image = ((System.Drawing.Image)(resources.GetObject("picSet.Image")));
            this.picSet.IsSmall = false;
            this.picSet.LeaveBackColor = System.Drawing.Color.Empty;
            this.picSet.Location = new System.Drawing.Point(653, 16);
            this.picSet.Name = "picSet";
            this.picSet.NormalImage = ((System.Drawing.Image)(resources.GetObject("picSet.NormalImage")));
            this.picSet.Size = new System.Drawing.Size(26, 27);
            this.picSet.TabIndex = 2;
            this.picSet.TabStop = false;
            this.picSet.ToolTipText = "设置";
            this.picSet.Click += new System.EventHandler(this.picSet_Click);
            this.picSet.MouseLeave += new System.EventHandler(this.pictureBoxEx_MouseLeave);
            this.picSet.MouseEnter += new System.EventHandler(this.pictureBoxEx_MouseEnter);
            // 
            // contextMenuMain
            // 
            this.contextMenuMain.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.contextMenuMain.IsMarginColor = false;
            this.contextMenuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolMax,
            this.toolMin,
            this.toolClose});
            this.contextMenuMain.Name = "contextMenuMain";
            this.contextMenuMain.Size = new System.Drawing.Size(107, 70);
            // 
            // toolMax
            // 
            this.toolMax.ForeColor = System.Drawing.Color.White;
            this.toolMax.Name = "toolMax";
            this.toolMax.Size = new System.Drawing.Size(106, 22);
            this.toolMax.Text = "最大化";
            this.toolMax.Click += new System.EventHandler(this.toolMax_Click);
            // 
            // toolMin
            // 
            this.toolMin.ForeColor = System.Drawing.Color.White;
            this.toolMin.Name = "toolMin";
            this.toolMin.Size = new System.Drawing.Size(106, 22);
            this.toolMin.Text = "最小化";
            this.toolMin.Click += new System.EventHandler(this.toolMin_Click);
            // 
            // toolClose
            // 
            this.toolClose.ForeColor = System.Drawing.Color.White;
            this.toolClose.Name = "toolClose";
            this.toolClose.Size = new System.Drawing.Size(106, 22);
            this.toolClose.Text = "退出";
            this.toolClose.Click += new System.EventHandler(this.toolClose_Click);
            // 
            // notifyIcon
            // 
            this.notifyIcon.ContextMenuStrip = this.contextMenuMain;
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "X100";
            this.notifyIcon.Visible = true;
            this.notifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseDoubleClick);
            // 
            // contextMenuCmd
            // 
            this.contextMenuCmd.Font = new System.Drawing.Font("宋体", 9F);
            this.contextMenuCmd.IsMarginColor = false;
            this.contextMenuCmd.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuDel,
            this.toolStripMenuEdit});
            this.contextMenuCmd.Name = "contextMenuCmd";
            this.contextMenuCmd.Size = new System.Drawing.Size(95, 48);
            // 
            // toolStripMenuDel
            // 
            this.toolStripMenuDel.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuDel.Name = "toolStripMenuDel";
            this.toolStripMenuDel.Size = new System.Drawing.Size(94, 22);
            this.toolStripMenuDel.Text = "删除";
            this.toolStripMenuDel.Click += new System.EventHandler(this.picDel_Click);
            // 
            // toolStripMenuEdit
            // 
            this.toolStripMenuEdit.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuEdit.Name = "toolStripMenuEdit";
            this.toolStripMenuEdit.Size = new System.Drawing.Size(94, 22);
            this.toolStripMenuEdit.Text = "修改";
            this.toolStripMenuEdit.Click += new System.EventHandler(this.toolStripEdit_Click);
            // 
            // MenuMouseOperate
            // 
            this.MenuMouseOperate.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MenuMouseOperate.IsMarginColor = false;
            this.MenuMouseOperate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDelete,
            this.toolStripEdit});
            this.MenuMouseOperate.Name = "MenuMouseOperate";
            this.MenuMouseOperate.Size = new System.Drawing.Size(95, 48);
            // 
            // toolStripDelete
            // 
            this.toolStripDelete.ForeColor = System.Drawing.Color.White;
            this.toolStripDelete.Name = "toolStripDelete";
            this.toolStripDelete.Size = new System.Drawing.Size(94, 22);
            this.toolStripDelete.Text = "还原";
            this.toolStripDelete.Click += new System.EventHandler(this.toolStripDelete_Click);
            // 
            // toolStripEdit
            // 
            this.toolStripEdit.ForeColor = System.Drawing.Color.White;
            this.toolStripEdit.Name = "toolStripEdit";
            this.toolStripEdit.Size = new System.Drawing.Size(94, 22);
            this.toolStripEdit.Text = "修改";
            this.toolStripEdit.Click += new System.EventHandler(this.toolStripButtonEdit_Click);
            // 
            // ConfigMeun
            // 
            this.ConfigMeun.Font = new System.Drawing.Font("宋体", 9F);
            this.ConfigMeun.IsMarginColor = false;
            this.ConfigMeun.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolConfigDel,
            this.toolConfigEdit});
            this.ConfigMeun.Name = "ConfigMeun";
            this.ConfigMeun.Size = new System.Drawing.Size(95, 48);
            // 
            // toolConfigDel
            // 
            this.toolConfigDel.ForeColor = System.Drawing.Color.White;
            this.toolConfigDel.Name = "toolConfigDel";
            this.toolConfigDel.Size = new System.Drawing.Size(94, 22);
            this.toolConfigDel.Text = "删除";
            this.toolConfigDel.Click += new System.EventHandler(this.toolConfigDel_Click);
            // 
            // toolConfigEdit
            // 
            this.toolConfigEdit.ForeColor = System.Drawing.Color.White;
            this.toolConfigEdit.Name = "toolConfigEdit";
            this.toolConfigEdit.Size = new System.Drawing.Size(94, 22);
            this.toolConfigEdit.Text = "编辑";
            this.toolConfigEdit.Click += new System.EventHandler(this.toolConfigEdit_Click);
            // 
            // timerTask
            // 
            this.timerTask.Enabled = true;
            this.timerTask.Interval = 60000;
            this.timerTask.Tick += new System.EventHandler(this.timerTask_Tick);
            // 
            // FrmMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImage = global::X100.Properties.Resources.X100Mains;
            this.ClientSize = new System.Drawing.Size(839, 711);
            this.Controls.Add(this.picReAll);
            this.Controls.Add(this.btnWheelBack);
            this.Controls.Add(this.vScrollBarEx);
            this.Controls.Add(this.outerPanel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbPower);
            this.Controls.Add(this.picPower);
            this.Controls.Add(this.btnLeftFront);
            this.Controls.Add(this.btnLeftBack);
            this.Controls.Add(this.picLineFour);
            this.Controls.Add(this.btnWheelPre);
            this.Controls.Add(this.picLineThree);
            this.Controls.Add(this.btnWheelMiddle);
            this.Controls.Add(this.picLineTwo);
            this.Controls.Add(this.picGif);
            this.Controls.Add(this.picLineOne);
            this.Controls.Add(this.picLineFive);
            this.Controls.Add(this.plConfig);
            this.Controls.Add(this.picPrint);
            this.Controls.Add(this.picOutput);
            this.Controls.Add(this.picImport);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.picDel);
            this.Controls.Add(this.picAdd);
            this.Controls.Add(this.picClose);
            this.Controls.Add(this.picMin);
            this.Controls.Add(this.picHelp);
            this.Controls.Add(this.picSet);
            this.Controls.Add(this.picBack);
            this.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "X100驱动";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMain_FormClosed);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.Shown += new System.EventHandler(this.FrmMain_Shown);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrmMain_MouseDown);
            
            ((System.ComponentModel.ISupportInitialize)(this.picBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picReAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnWheelBack)).EndInit();
            this.outerPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnLeftFront)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLeftBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLineFour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnWheelPre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLineThree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnWheelMiddle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLineTwo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLineOne)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLineFive)).EndInit();
            this.plConfig.ResumeLayout(false);
            this.plConfig.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.configEight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.configSeven)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.configSix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.configFive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.configFour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.configThree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.configTwo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.configOne)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOutput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSet)).EndInit();
            this.contextMenuMain.ResumeLayout(false);
            this.contextMenuCmd.ResumeLayout(false);
            this.MenuMouseOperate.ResumeLayout(false);
            this.ConfigMeun.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        }
}
