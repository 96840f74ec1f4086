using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using GenericHid;
using HIDClass.Entity;
using HIDClass.Enum;
using Xunit;

namespace X100.Tests.Hid
{
    /// <summary>
    /// HIDCommonClass with the device stand-in (a folder named by X100_DEVICE). One class, so the
    /// tests that set X100_DEVICE never run at the same time. Backslash paths need MONO_IOMAP=all.
    /// </summary>
    public class HidDeviceTests : IDisposable
    {
        private readonly string dir;

        public HidDeviceTests()
        {
            dir = Path.Combine(Path.GetTempPath(), "x100dev-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Environment.SetEnvironmentVariable("X100_DEVICE", dir);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("X100_DEVICE", null);
            if (Directory.Exists(dir))
                Directory.Delete(dir, true);
        }

        private HIDCommonClass Plug(string deviceTxt = "")
        {
            File.WriteAllText(Path.Combine(dir, "device.txt"), deviceTxt);
            HIDCommonClass hid = new HIDCommonClass();
            hid.FindMyDevice();
            Assert.True(hid.isDeviceDetected);
            return hid;
        }

        private string[] Output()
        {
            string file = Path.Combine(dir, "output.txt");
            return File.Exists(file) ? File.ReadAllLines(file) : new string[0];
        }

        private void Send(string report)
        {
            File.AppendAllText(Path.Combine(dir, "input.txt"), report + "\n");
        }

        [Fact]
        public void FindsTheMouseAndReadsWhatItReportsAboutItself()
        {
            HIDCommonClass hid = Plug("generation=old\nlink=wireless\nrate=125\nenergy=1\n");
            Assert.False(hid.isNewVer);
            Assert.False(hid.LinkType);
            Assert.Equal(125, hid.reportHz);
            Assert.True(hid.isEnergySaving);
        }

        [Fact]
        public void NoMouseLeavesItUndetectedAndWritesNothing()
        {
            Environment.SetEnvironmentVariable("X100_DEVICE", Path.Combine(dir, "unplugged"));
            HIDCommonClass hid = new HIDCommonClass();
            hid.FindMyDevice();
            Assert.False(hid.isDeviceDetected);
            hid.SetDataOut(new byte[] { 6, 0xC4, 0, 0, 0, 0, 0, 0 }, true);
            Assert.Empty(Output());
        }

        [Fact]
        public void SetDataOutPutsTheReportInTheOutputFile()
        {
            HIDCommonClass hid = Plug();
            hid.SetDataOut(new byte[] { 6, 0xC4, 1, 1, 0, 0, 1, 0 }, false);
            hid.SetDataOut(new byte[] { 6, 0xCD, 8, 3, 0, 1, 0, 0 }, true);
            Assert.Equal(new[] { "06 C4 01 01 00 00 01 00", "06 CD 08 03 00 01 00 00" }, Output());
        }

        [Fact]
        public void SendDataToDeviceSendsAChordAsOneReport()
        {
            HIDCommonClass hid = Plug();
            CmdContentEntity alt = new CmdContentEntity { ID = 6, CmdID = 203, PortType = 2, SpecialKey = 4, NormalKeyOne = 0x3D };
            hid.SendDataToDevice(new CmdWholeEntity { MouseButtonIndex = 2, cmdType = CMDType.WINDOW, CmdContent = new List<CmdContentEntity> { alt } });
            Assert.Equal(new[] { "06 CB 22 04 3D 00 00 00" }, Output());
        }

        [Fact]
        public void ADelayRecordedMacroGoesOneEventAReport()
        {
            HIDCommonClass hid = Plug();
            hid.isRecordDelay = true;
            List<CmdContentEntity> events = new List<CmdContentEntity>
            {
                // Saved by an old-firmware install (11): the new firmware still gets 0xCB.
                new CmdContentEntity { CmdID = 11, PortType = 2, KeyValue = 4, StatusFlag = 2, EventStatus = 1, EventNumber = 1, EventTime = 0 },
                new CmdContentEntity { CmdID = 203, PortType = 2, KeyValue = 4, EventStatus = 0, EventNumber = 2, EventTime = 60000 },
            };
            hid.SendDataToDevice(new CmdWholeEntity { MouseButtonIndex = 1, cmdType = CMDType.HONG_KEY, CmdContent = events });
            Assert.Equal(new[] { "06 CB 21 04 21 01 00 00", "06 CB 21 04 00 02 60 EA" }, Output());
        }

        [Fact]
        public void ACommandWithoutContentResetsTheButtonWithTheGenerationsCommandByte()
        {
            HIDCommonClass hid = Plug("generation=old\n");
            hid.SendDataToDevice(new CmdWholeEntity { MouseButtonIndex = 3, cmdType = CMDType.MOUSE });
            Assert.Equal(new[] { "06 0B 03 00 00 00 00 00" }, Output());
        }

        [Fact]
        public void AnInputReportRaisesTheDataEventAndAPowerReportThePowerEvent()
        {
            HIDCommonClass hid = Plug();
            List<byte[]> data = new List<byte[]>();
            int power = -1;
            ManualResetEvent gotPower = new ManualResetEvent(false);
            hid.HaveReceiveDataEvent += d => { lock (data) data.Add(d); };
            hid.HaveReceivePowerEvent += p => { power = p; gotPower.Set(); };
            Send("06 00 00 03 5A 00 00 00");
            Send("06 C3 02 12");
            Assert.True(gotPower.WaitOne(5000));
            Assert.Equal(530, power);
            lock (data)
            {
                Assert.Single(data);
                Assert.Equal(new byte[] { 6, 0, 0, 3, 0x5A, 0, 0, 0 }, data[0]);
            }
        }

        [Fact]
        public void DeviceChangeFollowsTheMouseGoingAndComing()
        {
            HIDCommonClass hid = Plug();
            Directory.Delete(dir, true);
            hid.OnDeviceChange(Message.Create(IntPtr.Zero, 0x219, new IntPtr(0x8004), IntPtr.Zero));
            Assert.False(hid.isDeviceDetected);
            Directory.CreateDirectory(dir);
            hid.OnDeviceChange(Message.Create(IntPtr.Zero, 0x219, new IntPtr(0x8000), IntPtr.Zero));
            Assert.True(hid.isDeviceDetected);
        }

        [Fact]
        public void WriteInLogAppendsToTheDaysLog()
        {
            string message = "hid test " + Guid.NewGuid().ToString("N");
            HIDCommonClass.WriteInLog(message, LOG_TYPE.LOG_DEFAULT);
            string log = Path.Combine(Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "X100Driver"), "log"), DateTime.Now.ToString("yyyyMMdd") + ".log");
            Assert.Contains("[0] " + message, File.ReadAllText(log));
        }
    }
}
