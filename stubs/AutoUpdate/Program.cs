// Stand-in for AutoUpdate.exe, the driver's updater: a separate program of the product that is not
// in this repository. The update prompt (AutoUpdateHit) starts it beside X100.exe and ends the
// driver. It asks the update service for the newest driver through the client's own code
// (X100.Common), downloads that driver's zip (down_Url, http or file) into the program's folder,
// extracts it over the folder, writes the new version into UpdateInfro.xml and starts X100.exe
// again. When a step fails, the reason goes to the program's log, the installed files stay as they
// were, and X100.exe is started again all the same.
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Xml;
using CommonEntity;
using GenericHid;
using X100;

namespace AutoUpdate
{
    internal static class Program
    {
        private static void Main()
        {
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            try
            {
                Common common = new Common();
                if (string.IsNullOrEmpty(common.LoadNowDriverInfro()))
                    throw new FileNotFoundException("UpdateInfro.xml不存在");
                if (!common.CheckNewSoftVersion())
                    throw new InvalidOperationException("服务端没有更新的驱动");
                DriverEntity driver = common.ServerDriver;

                string downFilePath = baseDir + Path.GetFileName(new Uri(driver.down_Url).LocalPath);
                using (WebClient webClient = new WebClient())
                {
                    webClient.DownloadFile(driver.down_Url, downFilePath);
                }
                using (ZipArchive zip = ZipFile.OpenRead(downFilePath))
                {
                    foreach (ZipArchiveEntry entry in zip.Entries)
                    {
                        string decompressPath = Path.Combine(baseDir, entry.FullName);
                        Directory.CreateDirectory(Path.GetDirectoryName(decompressPath));
                        //目录项没有文件名
                        if (entry.Name.Length > 0)
                            entry.ExtractToFile(decompressPath, true);
                    }
                }

                string xmlPath = Common.GetDataDir() + "UpdateInfro.xml";
                XmlDocument doc = new XmlDocument();
                doc.Load(xmlPath);
                doc.SelectSingleNode("//DriverLocalInfro").Attributes["DriverVersion"].Value = driver.driver_version;
                doc.Save(xmlPath);
            }
            catch (Exception ex)
            {
                HIDCommonClass.WriteInLog("自动升级失败：" + ex.Message, 0);
            }
            Process.Start(baseDir + "X100.exe");
        }
    }
}
