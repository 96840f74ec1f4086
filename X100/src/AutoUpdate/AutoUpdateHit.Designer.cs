using ControlExs;
namespace AutoUpdate
{
    partial class AutoUpdateHit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

       
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoUpdateHit));
            this.chkHit = new ControlExs.QQCheckBox();
            this.pCancel = new ControlExs.PictureBoxEx();
            this.pSure = new ControlExs.PictureBoxEx();
            this.picBack = new System.Windows.Forms.PictureBox();
            this.txt = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pSure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBack)).BeginInit();
            this.SuspendLayout();
            // 
            // chkHit
            // 
            this.chkHit.AutoSize = true;
            this.chkHit.BackColor = System.Drawing.Color.Transparent;
            this.chkHit.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkHit.Location = new System.Drawing.Point(14, 221);
            this.chkHit.Name = "chkHit";
            this.chkHit.Size = new System.Drawing.Size(75, 21);
            this.chkHit.TabIndex = 0;
            this.chkHit.Text = "不再提醒";
            this.chkHit.UseVisualStyleBackColor = false;
            // 
            // pCancel
            // 
            this.pCancel.DownImage = null;
            this.pCancel.HoverBackColor = System.Drawing.Color.Empty;
            this.pCancel.HoverImage = global::X100.Properties.Resources.取消升级按钮_点击;
            this.pCancel.Image = global::X100.Properties.Resources.取消升级按钮_常态;
            this.pCancel.IsSmall = false;
            this.pCancel.LeaveBackColor = System.Drawing.Color.Empty;
            this.pCancel.Location = new System.Drawing.Point(214, 220);
            this.pCancel.Name = "pCancel";
            this.pCancel.NormalImage = global::X100.Properties.Resources.取消升级按钮_常态;
            this.pCancel.Size = new System.Drawing.Size(82, 24);
            this.pCancel.TabIndex = 1;
            this.pCancel.TabStop = false;
            this.pCancel.ToolTipText = null;
            this.pCancel.Click += new System.EventHandler(this.pCancel_Click);
            // 
            // pSure
            // 
            this.pSure.DownImage = null;
            this.pSure.HoverBackColor = System.Drawing.Color.Empty;
            this.pSure.HoverImage = global::X100.Properties.Resources.升级框按钮_点击;
            this.pSure.Image = global::X100.Properties.Resources.升级框按钮_常态;
            this.pSure.IsSmall = false;
            this.pSure.LeaveBackColor = System.Drawing.Color.Empty;
            this.pSure.Location = new System.Drawing.Point(307, 220);
            this.pSure.Name = "pSure";
            this.pSure.NormalImage = global::X100.Properties.Resources.升级框按钮_常态;
            this.pSure.Size = new System.Drawing.Size(82, 24);
            this.pSure.TabIndex = 2;
            this.pSure.TabStop = false;
            this.pSure.ToolTipText = null;
            this.pSure.Click += new System.EventHandler(this.pSure_Click);
            // 
            // picBack
            // 
            this.picBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picBack.Image = global::X100.Properties.Resources.main;
            this.picBack.Location = new System.Drawing.Point(0, 0);
            this.picBack.Name = "picBack";
            this.picBack.Size = new System.Drawing.Size(400, 250);
            this.picBack.TabIndex = 4;
            this.picBack.TabStop = false;
            this.picBack.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBack_MouseDown);
            // 
            // txt
            // 
            this.txt.Location = new System.Drawing.Point(13, 130);
            this.txt.Multiline = true;
            this.txt.Name = "txt";
            this.txt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt.Size = new System.Drawing.Size(374, 79);
            this.txt.TabIndex = 3;
            // 
            // AutoUpdateHit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::X100.Properties.Resources.main;
            this.ClientSize = new System.Drawing.Size(400, 250);
            this.Controls.Add(this.txt);
            this.Controls.Add(this.pSure);
            this.Controls.Add(this.pCancel);
            this.Controls.Add(this.chkHit);
            this.Controls.Add(this.picBack);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AutoUpdateHit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "X100Driver在线升级";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.AutoUpdateHit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pSure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBack)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private  QQCheckBox chkHit;
        private PictureBoxEx pCancel;
        private PictureBoxEx pSure;
        private System.Windows.Forms.PictureBox picBack;
        private System.Windows.Forms.TextBox txt;
    }
}
