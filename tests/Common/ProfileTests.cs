using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using HIDClass.Entity;
using Xunit;

namespace X100.Tests.Common
{
    using Common = global::X100.Common;

    /// <summary>
    /// Profiles under the install folder's dataBase\ (Common.IsHighSystemVersion() is false here).
    /// </summary>
    public class ProfileTests : IDisposable
    {
        private readonly Common common = new Common();
        private readonly string name = "test_" + Guid.NewGuid().ToString("N");

        public ProfileTests()
        {
            AppBase.Ensure();
        }

        public void Dispose()
        {
            File.Delete(common.GetConfFileName(name + ".xml"));
        }

        [Fact]
        public void InitData_NewProfileHoldsTheDefaultButtonCommands()
        {
            common.InitData(common.GetConfFileName(name + ".xml"), name);

            List<CmdWholeEntity> list = common.GetCommandFromXml(name, true);
            Assert.Equal(new[] { 1, 2, 3, 4, 5 }, list.ConvertAll(e => e.MouseButtonIndex));
            Assert.Equal(new[] { "单击中键", "前进", "后退", "向上滚动", "向下滚动" }, list.ConvertAll(e => e.cmdName));
            Assert.All(list, e => Assert.Equal(1, e.mode));
            Assert.All(list, e => Assert.Equal(CMDType.MOUSE, e.cmdType));
            // The mouse actions the mouse panel stores: middle, forward, back, wheel up, wheel down.
            Assert.Equal(new[] { 0x01, 0x04, 0x02, 0x08, 0x10 }, list.ConvertAll(e => e.CmdContent[0].SpecialKey));
            Assert.Equal(new[] { 3, 4, 5, 7, 8 }, list.ConvertAll(e => e.CmdContent[0].MouseLightIndex));
        }

        [Fact]
        public void Command_InsertedUpdatedDeleted_EveryFieldReadBack()
        {
            // A missing profile is first written from GetXmlString, as the command panels do.
            CmdWholeEntity first = Command("first", 1);
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(common.GetXmlString(first));
            doc.Save(common.GetConfFileName(name + ".xml"));

            CmdWholeEntity added = Command("macro", 100);
            common.InsertCmdData(added, name + ".xml");
            List<CmdWholeEntity> list = common.GetCommandFromXml(name, true);
            Assert.Equal(2, list.Count);
            AssertSame(added, list[1]);

            CmdWholeEntity changed = Command("macro2", 200);
            common.UpdateCmdData(list[1], changed, name);
            list = common.GetCommandFromXml(name, true);
            Assert.Equal(2, list.Count);
            AssertSame(first, list[0]);
            AssertSame(changed, list[1]);

            common.DeleteCmdData(list[1], name);
            list = common.GetCommandFromXml(name, true);
            Assert.Single(list);
            AssertSame(first, list[0]);
        }

        // A library command (mode 0) with every field of both entities set to its own value.
        private static CmdWholeEntity Command(string cmdName, int seed)
        {
            CmdWholeEntity entity = new CmdWholeEntity();
            entity.ID = seed;
            entity.cmdName = cmdName;
            entity.mode = 0;
            entity.cmdType = CMDType.HONG_KEY;
            entity.MouseButtonIndex = 0;
            entity.CmdContent = new List<CmdContentEntity>();
            for (int i = 0; i < 2; i++)
            {
                int n = seed + i * 20;
                CmdContentEntity c = new CmdContentEntity();
                c.ID = n + 1; c.CmdID = n + 2; c.CmdName = cmdName + " name " + i; c.CmdDetail = n + 3;
                c.OperteType = n + 4; c.MouseButtonIndex = n + 5; c.MouseLightControl = n + 6;
                c.Content = cmdName + " content " + i; c.MouseLightIndex = n + 7; c.NormalKeyOne = n + 8;
                c.NormalKeyTwo = n + 9; c.NormalKeyThree = n + 10; c.NormalKeyFour = n + 11; c.SpecialKey = n + 12;
                c.PortType = n + 13; c.KeyValue = n + 14; c.StatusFlag = n + 15; c.EventStatus = n + 16;
                c.EventNumber = n + 17; c.EventTime = n + 18;
                entity.CmdContent.Add(c);
            }
            return entity;
        }

        // Compares every public property, the content list item by item.
        private static void AssertSame(CmdWholeEntity expected, CmdWholeEntity actual)
        {
            foreach (var p in typeof(CmdWholeEntity).GetProperties())
            {
                if (p.Name != "CmdContent")
                    Assert.Equal(p.GetValue(expected), p.GetValue(actual));
            }
            Assert.Equal(expected.CmdContent.Count, actual.CmdContent.Count);
            for (int i = 0; i < expected.CmdContent.Count; i++)
            {
                foreach (var p in typeof(CmdContentEntity).GetProperties())
                    Assert.Equal(p.GetValue(expected.CmdContent[i]), p.GetValue(actual.CmdContent[i]));
            }
        }
    }
}
