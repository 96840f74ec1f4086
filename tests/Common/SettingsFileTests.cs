using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Xunit;

namespace X100.Tests.Common
{
    using Common = global::X100.Common;

    /// <summary>
    /// The files shipped beside the exe (dataBase\..., Template\...). Each test puts back what it changes.
    /// </summary>
    public class SettingsFileTests
    {
        public SettingsFileTests()
        {
            AppBase.Ensure();
        }

        [Fact]
        public void WriteFile_FillsThePrintTemplate()
        {
            string file = Common.WritePrintPage(new List<string> { "单击中键", "A<B", "后退", "向上滚动", "向下滚动", "game" }, null);

            string html = File.ReadAllText(file);
            Assert.Contains("<td>A&lt;B</td>", html);
            Assert.Contains("game", html);
            Assert.DoesNotContain("{5}", html);
        }

        [Fact]
        public void SetWheelPointXml_SetsWheelModeOne()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dataBase", "AppParameter", "Advanced.xml");
            string before = File.ReadAllText(file);
            try
            {
                new Common().SetWheelPointXml();
                XmlDocument doc = new XmlDocument();
                doc.Load(file);
                Assert.Equal("1", doc.SelectSingleNode("//WheelMode").InnerText);
                Assert.Equal("0", doc.SelectSingleNode("//RecordDelay").InnerText);
            }
            finally
            {
                File.WriteAllText(file, before);
            }
        }
    }
}
