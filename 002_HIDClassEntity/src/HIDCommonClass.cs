using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using HIDClass.Entity;
using HIDClass.Enum;

namespace GenericHid
{
    /// <summary>
    /// X100鼠标HID通讯类
    /// </summary>
    public class HIDCommonClass
    {
        /// <summary>
        /// 收到电量
        /// </summary>
        public delegate void HaveReceivePowerHandler(int powerValue);
        /// <summary>
        /// 收到硬件数据
        /// </summary>
        public delegate void HaveReceiveDataHandler(byte[] data);
        /// <summary>
        /// 低级键盘钩子回调
        /// </summary>
        public delegate int HookProc(int nCode, int wParam, IntPtr lParam);

        /// <summary>
        /// 收到电量事件
        /// </summary>
        public event HaveReceivePowerHandler HaveReceivePowerEvent;
        /// <summary>
        /// 收到硬件数据事件
        /// </summary>
        public event HaveReceiveDataHandler HaveReceiveDateEvent;

        /// <summary>
        /// 是否找到设备
        /// </summary>
        public bool isDeviceDetected;
        /// <summary>
        /// 是否新版固件
        /// </summary>
        public bool isNewVer;
        /// <summary>
        /// 连接方式（true 有线，false 无线）
        /// </summary>
        public bool LinkType;
        /// <summary>
        /// 报告率（Hz）
        /// </summary>
        public int reportHz;
        /// <summary>
        /// 是否节能模式
        /// </summary>
        public bool isEnergySaving;
        /// <summary>
        /// 滚轮模式
        /// </summary>
        public int wheelMode;
        /// <summary>
        /// 灯光颜色
        /// </summary>
        public int lightIndex;
        /// <summary>
        /// 灯光开关（0 开，1 关）
        /// </summary>
        public int isOpenLight;
        /// <summary>
        /// 当前配置的命令
        /// </summary>
        public List<CmdWholeEntity> liCmdWholeEntity;
        /// <summary>
        /// 主窗体句柄
        /// </summary>
        public IntPtr frmMainHandle;
        /// <summary>
        /// 参数文件目录（高版本系统）
        /// </summary>
        public string appParameterDri;
        /// <summary>
        /// 是否高版本系统
        /// </summary>
        public bool IsHighSystemVersion;

        /// <summary>
        /// 是否按下延迟方式录制宏（Advanced.xml 的 RecordDelay）
        /// </summary>
        public bool iSRecordDelay
        {
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// 查找并打开设备
        /// </summary>
        public void ExitfindMyDevice()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// 发送8字节输出报告
        /// </summary>
        public void SetDataOut(byte[] data, bool isControl)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// 把命令发送到硬件
        /// </summary>
        public void SendDataToDevice(CmdWholeEntity entity)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// 设备插拔消息
        /// </summary>
        public void OnDeviceChange(Message m)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// 安装键盘钩子
        /// </summary>
        public void InsertHook(HookProc proc)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// 卸载键盘钩子
        /// </summary>
        public void UnInsertHook()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// 写日志
        /// </summary>
        public static void WriteInLog(string message, int type = 0)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// 写日志
        /// </summary>
        public static void WriteInLog(string message, LOG_TYPE type)
        {
            WriteInLog(message, (int)type);
        }
    }
}
