/*
 * Shows a borderless, round-cornered window listing stored messages and opens a detail window for
 * the one a user picks. When the form loads, GetMessageList reads every entry of a TaskNews.xml
 * file into listEntity, newest-first by reversal, and the load handler then fills the list view
 * with at most ten of them. Each row carries its MessageEntity in the Tag of a view button.
 * btnLook_Click copies that entity into a TaskEntity and picks the detail form by message type.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using EXControls;
using System.Xml;
using X100.Entity;
using ControlExs;

namespace X100
{
    public partial class FrmMessageList : Form
    {
        public FrmMessageList()
        {
            InitializeComponent();
        }
        Common commonClass = new Common();
        /// <summary>
        /// Filled only by GetMessageList, which must run before the rows are built; because each
        /// entry is inserted at index 0, the last XML node comes first.
        /// </summary>
        List<MessageEntity> listEntity = new List<MessageEntity>();
        private void FrmMessageList_Load(object sender, EventArgs e)
        {             
            //设置窗口的形状RoundRectRgn。
            int region = Common.CreateRoundRectRgn(0, 0, this.ClientRectangle.Width + 1, this.ClientRectangle.Height + 1, 9, 9);
            Common.SetWindowRgn(this.Handle, region, true);
            //获取消息列表
            GetMessageList();
            //设置列表显示的效果
            lvList.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            //添加listview列表            
            ImageList il = new ImageList();
            // The 1×20 image list sets the row height to 20 pixels in Details view; the images
            // themselves are never drawn.
            il.ImageSize = new Size(1, 20);
            lvList.SmallImageList = il;
            // Items, columns and embedded controls are cleared before the five columns are added,
            // so the view holds only what this method builds.
            lvList.Items.Clear();
            lvList.Columns.Clear();
            lvList.Controls.Clear();
            lvList.Columns.Add("消息编号", 80, HorizontalAlignment.Center);
            lvList.Columns.Add("消息标题", 90);
            lvList.Columns.Add("消息内容", 150);
            lvList.Columns.Add("接收时间", 150, HorizontalAlignment.Center);
            lvList.Columns.Add("操作", 80, HorizontalAlignment.Center);
            string[] objs = new string[7];            
            int i = 0;
  
            if (listEntity.Count > 0)
            {
                foreach (MessageEntity item in listEntity)
                {
                    // Limits the view to ten rows (i runs 0 through 9). Since listEntity is
                    // reversed, these are the last ten nodes of the file.
                    if (i > 9)
                    {
                        break;
                    }
                    objs[0] = item.MessageID;
                    objs[1] = item.MessageTitle;
                    // For example, a 20-character content becomes its first 15 characters plus
                    // "...", while content of 15 characters or fewer is shown unchanged.
                    objs[2] = StringTruncat(item.MessageContent,15,"...");//截取十五个字符，超出部分加...
                    objs[3] = item.ReceviceTime;
                    EXListViewItem lvi = new EXListViewItem(objs[0]);
                    lvi.SubItems.Add(new EXListViewSubItem(objs[1]));
                    lvi.SubItems.Add(new EXListViewSubItem(objs[2]));
                    lvi.SubItems.Add(new EXListViewSubItem(objs[3]));
                    EXControlListViewSubItem ed = new EXControlListViewSubItem();
                    lvi.SubItems.Add(ed);
 
                    PictureBoxEx btnLook = new PictureBoxEx();
                    btnLook.SizeMode = PictureBoxSizeMode.StretchImage;
                    btnLook.Name = "btnDetail" + i.ToString();
                    // The button's Tag keeps the whole entity, so the click handler can rebuild
                    // the detail record without looking anything up again.
                    btnLook.Tag = item;
                    btnLook.Click += new EventHandler(this.btnLook_Click);                    
                    btnLook.HoverImage = Properties.Resources.LookMessage2;
                    btnLook.Image = Properties.Resources.LookMessage1;
                    btnLook.NormalImage = Properties.Resources.LookMessage1;

                    i++;
                    // The button is hosted in the fifth sub-item, the "操作" column.
                    lvList.AddControlToSubItem(btnLook, ed);
                    lvi.Tag = item.MessageID;
                    lvi.SubItems[3].Name = "tool";
                    lvList.Items.Add(lvi);
                }

            }

        }
        /// <summary>
            /// 截取字符串长度，超出部分加上结尾字符串
            /// </summary>
            /// <param name="oldStr"></param>
            /// <param name="maxLength"></param>
            /// <param name="endWith"></param>
            /// <returns></returns>
        public string StringTruncat(string oldStr, int maxLength, string endWith)
        {
            // A null or empty input returns only the suffix, e.g. "..." for a blank message
            // content, before maxLength is checked.
            if (string.IsNullOrEmpty(oldStr))
                return oldStr + endWith;
            if (maxLength < 1)
                throw new Exception("返回的字符串长度必须大于[0] ");
            if (oldStr.Length > maxLength)
            {
                string subStr = oldStr.Substring(0, maxLength);
                if (string.IsNullOrEmpty(endWith))
                    return subStr;
                else
                    return subStr + endWith;
            }                

            else
                return oldStr;
        }
        /// <summary>
        /// 获取消息列表
        /// </summary>
        public void GetMessageList()
        {
            string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\X100Driver\\DataBase";
            string newsFilePath = string.Empty;
            // Common.IsHighSystemVersion chooses between the per-user application data folder and
            // a dataBase folder beside the executable.
            if (Common.IsHighSystemVersion())
                newsFilePath = folderPath + "\\TaskNews.xml";
            else
                newsFilePath = AppDomain.CurrentDomain.BaseDirectory + "\\dataBase\\TaskNews.xml";
            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, the document does not fetch external DTDs or entities it
            // references.
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(newsFilePath);//加载
            XmlNode xmlnode = xmlDoc.SelectSingleNode("//NewsHistoryList");
      
            // Each child of the first NewsHistoryList node must contain all seven named elements;
            // a missing one makes SelectSingleNode return null and the InnerText access throws.
            foreach (XmlNode item in xmlnode.ChildNodes)
            {
                MessageEntity msgEntity = new MessageEntity();
                msgEntity.MessageID = item.SelectSingleNode("MessageID").InnerText.ToString();
                msgEntity.MessageType = item.SelectSingleNode("MessageType").InnerText.ToString();
                msgEntity.MessageTitle = item.SelectSingleNode("MessageTitle").InnerText.ToString();
                msgEntity.MessageContent = item.SelectSingleNode("MessageContent").InnerText.ToString();
                msgEntity.ReceviceTime = item.SelectSingleNode("ReceviceTime").InnerText.ToString();
                msgEntity.MessageUrl = item.SelectSingleNode("MessageUrl").InnerText.ToString();
                msgEntity.MessageBase64Img = item.SelectSingleNode("MessageBase64Img").InnerText;
                listEntity.Insert(0, msgEntity);
            }

        }
        private void btnLook_Click(object sender, EventArgs e)
        {
            PictureBoxEx mybt = (PictureBoxEx)sender;
            MessageEntity m = (MessageEntity)mybt.Tag;
            TaskEntity taskRecord = new TaskEntity();
            // MessageID must be a decimal integer string, because int.Parse throws on anything
            // else.
            taskRecord.TaskID = int.Parse(m.MessageID);
            taskRecord.title = m.MessageTitle;
            taskRecord.content = m.MessageContent;
            taskRecord.linkUrl = m.MessageUrl;
            taskRecord.Base64Img = m.MessageBase64Img;
            
            if (!string.IsNullOrEmpty(taskRecord.Base64Img))
            {
                // MessageBase64Img is treated as a file path here and loaded with Image.FromFile,
                // not decoded as Base64.
                taskRecord.img = Image.FromFile(taskRecord.Base64Img);
            }
            
            taskRecord.TaskType = m.MessageType;
            taskRecord.creatTime = m.ReceviceTime;

            // Type "1" opens TaskForm; every other type value, including empty, opens TaskFormPic.
            if (taskRecord.TaskType == "1")
            {
                TaskForm taskmainfo = new TaskForm() { taskEntity = taskRecord };
                taskmainfo.Show();
            }
            else
            {
                TaskFormPic taskmainfo = new TaskFormPic() { taskEntity = taskRecord };
                taskmainfo.Show();
            }      
          
        }

        private void FrmMessageList_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressing any mouse button on the form passes its window handle to
            // commonClass.MoveForm.
            commonClass.MoveForm(this.Handle);
        }

        private void picClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

  
    }
}
