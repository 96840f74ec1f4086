using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace X100.Tests.Common
{
    using Common = global::X100.Common;

    /// <summary>
    /// The news poll, answered by UpdateService hosted in the test (TaskNews.xml pointed at it).
    /// </summary>
    public class NewsTests : ServedFileTests
    {
        public NewsTests()
            : base("TaskNews.xml", "//postIP/@value", "GetTaskByPost")
        {
        }

        public override void Dispose()
        {
            base.Dispose();
            foreach (Form form in new List<Form>(Application.OpenForms.Cast<Form>()))
                form.Dispose();
        }

        [Fact]
        public void CheckNews_NewTaskStoredWithItsImageOnce()
        {
            // A 1x1 PNG as the task's picture.
            server.Sql("insert into TaskList values (7,'标题','内容','http://example.com/',X'89504E470D0A1A0A0000000D49484452000000010000000108060000001F15C489"
                + "0000000B49444154789C6360000200000500017A5EAB3F0000000049454E44AE426082','2','2026-12-01 10:00:00','X100Driver');");
            Common common = new Common();

            common.CheckNews();
            common.CheckNews();

            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            XmlNodeList news = doc.SelectNodes("//NewsHistoryList/*");
            Assert.Equal(1, news.Count);
            Assert.Equal("7", news[0].SelectSingleNode("MessageID").InnerText);
            Assert.Equal("标题", news[0].SelectSingleNode("MessageTitle").InnerText);
            Assert.Equal("2", news[0].SelectSingleNode("MessageType").InnerText);
            Assert.Equal("http://example.com/", news[0].SelectSingleNode("MessageUrl").InnerText);
            Assert.True(File.Exists(news[0].SelectSingleNode("MessageBase64Img").InnerText));
        }
    }
}
