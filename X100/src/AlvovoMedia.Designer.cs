namespace X100
{
    partial class AlvovoMedia
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.qqRadioButton1 = new ControlExs.QQRadioButton();
            this.panel = new ControlExs.PanelEx();
            this.label1 = new System.Windows.Forms.Label();
            this.qqRadioButton11 = new ControlExs.QQRadioButton();
            this.qqRadioButton6 = new ControlExs.QQRadioButton();
            this.qqRadioButton9 = new ControlExs.QQRadioButton();
            this.qqRadioButton10 = new ControlExs.QQRadioButton();
            this.qqRadioButton12 = new ControlExs.QQRadioButton();
            this.qqRadioButton4 = new ControlExs.QQRadioButton();
            this.qqRadioButton7 = new ControlExs.QQRadioButton();
            this.qqRadioButton8 = new ControlExs.QQRadioButton();
            this.qqRadioButton5 = new ControlExs.QQRadioButton();
            this.qqRadioButton3 = new ControlExs.QQRadioButton();
            this.qqRadioButton2 = new ControlExs.QQRadioButton();
            this.btnClose = new ControlExs.ImageButton();
            this.btnSure = new ControlExs.ImageButton();
            this.label2 = new System.Windows.Forms.Label();
            this.panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSure)).BeginInit();
            this.SuspendLayout();
            // 
            // qqRadioButton1
            // 
            this.qqRadioButton1.BackColor = System.Drawing.Color.Transparent;
            this.qqRadioButton1.Checked = true;
            this.qqRadioButton1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.qqRadioButton1.Location = new System.Drawing.Point(13, 7);
            this.qqRadioButton1.Name = "qqRadioButton1";
            this.qqRadioButton1.Size = new System.Drawing.Size(215, 16);
            this.qqRadioButton1.TabIndex = 32;
            this.qqRadioButton1.TabStop = true;
            this.qqRadioButton1.Tag = "1";
            this.qqRadioButton1.Text = "播放/暂停";
            this.qqRadioButton1.UseVisualStyleBackColor = false;
            // 
            // panel
            // 
            this.panel.Controls.Add(this.label1);
            this.panel.Controls.Add(this.qqRadioButton11);
            this.panel.Controls.Add(this.qqRadioButton6);
            this.panel.Controls.Add(this.qqRadioButton9);
            this.panel.Controls.Add(this.qqRadioButton10);
            this.panel.Controls.Add(this.qqRadioButton12);
            this.panel.Controls.Add(this.qqRadioButton4);
            this.panel.Controls.Add(this.qqRadioButton7);
            this.panel.Controls.Add(this.qqRadioButton8);
            this.panel.Controls.Add(this.qqRadioButton1);
            this.panel.Controls.Add(this.qqRadioButton5);
            this.panel.Controls.Add(this.qqRadioButton3);
            this.panel.Controls.Add(this.qqRadioButton2);
            this.panel.Location = new System.Drawing.Point(13, 42);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(500, 180);
            this.panel.TabIndex = 39;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(240, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 68;
            this.label1.Text = "系统功能";
            // 
            // qqRadioButton11
            // 
            this.qqRadioButton11.BackColor = System.Drawing.Color.Transparent;
            this.qqRadioButton11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.qqRadioButton11.Location = new System.Drawing.Point(239, 99);
            this.qqRadioButton11.Name = "qqRadioButton11";
            this.qqRadioButton11.Size = new System.Drawing.Size(215, 16);
            this.qqRadioButton11.TabIndex = 67;
            this.qqRadioButton11.Tag = "12";
            this.qqRadioButton11.Text = "多媒体播放器";
            this.qqRadioButton11.UseVisualStyleBackColor = false;
            // 
            // qqRadioButton6
            // 
            this.qqRadioButton6.BackColor = System.Drawing.Color.Transparent;
            this.qqRadioButton6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.qqRadioButton6.Location = new System.Drawing.Point(239, 27);
            this.qqRadioButton6.Name = "qqRadioButton6";
            this.qqRadioButton6.Size = new System.Drawing.Size(215, 16);
            this.qqRadioButton6.TabIndex = 63;
            this.qqRadioButton6.Tag = "8";
            this.qqRadioButton6.Text = "电子邮件";
            this.qqRadioButton6.UseVisualStyleBackColor = false;
            // 
            // qqRadioButton9
            // 
            this.qqRadioButton9.BackColor = System.Drawing.Color.Transparent;
            this.qqRadioButton9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.qqRadioButton9.Location = new System.Drawing.Point(239, 81);
            this.qqRadioButton9.Name = "qqRadioButton9";
            this.qqRadioButton9.Size = new System.Drawing.Size(215, 16);
            this.qqRadioButton9.TabIndex = 66;
            this.qqRadioButton9.Tag = "11";
            this.qqRadioButton9.Text = "计算器";
            this.qqRadioButton9.UseVisualStyleBackColor = false;
            // 
            // qqRadioButton10
            // 
            this.qqRadioButton10.BackColor = System.Drawing.Color.Transparent;
            this.qqRadioButton10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.qqRadioButton10.Location = new System.Drawing.Point(239, 63);
            this.qqRadioButton10.Name = "qqRadioButton10";
            this.qqRadioButton10.Size = new System.Drawing.Size(215, 16);
            this.qqRadioButton10.TabIndex = 65;
            this.qqRadioButton10.Tag = "10";
            this.qqRadioButton10.Text = "网络浏览器";
            this.qqRadioButton10.UseVisualStyleBackColor = false;
            // 
            // qqRadioButton12
            // 
            this.qqRadioButton12.BackColor = System.Drawing.Color.Transparent;
            this.qqRadioButton12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.qqRadioButton12.Location = new System.Drawing.Point(239, 45);
            this.qqRadioButton12.Name = "qqRadioButton12";
            this.qqRadioButton12.Size = new System.Drawing.Size(215, 16);
            this.qqRadioButton12.TabIndex = 64;
            this.qqRadioButton12.Tag = "9";
            this.qqRadioButton12.Text = "我的电脑";
            this.qqRadioButton12.UseVisualStyleBackColor = false;
            // 
            // qqRadioButton4
            // 
            this.qqRadioButton4.BackColor = System.Drawing.Color.Transparent;
            this.qqRadioButton4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.qqRadioButton4.Location = new System.Drawing.Point(13, 126);
            this.qqRadioButton4.Name = "qqRadioButton4";
            this.qqRadioButton4.Size = new System.Drawing.Size(215, 16);
            this.qqRadioButton4.TabIndex = 37;
            this.qqRadioButton4.Tag = "7";
            this.qqRadioButton4.Text = "静音";
            this.qqRadioButton4.UseVisualStyleBackColor = false;
            // 
            // qqRadioButton7
            // 
            this.qqRadioButton7.BackColor = System.Drawing.Color.Transparent;
            this.qqRadioButton7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.qqRadioButton7.Location = new System.Drawing.Point(13, 107);
            this.qqRadioButton7.Name = "qqRadioButton7";
            this.qqRadioButton7.Size = new System.Drawing.Size(215, 16);
            this.qqRadioButton7.TabIndex = 36;
            this.qqRadioButton7.Tag = "6";
            this.qqRadioButton7.Text = "降低音量";
            this.qqRadioButton7.UseVisualStyleBackColor = false;
            // 
            // qqRadioButton8
            // 
            this.qqRadioButton8.BackColor = System.Drawing.Color.Transparent;
            this.qqRadioButton8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.qqRadioButton8.Location = new System.Drawing.Point(13, 87);
            this.qqRadioButton8.Name = "qqRadioButton8";
            this.qqRadioButton8.Size = new System.Drawing.Size(215, 16);
            this.qqRadioButton8.TabIndex = 35;
            this.qqRadioButton8.Tag = "5";
            this.qqRadioButton8.Text = "提高音量";
            this.qqRadioButton8.UseVisualStyleBackColor = false;
            // 
            // qqRadioButton5
            // 
            this.qqRadioButton5.BackColor = System.Drawing.Color.Transparent;
            this.qqRadioButton5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.qqRadioButton5.Location = new System.Drawing.Point(13, 67);
            this.qqRadioButton5.Name = "qqRadioButton5";
            this.qqRadioButton5.Size = new System.Drawing.Size(215, 16);
            this.qqRadioButton5.TabIndex = 34;
            this.qqRadioButton5.Tag = "4";
            this.qqRadioButton5.Text = "后一曲";
            this.qqRadioButton5.UseVisualStyleBackColor = false;
            // 
            // qqRadioButton3
            // 
            this.qqRadioButton3.BackColor = System.Drawing.Color.Transparent;
            this.qqRadioButton3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.qqRadioButton3.Location = new System.Drawing.Point(13, 47);
            this.qqRadioButton3.Name = "qqRadioButton3";
            this.qqRadioButton3.Size = new System.Drawing.Size(215, 16);
            this.qqRadioButton3.TabIndex = 34;
            this.qqRadioButton3.Tag = "3";
            this.qqRadioButton3.Text = "前一曲";
            this.qqRadioButton3.UseVisualStyleBackColor = false;
            // 
            // qqRadioButton2
            // 
            this.qqRadioButton2.BackColor = System.Drawing.Color.Transparent;
            this.qqRadioButton2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.qqRadioButton2.Location = new System.Drawing.Point(13, 27);
            this.qqRadioButton2.Name = "qqRadioButton2";
            this.qqRadioButton2.Size = new System.Drawing.Size(215, 16);
            this.qqRadioButton2.TabIndex = 33;
            this.qqRadioButton2.Tag = "2";
            this.qqRadioButton2.Text = "停止";
            this.qqRadioButton2.UseVisualStyleBackColor = false;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnClose.DownImage = null;
            this.btnClose.HoverImage = global::X100.Properties.Resources.SureTwo;
            this.btnClose.IsSmall = false;
            this.btnClose.Location = new System.Drawing.Point(467, 268);
            this.btnClose.Name = "btnClose";
            this.btnClose.NormalImage = global::X100.Properties.Resources.SureOne;
            this.btnClose.RightToLeftText = false;
            this.btnClose.Size = new System.Drawing.Size(52, 19);
            this.btnClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnClose.TabIndex = 44;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "取消";
            this.btnClose.ToolTipText = null;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSure
            // 
            this.btnSure.BackColor = System.Drawing.Color.Transparent;
            this.btnSure.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSure.DownImage = null;
            this.btnSure.HoverImage = global::X100.Properties.Resources.SureTwo;
            this.btnSure.IsSmall = false;
            this.btnSure.Location = new System.Drawing.Point(409, 268);
            this.btnSure.Name = "btnSure";
            this.btnSure.NormalImage = global::X100.Properties.Resources.SureOne;
            this.btnSure.RightToLeftText = false;
            this.btnSure.Size = new System.Drawing.Size(52, 19);
            this.btnSure.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnSure.TabIndex = 43;
            this.btnSure.TabStop = false;
            this.btnSure.Text = "确定";
            this.btnSure.ToolTipText = null;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(5, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 45;
            this.label2.Text = "多媒体命令";
            // 
            // AlvovoMedia
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::X100.Properties.Resources.childPart;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSure);
            this.Controls.Add(this.panel);
            this.Name = "AlvovoMedia";
            this.Size = new System.Drawing.Size(516, 304);
            this.Load += new System.EventHandler(this.AlvovoMedia_Load);
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSure)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ControlExs.QQRadioButton qqRadioButton1;
        private ControlExs.PanelEx panel;
        private ControlExs.QQRadioButton qqRadioButton7;
        private ControlExs.QQRadioButton qqRadioButton8;
        private ControlExs.QQRadioButton qqRadioButton5;
        private ControlExs.QQRadioButton qqRadioButton3;
        private ControlExs.QQRadioButton qqRadioButton2;
        private ControlExs.QQRadioButton qqRadioButton4;
        private ControlExs.ImageButton btnClose;
        private ControlExs.ImageButton btnSure;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private ControlExs.QQRadioButton qqRadioButton11;
        private ControlExs.QQRadioButton qqRadioButton6;
        private ControlExs.QQRadioButton qqRadioButton9;
        private ControlExs.QQRadioButton qqRadioButton10;
        private ControlExs.QQRadioButton qqRadioButton12;
    }
}
