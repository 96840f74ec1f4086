using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Xml;
using GenericHid;
using X100.Entity;

namespace X100
{
    /// <summary>
    /// 公共类中的新闻部分：取最新新闻、存入历史并弹出新闻窗体
    /// </summary>
    public partial class Common
    {
        /// <summary>
        /// 查询最新消息：未收到过的消息记入TaskNews.xml，图片缓存到image目录，并弹出消息窗体
        /// </summary>
        public void CheckNews()
        {
            try
            {
                string newsFile = GetDataDir() + "TaskNews.xml";
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(newsFile);
                string postIP = doc.SelectSingleNode("//postIP").Attributes["value"].Value;
                string result = OpenReadWithHttp(postIP, "getNewTask", "utf-8");
                if (string.IsNullOrEmpty(result))
                    return;

                XmlDocument resultDoc = new XmlDocument();
                resultDoc.XmlResolver = null;
                resultDoc.LoadXml(result);
                XmlElement task = resultDoc.DocumentElement;
                //没有消息时服务端返回空(nil)
                if (task.SelectSingleNode("*[local-name()='TaskID']") == null)
                    return;

                TaskEntity taskEntity = new TaskEntity();
                taskEntity.TaskID = int.Parse(GetTaskValue(task, "TaskID"));
                taskEntity.title = GetTaskValue(task, "title");
                taskEntity.content = GetTaskValue(task, "content");
                taskEntity.linkUrl = GetTaskValue(task, "linkUrl");
                taskEntity.TaskType = GetTaskValue(task, "TaskType");
                taskEntity.creatTime = GetTaskValue(task, "creatTime");
                taskEntity.MactchDrive = GetTaskValue(task, "MactchDriver");

                //已收到过的消息不再提示
                XmlNode historyList = doc.SelectSingleNode("//NewsHistoryList");
                foreach (XmlNode item in historyList.ChildNodes)
                {
                    if (item.SelectSingleNode("MessageID").InnerText == taskEntity.TaskID.ToString())
                        return;
                }

                //缓存图片，记录中保存图片路径(用本系统的路径分隔符，图片由Image.FromFile读取)
                string base64Img = GetTaskValue(task, "Base64Img");
                if (!string.IsNullOrEmpty(base64Img))
                {
                    string imageDir = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(newsFile.Replace('\\', Path.DirectorySeparatorChar))), "image");
                    Directory.CreateDirectory(imageDir);
                    string imageFile = Path.Combine(imageDir, taskEntity.TaskID + ".png");
                    using (MemoryStream stream = new MemoryStream(Convert.FromBase64String(base64Img)))
                    using (Image image = Image.FromStream(stream))
                    {
                        image.Save(imageFile, ImageFormat.Png);
                    }
                    taskEntity.Base64Img = imageFile;
                    taskEntity.img = Image.FromFile(imageFile);
                }

                XmlElement news = doc.CreateElement("News");
                AddNewsValue(doc, news, "MessageID", taskEntity.TaskID.ToString());
                AddNewsValue(doc, news, "MessageType", taskEntity.TaskType);
                AddNewsValue(doc, news, "MessageTitle", taskEntity.title);
                AddNewsValue(doc, news, "MessageContent", taskEntity.content);
                AddNewsValue(doc, news, "ReceviceTime", DateTime.Now.ToString());
                AddNewsValue(doc, news, "MessageUrl", taskEntity.linkUrl);
                AddNewsValue(doc, news, "MessageBase64Img", taskEntity.Base64Img);
                historyList.AppendChild(news);
                doc.Save(newsFile);

                //类型1为文字消息，其它为图片消息(同消息列表)
                if (taskEntity.TaskType == "1")
                {
                    TaskForm taskForm = new TaskForm() { taskEntity = taskEntity };
                    taskForm.Show();
                }
                else
                {
                    TaskFormPic taskFormPic = new TaskFormPic() { taskEntity = taskEntity };
                    taskFormPic.Show();
                }
            }
            catch (Exception ex)
            {
                HIDCommonClass.WriteInLog("查询消息异常：" + ex.ToString(), 0);
            }
        }

        private string GetTaskValue(XmlElement task, string name)
        {
            XmlNode node = task.SelectSingleNode("*[local-name()='" + name + "']");
            return node == null ? string.Empty : node.InnerText;
        }

        private void AddNewsValue(XmlDocument doc, XmlElement news, string name, string value)
        {
            XmlElement element = doc.CreateElement(name);
            element.InnerText = value == null ? string.Empty : value;
            news.AppendChild(element);
        }
    }
}
