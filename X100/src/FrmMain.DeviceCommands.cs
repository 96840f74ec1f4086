/*
 * Turns device notifications into local input and pushes button bindings to a HID device.
 * OnMyCOSTOM takes a window message whose wParam signals press (2) or release (1). It looks up the
 * command bound to button index 4 or 5 in liCmdWholeEntity and dispatches by command type to
 * keystroke, text, mouse, media, launch or window helpers, which call Win32 input functions
 * through FileIO. A hotkey either replays recorded timing on a worker thread, gated by the shared
 * canSend flag and a lock on the form, or is flattened into one key-combination entry and sent at
 * once. SendConfigData and SendMustData push the other bindings to the device through hid, and the
 * timer handlers send the wheel-mode handshake and call _common.CheckNews.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using GenericHid;
using X100.Entity;
using FileIO = GenericHid.FileIO;
using ControlExs;
using System.Management;
using System.Threading;
using HIDClass.Entity;

namespace X100
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Handles a custom window message from the device layer. Only LParam 0 is acted on: WParam
        /// 2 runs the command bound to button index 4, WParam 1 the one bound to index 5, and other
        /// values do nothing. Any exception raised while dispatching is logged instead of reaching
        /// the message loop.
        /// </summary>
        internal  void OnMyCOSTOM(Message m)
        {
            try
            {
                int message = m.WParam.ToInt32();
                int status = m.LParam.ToInt32();

                if (status == 0)
                {//键盘方式
                    switch (message)
                    {
                        case 2:
                            //轻按左键按下 执行某动作
                            CmdWholeEntity temp = liCmdWholeEntity.Find(item => item.MouseButtonIndex == 4);

                            // The type checks below are separate ifs rather than else-ifs. An
                            // entity holds one cmdType, so only the matching branch runs.
                            if (temp.cmdType == CMDType.HONG_KEY)
                            {//快捷键

                                if (hid.isRecordDelay)
                                {//录制延时  异步执行
                                    // canSend lets one delayed replay run at a time. While a
                                    // replay thread is running, a new trigger returns here and is
                                    // dropped, not queued. SendDelayHong sets the flag back to
                                    // true when it finishes.
                                    if (!canSend) { return; } else { canSend = false; }

                                    // The replay sleeps between events, so it runs on its own
                                    // thread to keep the UI message loop free.
                                    Thread thread = new Thread(() => SendDelayHong(temp));

                                    thread.Start();

                                }
                                else
                                {//正常不延时

                                    // Without recorded delays, the recorded down/up events are
                                    // collapsed. The first decoded key seeds a single entry via
                                    // GetOldCmdEntity, each later key is merged into that list via
                                    // UpdateOldCmdEntity, and SendHong then plays the result as
                                    // one combination.
                                    List<CmdContentEntity> liContentEntity = new List<CmdContentEntity>();
                                    foreach (CmdContentEntity tempContent in temp.CmdContent)
                                    {//解码  (修正了之前可识别的快捷键范围，将任意有效按键也加入快捷键列表)

                                            int keycode;
                                            // Port type 2 entries carry a key value decoded by
                                            // commonClass.Dekey. Other entries carry a single
                                            // modifier bit (1, 2, 4 … 128) that DeKeyCode turns
                                            // into a virtual key, giving 0 for any other value.
                                            if (tempContent.PortType == SoftConstant.PORT_TYPE_2)
                                                keycode = commonClass.Dekey(tempContent.KeyValue);
                                            else
                                                keycode = DeKeyCode(tempContent.KeyValue);

                                            if (liContentEntity.Count == 0){
                                                liContentEntity.Add(GetOldCmdEntity(keycode, tempContent.MouseButtonIndex));
                                            }
                                            else
                                                UpdateOldCmdEntity(liContentEntity, keycode);
                                    }

                                    // A new entity is built so the stored binding in
                                    // liCmdWholeEntity keeps its recorded events unchanged.
                                    CmdWholeEntity entity = new CmdWholeEntity();
                                    entity.CmdContent = liContentEntity;
                                    entity.cmdType = CMDType.HONG_KEY;
                                    entity.cmdName = temp.cmdName;
                                    entity.MouseButtonIndex = temp.MouseButtonIndex;

                                    SendHong(entity);
                                }
                            }
                            if (temp.cmdType == CMDType.TEXT)//常用短语 
                                CopyContent(temp.CmdContent[0].Content);
                            if (temp.cmdType == CMDType.MOUSE)//模拟鼠标操作
                                SendMouse(temp);
                            if (temp.cmdType == CMDType.MEDIA)
                                SendMedia(temp);
                            if (temp.cmdType == CMDType.CUT)
                                SendCuts(temp);
                            if (temp.cmdType == CMDType.WINDOW )
                            {
                                // Window commands go straight to SendHong, so their content
                                // entries are read through the SpecialKey and NormalKey fields
                                // rather than as recorded events.
                                SendHong(temp);
                            }
                            break;

                        // Mirrors the press handler but uses binding index 5. Text commands go
                        // through SendText, which performs the same CopyContent call as the press
                        // path.
                        case 1:
                            //轻按左键松开 执行某动作
                            CmdWholeEntity temp2 = liCmdWholeEntity.Find(item => item.MouseButtonIndex == 5);

                            if (temp2.cmdType == CMDType.HONG_KEY)
                            {//快捷键

                                if (hid.isRecordDelay)
                                {//录制延时  异步执行
                                    // Uses the same canSend gate as the press path, so a press
                                    // replay still running blocks a release replay.
                                    if (!canSend) { return; } else { canSend = false; }

                                    Thread thread = new Thread(() => SendDelayHong(temp2));

                                    thread.Start();
                                }
                                else
                                {//正常不延时

                                    List<CmdContentEntity> liContentEntity = new List<CmdContentEntity>();
                                    foreach (CmdContentEntity tempContent in temp2.CmdContent)
                                    {//解码

                                        int keycode;
                                        if (tempContent.PortType == SoftConstant.PORT_TYPE_2)
                                            keycode = commonClass.Dekey(tempContent.KeyValue);
                                        else
                                            keycode = DeKeyCode(tempContent.KeyValue);

                                        if (liContentEntity.Count == 0)
                                        {
                                            liContentEntity.Add(GetOldCmdEntity(keycode, tempContent.MouseButtonIndex));
                                        }
                                        else
                                            UpdateOldCmdEntity(liContentEntity, keycode);
                                    }

                                    CmdWholeEntity entity = new CmdWholeEntity();
                                    entity.CmdContent = liContentEntity;
                                    entity.cmdType = CMDType.HONG_KEY;
                                    entity.cmdName = temp2.cmdName;
                                    entity.MouseButtonIndex = temp2.MouseButtonIndex;

                                    SendHong(entity);
                                }
                            }
                            if (temp2.cmdType == CMDType.TEXT)//常用短语 
                                SendText(temp2);
                            if (temp2.cmdType == CMDType.MOUSE)//模拟鼠标操作
                                SendMouse(temp2);
                            if (temp2.cmdType == CMDType.MEDIA)
                                SendMedia(temp2);
                            if (temp2.cmdType == CMDType.CUT)
                                SendCuts(temp2);
                            if (temp2.cmdType == CMDType.WINDOW)
                            {
                                SendHong(temp2);
                            }

                            break;
                    }
                }
            }
            catch (Exception e)
            {
                // Failures are logged at level 0, the level every error log in this file uses.
                HIDCommonClass.WriteInLog("执行按键命令异常：" + e.ToString(), 0);
            }
        }
        /// <summary>
        /// 延时包括按键按下和按键松开动作。首先把完整的动作录制下来。然后再跟随录制的动作执行。
        /// 特别说明：本功能在响应键是 win 键的效果不好
        /// 
        /// 专门两个线程分别响应左右键
        /// </summary>
        /// <param name="entity"></param>
        private void SendDelayHong(CmdWholeEntity entity)
        {
            // Locking on the form serializes the press and release replay threads, so their
            // synthetic keystrokes do not interleave.
            Monitor.Enter(this);
            // Replays each recorded event in order and sleeps its EventTime in milliseconds
            // afterwards. Flag 0 is a key down and 2 is a key up; events with any other status are
            // skipped with no delay. Example: down Ctrl (30), down C (50), up C (20), up Ctrl (0)
            // takes about 100 ms.
            foreach (CmdContentEntity tempcontent in entity.CmdContent)
            {
                int keycode;
                if (tempcontent.PortType == SoftConstant.PORT_TYPE_2)
                    keycode = commonClass.Dekey(tempcontent.KeyValue);
                else
                    keycode = DeKeyCode(tempcontent.KeyValue);

                if (tempcontent.EventStatus == (int)KeyStatus.按下){//按下
                    FileIO.keybd_event((byte)keycode, (byte)FileIO.MapVirtualKey((byte)keycode, 0), 0, 0);
                    Thread.Sleep(tempcontent.EventTime);
                }
                else if (tempcontent.EventStatus == (int)KeyStatus.弹起){//抬起
                    FileIO.keybd_event((byte)keycode, (byte)FileIO.MapVirtualKey((byte)keycode, 0), 2, 0);
                    Thread.Sleep(tempcontent.EventTime);
                }
            }

            // A second pass sends a key-up for every entry, 10 ms apart, including keys already
            // released. This means no key stays held if the recording ended with keys down.
            foreach (CmdContentEntity tempcontent in entity.CmdContent)
            {//抬起
                int keycode;
                if (tempcontent.PortType == SoftConstant.PORT_TYPE_2)
                    keycode = commonClass.Dekey(tempcontent.KeyValue);
                else
                    keycode = DeKeyCode(tempcontent.KeyValue);

                FileIO.keybd_event((byte)keycode, (byte)FileIO.MapVirtualKey((byte)keycode, 0), 2, 0);
                Thread.Sleep(10);
            }
            Monitor.Exit(this);

            // canSend is reset after the lock is released, which reopens the gate in OnMyCOSTOM.
            canSend = true;
        }

        /// <summary>
        /// 直接执行键盘动作
        /// </summary>
        /// <param name="entity"></param>
        private void SendHong(CmdWholeEntity entity)
        {
            // Each content entry becomes one chord. Modifiers come first in the order LWin, RWin,
            // LShift, RShift, LCtrl, RCtrl, LAlt, RAlt, then up to four normal keys, with zero
            // slots skipped. Example: SpecialKey 3 plus NormalKeyOne gives LShift, LControl, then
            // the decoded key.
            foreach (CmdContentEntity temp in entity.CmdContent)
            {
                List<int> li = new List<int>();
                int key = LoadSpecialKey(temp.SpecialKey, 8);
                if (key != 0)
                    li.Add(key);
                key = LoadSpecialKey(temp.SpecialKey, 128);
                if (key != 0)
                    li.Add(key);
                key = LoadSpecialKey(temp.SpecialKey, 2);
                if (key != 0)
                    li.Add(key);
                key = LoadSpecialKey(temp.SpecialKey, 32);
                if (key != 0)
                    li.Add(key);
                key = LoadSpecialKey(temp.SpecialKey, 1);
                if (key != 0)
                    li.Add(key);
                key = LoadSpecialKey(temp.SpecialKey, 16);
                if (key != 0)
                    li.Add(key);
                key = LoadSpecialKey(temp.SpecialKey, 4);
                if (key != 0)
                    li.Add(key);
                key = LoadSpecialKey(temp.SpecialKey, 64);
                if (key != 0)
                    li.Add(key);
                if (temp.NormalKeyOne != 0)
                {
                    key = commonClass.Dekey(temp.NormalKeyOne);
                    li.Add(key);
                }
                if (temp.NormalKeyTwo != 0)
                {
                    key = commonClass.Dekey(temp.NormalKeyTwo);
                    li.Add(key);
                }
                if (temp.NormalKeyThree != 0)
                {
                    key = commonClass.Dekey(temp.NormalKeyThree);
                    li.Add(key);
                }
                if (temp.NormalKeyFour != 0)
                {
                    key = commonClass.Dekey(temp.NormalKeyFour);
                    li.Add(key);
                }
                // All keys are pressed first, with flag 1 (extended key), and only then released,
                // so the target sees the whole combination held at once.
                foreach (int tempKey in li)
                {//按下
                    FileIO.keybd_event((byte)tempKey, (byte)FileIO.MapVirtualKey((byte)tempKey, 0), 1, 0);

                    HIDCommonClass.WriteInLog(((Keys)tempKey).ToString(), 2);
                }
                // Keys are released in the same order they were pressed, not reversed. Each key
                // gets an extended key-up (flag 3) followed by a plain key-up with scan code 0.
                // Every press and release is logged at level 2 under its Keys name.
                foreach (int tempKey in li)
                {//抬起
                    FileIO.keybd_event((byte)tempKey, (byte)FileIO.MapVirtualKey((byte)tempKey, 0), 3, 0);
                    FileIO.keybd_event((byte)tempKey, (byte)0, 2, 0);
                    HIDCommonClass.WriteInLog(((Keys)tempKey).ToString(), 2);
                }
            }
        }

        /// <summary>
        /// 根据传入的码 获取该码对应的键是否被按下
        /// </summary>
        /// <param name="specialKey"></param>
        /// <param name="code"></param>
        /// <returns></returns>
        private int LoadSpecialKey(int specialKey, int code)
        {
            // Returns the virtual key for code only when every bit of code is set in specialKey;
            // otherwise it returns 0. Example: 40 is 8|32, so code 8 gives 91 and code 32 gives
            // 161, while code 2 gives 0.
            int result = 0;
            if ((specialKey & code) == code)
            {//40 & 8 ==8   40 & 32 == 32
                result = (DeKeyCode(code));
            }
            return result;
        }
        /// <summary>
        /// 反应上面键位的数值转换成实际相应的按键值
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        private int DeKeyCode(int code)
        {
            // Maps exactly one modifier bit to its left or right virtual-key code. Combined masks
            // such as 40, and any unlisted value, return 0, which callers treat as no key.
            int result = 0;
            switch (code)
            {
                case 8:
                    result = 91;//LWin
                    break;
                case 128:
                    result = 92;//RWin
                    break;
                case 2:
                    result = 160;//LShiftKey
                    break;
                case 32:
                    result = 161;//RShiftKey
                    break;
                case 1:
                    result = 162;//LControlKey
                    break;
                case 16:
                    result = 163;//RControlKey
                    break;
                case 4:
                    result = 164;//LMenu
                    break;
                case 64:
                    result = 165;//RMenu
                    break;

            }
            return result;
        }

        /// <summary>
        /// 常用短语
        /// </summary>
        /// <param name="entity"></param>
        private void SendText(CmdWholeEntity entity)
        {
            // Only the first content entry is used; its Content is handed to CopyContent.
            CopyContent(entity.CmdContent[0].Content);
        }
        /// <summary>
        /// 模拟鼠标
        /// </summary>
        /// <param name="entity"></param>
        private void SendMouse(CmdWholeEntity entity)
        {
            // Actions use the cursor position read here. MouseLightIndex picks the action, and
            // unlisted values do nothing.
            Point point = new Point();
            FileIO.GetCursorPos(ref point);
            switch (entity.CmdContent[0].MouseLightIndex)
            {
                case 1://左键单击
                    // mouse_event flags 2/4 are left down/up, 8/16 right down/up, and 32/64 middle
                    // down/up.
                    FileIO.mouse_event(2, point.X, point.Y, 0, 0);
                    FileIO.mouse_event(4, point.X, point.Y, 0, 0);
                    break;
                case 2://右键单击
                    FileIO.mouse_event(8, point.X, point.Y, 0, 0);
                    FileIO.mouse_event(16, point.X, point.Y, 0, 0);
                    break;
                case 3://中键单击
                    FileIO.mouse_event(32, point.X, point.Y, 0, 0);
                    FileIO.mouse_event(64, point.X, point.Y, 0, 0);
                    break;
                case 4:
                    // Flags 128/256 are X-button down/up. mouseData 2 selects XBUTTON2 here, and 1
                    // selects XBUTTON1 in the next case.
                    FileIO.mouse_event(128, point.X, point.Y, 2, 0);
                    FileIO.mouse_event(256, point.X, point.Y, 2, 0);
                    break;
                case 5:
                    FileIO.mouse_event(128, point.X, point.Y, 1, 0);//0x0080 0x0100
                    FileIO.mouse_event(256, point.X, point.Y, 1, 0);
                    break;
                case 6://双击
                    // Flag 6 sets left-down and left-up together, so the two calls produce two
                    // clicks.
                    FileIO.mouse_event(6, point.X, point.Y, 0, 0);
                    FileIO.mouse_event(6, point.X, point.Y, 0, 0);
                    break;
                case 7://向上滚动滚轮
                    {
                        FileIO.GetCursorPos(ref point);
                        // huadong stays true unless the style walk below injects a global wheel
                        // event itself.
                        bool huadong = true;
                        IntPtr result = FileIO.WindowFromPoint(point);
                        // The starting handle is kept because result is overwritten during the
                        // parent walk, and the posted message must go to the window under the
                        // cursor.
                        IntPtr hwndUnderCursor = result;
                        // The mask keeps only the low 32 bits of the style value before it is
                        // compared with IExplorer and PRO_E.
                        ulong num2 = FileIO.GetWindowLong(result, SoftConstant.GWL_STYLE) & 4294967295UL;
                        // Ancestors are examined only when the window under the cursor has style
                        // IExplorer. If any ancestor has style PRO_E, a global wheel event
                        // (0x0800, delta +120) is sent instead of posting a message.
                        if (num2 == IExplorer)
                        {
                            IntPtr intPtr3;
                            do
                            {
                                intPtr3 = (IntPtr)FileIO.GetParent(result);
                                if (intPtr3 != IntPtr.Zero)
                                {
                                    result = intPtr3;
                                    num2 = (FileIO.GetWindowLong(result, SoftConstant.GWL_STYLE) & 4294967295UL);
                                    if (num2 == PRO_E)
                                    {
                                        FileIO.mouse_event(0x0800, 0, 0, 120, 0);
                                        huadong = false;
                                        result = IntPtr.Zero;
                                        break;
                                    }
                                }
                            }
                            while (intPtr3 != IntPtr.Zero);
                        }
                        // The default path posts WM_MOUSEWHEEL to the window under the cursor.
                        // wParam carries the wheel delta 120 in its high word (0x00780000), and
                        // lParam holds the cursor coordinates packed by MAKELONG.
                        if (huadong)
                            FileIO.PostMessage(hwndUnderCursor, SoftConstant.WM_MOUSEWHEEL, 0x00780000, MAKELONG(point.Y, point.X));
                    }
                    break;
                // Same as scrolling up but with delta -120. The negated wParam leaves 0xFF88,
                // which is -120, in the high word, and mouse_event receives -120 directly.
                case 8://向下滚动滚轮
                    {
                        FileIO.GetCursorPos(ref point);
                        bool huadong = true;
                        IntPtr result = FileIO.WindowFromPoint(point);
                        IntPtr hwndUnderCursor = result;
                        ulong num2 = FileIO.GetWindowLong(result, SoftConstant.GWL_STYLE) & 4294967295UL;
                        if (num2 == IExplorer)
                        {
                            IntPtr intPtr3;
                            do
                            {
                                intPtr3 = (IntPtr)FileIO.GetParent(result);
                                if (intPtr3 != IntPtr.Zero)
                                {
                                    result = intPtr3;
                                    num2 = (FileIO.GetWindowLong(result, SoftConstant.GWL_STYLE) & 4294967295UL);
                                    if (num2 == PRO_E)
                                    {
                                        FileIO.mouse_event(0x0800, 0, 0, -120, 0);
                                        huadong = false;
                                        result = IntPtr.Zero;
                                        break;
                                    }
                                }
                            }
                            while (intPtr3 != IntPtr.Zero);
                        }
                        if (huadong)
                            FileIO.PostMessage(hwndUnderCursor, SoftConstant.WM_MOUSEWHEEL, -0x00780000, MAKELONG(point.Y, point.X));
                    }
                    break;
            }
        }
        /// <summary>
        /// 模拟媒体
        /// </summary>
        /// <param name="entity"></param>
        private void SendMedia(CmdWholeEntity entity)
        {
            // Each media key is sent as an extended-key press (flag 1) followed at once by an
            // extended key-up (flag 3), with the scan code taken from MapVirtualKey. Unlisted
            // indices do nothing.
            switch (entity.CmdContent[0].MouseLightIndex)
            {
                case 1://播放/暂停
                    FileIO.keybd_event(179, FileIO.MapVirtualKey(179, 0), 1, 0);
                    FileIO.keybd_event(179, FileIO.MapVirtualKey(179, 0), 3, 0);
                    break;
                case 2://停止
                    FileIO.keybd_event(178, FileIO.MapVirtualKey(178, 0), 1, 0);
                    FileIO.keybd_event(178, FileIO.MapVirtualKey(178, 0), 3, 0);
                    break;
                case 3://上一曲
                    FileIO.keybd_event(177, FileIO.MapVirtualKey(177, 0), 1, 0);
                    FileIO.keybd_event(177, FileIO.MapVirtualKey(177, 0), 3, 0);
                    break;
                case 4://下一曲
                    FileIO.keybd_event(176, FileIO.MapVirtualKey(176, 0), 1, 0);
                    FileIO.keybd_event(176, FileIO.MapVirtualKey(176, 0), 3, 0);
                    break;
                case 5://升高音量
                    FileIO.keybd_event(175, FileIO.MapVirtualKey(175, 0), 1, 0);
                    FileIO.keybd_event(175, FileIO.MapVirtualKey(175, 0), 3, 0);
                    break;
                case 6://降低音量
                    FileIO.keybd_event(174, FileIO.MapVirtualKey(174, 0), 1, 0);
                    FileIO.keybd_event(174, FileIO.MapVirtualKey(174, 0), 3, 0);
                    break;
                case 7://静音
                    FileIO.keybd_event(173, FileIO.MapVirtualKey(173, 0), 1, 0);
                    FileIO.keybd_event(173, FileIO.MapVirtualKey(173, 0), 3, 0);
                    break;
                case 8://电子邮箱
                    // When Common.GetSystem returns 3, the registered mailto: handler is launched
                    // instead of sending the mail launch key.
                    if (Common.GetSystem() == 3)
                        Process.Start("mailto:");
                    else
                    {
                        FileIO.keybd_event(180, FileIO.MapVirtualKey(180, 0), 1, 0);
                        FileIO.keybd_event(180, FileIO.MapVirtualKey(180, 0), 3, 0);
                    }
                    break;
                case 9://我的电脑
                    Process.Start("explorer.exe", "::{20D04FE0-3AEA-1069-A2D8-08002B30309D}");
                    break;
                case 10://浏览器
                    // IsHighSystemVersion decides between starting the registered handler and
                    // sending the launch key.
                    if (IsHighSystemVersion)
                    {//WIN7以上
                        OpenDefaultIE();
                    }
                    else
                    {//WIN7以下
                        FileIO.keybd_event(172, FileIO.MapVirtualKey(172, 0), 1, 0);
                        FileIO.keybd_event(172, FileIO.MapVirtualKey(172, 0), 3, 0);
                    }
                    break;
                case 11://计算器
                    Process.Start("calc.exe");
                    break;
                case 12://打开播放机
                    if (IsHighSystemVersion)
                    {//WIN7以上
                        OpenDefaultMedia();
                    }
                    else
                    {
                        FileIO.keybd_event(181, FileIO.MapVirtualKey(181, 0), 1, 0);
                        FileIO.keybd_event(181, FileIO.MapVirtualKey(181, 0), 3, 0);
                    }
                    break;
            }
        }
        private void OpenDefaultMedia()
        {
            try
            {
                // Finds the player through the class registry. The default value of HKCR\.MP3, or
                // of .avi when that is empty, names a ProgID. If both are empty, wmplayer.exe is
                // started instead.
                RegistryKey key = Registry.ClassesRoot.OpenSubKey(".MP3");//打开注册表项
                string path = key.GetValue("").ToString();
                if (string.IsNullOrEmpty(path))
                {
                    key = Registry.ClassesRoot.OpenSubKey(".avi");
                    path = key.GetValue("").ToString();
                    if (string.IsNullOrEmpty(path))
                    {
                        Process.Start("wmplayer.exe");
                        return;
                    }
                }
                // The ProgID's Shell\Open\Command default holds the launch command. An empty
                // command ends the method without starting anything.
                path += "\\Shell\\Open\\Command";
                key = Registry.ClassesRoot.OpenSubKey(path);
                path = key.GetValue("").ToString();
                if (string.IsNullOrEmpty(path)){
                    return;
                }
                int start = 0;
                // Expects the command to begin with a quoted executable path and searches for the
                // closing quote from index 1. Example: "player.exe" "%1" has its closing quote at
                // 11, so Substring(1, 10) yields player.exe.
                int end = path.IndexOf("\"", start + 1, path.Length - 1 - start);
                string str = path.Substring(start + 1, end - start - 1);
                Process.Start(str);
            }
            catch (Exception ex)
            {
                // Any failure in the lookup, including a missing key, falls back to starting
                // wmplayer.exe and logs the exception.
                Process.Start("wmplayer.exe");
                HIDCommonClass.WriteInLog("打开播放器异常：" + ex.ToString(), 0);
            }
        }
        private void OpenDefaultIE()
        {
            try
            {
                // Reads the default value of HKCR\http\shell\open\command and starts the quoted
                // executable at its head, using the same extraction as OpenDefaultMedia. There is
                // no fallback here; failures are only logged.
                RegistryKey key = Registry.ClassesRoot.OpenSubKey("http").OpenSubKey("shell").OpenSubKey("open").OpenSubKey("command");
                string path = key.GetValue("").ToString();
                int start = 0;
                int end = path.IndexOf("\"", start + 1, path.Length - 1 - start);
                string str = path.Substring(start + 1, end - start - 1);
                Process.Start(str);
            }
            catch (Exception ex)
            {
                HIDCommonClass.WriteInLog("打开浏览器异常：" + ex.ToString(), 0);
            }
        }
        /// <summary>
        /// 启动
        /// </summary>
        /// <param name="entity"></param>
        private void SendCuts(CmdWholeEntity entity)
        {
            // The first content entry holds the target. A string accepted by Common.IsUrl is
            // opened directly; anything else is opened only if it names an existing file or
            // directory. Both cases go through commonClass.OPenIE, and a missing path is only
            // logged.
            if (Common.IsUrl(entity.CmdContent[0].Content))
            {
                commonClass.OPenIE(entity.CmdContent[0].Content);
            }
            else
            {
                if (File.Exists(entity.CmdContent[0].Content) || Directory.Exists(entity.CmdContent[0].Content))
                    commonClass.OPenIE(entity.CmdContent[0].Content);
                else
                    HIDCommonClass.WriteInLog("打开文件或文件夹不存在", 0);
            }
        }
        
        //檢測X100狀態
        private void timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // The handshake report carries the wheel mode at byte 6 when hid.isNewVer is set
                // and at byte 3 otherwise. The rest of outputBufferTo is sent as it stands.
                if (hid.isNewVer)
                    outputBufferTo[6] = (byte)hid.wheelMode;
                else
                    outputBufferTo[3] = (byte)hid.wheelMode;
                // The result of SetDataOut is not checked here; only exceptions are logged.
                hid.SetDataOut(outputBufferTo, false);

                // Common.ClearMemory runs on each tick after the report is sent.
                Common.ClearMemory();
            }
            catch (Exception exception)
            {
                HIDCommonClass.WriteInLog("握手协议异常:" + exception.ToString(), 0);
            }
        }

        private void FrmMain_Shown(object sender, EventArgs e)
        {
            // Hides the form as soon as it is first shown, so it stays out of sight.
            Visible = false;
        }

        private void picBack_MouseEnter(object sender, EventArgs e)
        {
            // Refreshes status whenever the pointer enters picBack.
            SetStatus();
        }

        private void LoadLanguage()
        {
            // Sets the shared captions for message-box buttons and the form close button to
            // Chinese for OK, Cancel and Close.
            QQMessageBox.SureName = "确定";
            QQMessageBox.CanelName = "取消";
            FormEx.closeName = "关闭";
        }

        public void SendConfigData()
        {
            // The 50 ms sleep blocks the calling thread before anything is sent.
            System.Threading.Thread.Sleep(50);
            foreach (CmdWholeEntity temp in liCmdWholeEntity)
            {
                // Indices 0, 4 and 5 are skipped. Indices 4 and 5 are the press and release
                // bindings that OnMyCOSTOM runs locally.
                if (temp.MouseButtonIndex != 0 &&
                    temp.MouseButtonIndex != 4 &&
                    temp.MouseButtonIndex != 5)//排除默认
                {
                    // With recording off, hotkeys are flattened as in OnMyCOSTOM and keep their
                    // mode, so the device receives one combination entry. With recording on, or
                    // for other types, the stored entity is sent unchanged.
                    if (!hid.isRecordDelay && temp.cmdType == CMDType.HONG_KEY)
                    {//不录制延时  特殊处理

                        List<CmdContentEntity> liContentEntity = new List<CmdContentEntity>();
                        foreach (CmdContentEntity tempContent in temp.CmdContent)
                        {//解码  (修正了之前可识别的快捷键范围，将任意有效按键也加入快捷键列表)

                                int keycode;
                                if (tempContent.PortType == SoftConstant.PORT_TYPE_2)
                                    keycode = commonClass.Dekey(tempContent.KeyValue);
                                else
                                    keycode = DeKeyCode(tempContent.KeyValue);

                                if (liContentEntity.Count == 0)
                                {
                                    liContentEntity.Add(GetOldCmdEntity(keycode, tempContent.MouseButtonIndex));
                                }
                                else
                                    UpdateOldCmdEntity(liContentEntity, keycode);
                        }

                        CmdWholeEntity entity = new CmdWholeEntity();
                        entity.CmdContent = liContentEntity;
                        entity.mode = temp.mode;
                        entity.cmdType = temp.cmdType;
                        entity.cmdName = temp.cmdName;
                        entity.MouseButtonIndex = temp.MouseButtonIndex;

                        hid.SendDataToDevice(entity);
                    }
                    else
                        hid.SendDataToDevice(temp);
                }
            }
        }
        public void SendMustData()
        {
            // Uses the same 50 ms wait, index filter and flattening as SendConfigData, but only
            // text and launch bindings are sent to the device.
            System.Threading.Thread.Sleep(50);
            foreach (CmdWholeEntity temp in liCmdWholeEntity)
            {
                if (temp.MouseButtonIndex != 0 &&
                    temp.MouseButtonIndex != 4 &&
                    temp.MouseButtonIndex != 5)//排除默认
                {
                    if (!hid.isRecordDelay&&temp.cmdType == CMDType.HONG_KEY)
                    {//不录制延时  特殊处理

                        List<CmdContentEntity> liContentEntity = new List<CmdContentEntity>();
                        foreach (CmdContentEntity tempContent in temp.CmdContent)
                        {//解码  (修正了之前可识别的快捷键范围，将任意有效按键也加入快捷键列表)

                                int keycode;
                                if (tempContent.PortType == SoftConstant.PORT_TYPE_2)
                                    keycode = commonClass.Dekey(tempContent.KeyValue);
                                else
                                    keycode = DeKeyCode(tempContent.KeyValue);

                                if (liContentEntity.Count == 0)
                                {
                                    liContentEntity.Add(GetOldCmdEntity(keycode, tempContent.MouseButtonIndex));
                                }
                                else
                                    UpdateOldCmdEntity(liContentEntity, keycode);
                        }

                        CmdWholeEntity entity = new CmdWholeEntity();
                        entity.CmdContent = liContentEntity;
                        entity.mode = temp.mode;
                        entity.cmdType = temp.cmdType;
                        entity.cmdName = temp.cmdName;
                        entity.MouseButtonIndex = temp.MouseButtonIndex;

                        if (entity.cmdType == CMDType.TEXT || entity.cmdType == CMDType.CUT)
                            hid.SendDataToDevice(entity);
                    }
                    else
                    {
                        // Outside the flattening branch, only TEXT and CUT bindings are sent;
                        // every other type is skipped.
                        if (temp.cmdType == CMDType.TEXT || temp.cmdType == CMDType.CUT)
                            hid.SendDataToDevice(temp);
                    }
                }
            }
        }
        private void timerTask_Tick(object sender, EventArgs e)
        {
            // Each tick of timerTask calls _common.CheckNews.
            _common.CheckNews();
        }
        private void EnableTimer()
        {
            // Only sets Enabled; the timer keeps whatever interval it already has.
            timer.Enabled = true;
        }
    }
}
