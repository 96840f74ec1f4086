/*
 * Borderless, always-on-top prompt offering a driver update, filled from the ServerDriver object
 * the caller sets. Confirming picks an update launcher by checking which .NET Framework policy key
 * exists in the registry, starts it from the program folder and posts a message to the window
 * titled "X100驱动". Cancelling closes the prompt and, when the checkbox is ticked, first writes
 * IsHit="0" into the local update settings XML. Dragging the background image moves the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net;
using System.Diagnostics;

using System.IO.Compression;
using System.IO;
using System.Xml;
using X100;
using CommonEntity;
using GenericHid;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using X100.Properties;


namespace AutoUpdate
{
    public partial class AutoUpdateHit : Form
    {

        public const int USER = 0x0400;
        /// <summary>
        /// Releases the designer's component container along with the form's own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Message number posted to the "X100驱动" window, with wParam 0 and lParam 100, after each
        /// launcher is started.
        /// </summary>
        public const int WM_MYCOSTOM = 0x0465;
        [DllImport("user32.dll", SetLastError = true)]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("user32.dll", SetLastError = true)]
        public static extern IntPtr PostMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);
        string fileName;



        public CommonEntity.DriverEntity ServerDriver
        {
            get { return _serverDriver; }
            set { _serverDriver = value; }
        }


        private DriverEntity _serverDriver;

        private string _driverInfro = string.Empty;

        private List<string> _driverInfroList = new List<string>();



        public AutoUpdateHit()
        {
            InitializeComponent();
        }

        private WebClient webClient = null;
        private string downFilePath = string.Empty;
        private string decompressPath = string.Empty;


        /// <summary>
        /// ServerDriver must be assigned before the form is shown, because its driver_Memo fills
        /// the text box here.
        /// </summary>
        private void AutoUpdateHit_Load(object sender, EventArgs e)
        {
            txt.Text = ServerDriver.driver_Memo;
        }

        private void pSure_Click(object sender, EventArgs e)
        {
            StartAutoUpdate();
        }

        /// <summary>
        /// 启动驱动升级
        /// </summary>
        private void StartAutoUpdate()
        {
            // Any failure in the registry lookup, the process start or the post is written to the
            // HID log, and the prompt stays open.
            try
            {
                IntPtr driverWindow = FileIO.FindWindow(null, "X100驱动");
                RegistryKey key = Registry.LocalMachine;
                RegistryKey subKey = key.OpenSubKey(@"SOFTWARE\Microsoft\.NETFramework\Policy\v4.0");

                // The v4.0 key is tried first, so a machine with both keys gets AutoUpdate4.exe,
                // one with only v2.0 gets AutoUpdate2.exe, and one with neither gets
                // AutoUpdate.exe.
                if (subKey != null)//安装了.net4
                {

                    System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + "AutoUpdate4.exe");
                    FileIO.PostMessage(driverWindow, WM_MYCOSTOM, 0, 100); //X100Driver托盘程序;
                }
                else
                {
                    subKey = key.OpenSubKey(@"SOFTWARE\Microsoft\.NETFramework\Policy\v2.0");

                    if (subKey != null)//安装了.net2
                    {

                        System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + "AutoUpdate2.exe");
                        FileIO.PostMessage(driverWindow, WM_MYCOSTOM, 0, 100); //X100Driver托盘程序;

                    }
                    else//两个都没有安装
                    {


                        System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + "AutoUpdate.exe");
                        FileIO.PostMessage(driverWindow, WM_MYCOSTOM, 0, 100); //X100Driver托盘程序;
                    }



                }
                // Whichever key the last OpenSubKey returned is closed here; when neither key
                // exists it is null and nothing is closed.
                if (subKey != null)
                    subKey.Close();

            }
            catch (System.Exception e)
            {
                HIDCommonClass.WriteInLog(e.ToString(), 0);


            }
        }


        private void pCancel_Click(object sender, EventArgs e)
        {

            // The settings file is written only when the checkbox is ticked; otherwise the prompt
            // simply closes.
            if (chkHit.Checked)
            {
                XmlDocument xmlDoc = new XmlDocument();

                string xmlPath = string.Empty;
                // The settings file is under the user's application data folder when
                // IsHighSystemVersion is true, and under the program's dataBase folder otherwise.
                if (X100.Common.IsHighSystemVersion())
                {
                    xmlPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\X100Driver\\DataBase\\UpdateInfro.xml";
                }
                else
                    xmlPath = AppDomain.CurrentDomain.BaseDirectory + "dataBase\\UpdateInfro.xml";

                if (!File.Exists(xmlPath))
                {
                    // With no settings file there is nothing to store; the prompt still closes.
                    this.Close();
                    return;
                }

                xmlDoc.Load(xmlPath);

                // The file is expected to hold a DriverLocalInfro element carrying an IsHit
                // attribute; it is set to "0" and saved in place.
                XmlNode xn = xmlDoc.SelectSingleNode("//DriverLocalInfro");
                xn.Attributes["IsHit"].Value = "0";
                xmlDoc.Save(xmlPath);

            }

            this.Close();
        }

        /// <summary>
        /// 拖动窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picBack_MouseDown(object sender, MouseEventArgs e)
        {


            // Mouse capture is released first so that the message sent next can start the window
            // drag named in the summary.
            FileIO.ReleaseCapture();           //释放鼠标捕获 
            FileIO.SendMessage(this.Handle, 0x112, 0xF012, 0);

        }

    }
}
