// Stand-in for GenericHid.FileIO, the program's class of Windows API declarations (user32, kernel32,
// gdi32). No Windows DLL exists here, so each call acts on this process's WinForms objects where it
// can and otherwise returns the value that lets the caller go on. The HID calls are in FileIO.Hid.cs.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace GenericHid
{
    public static partial class FileIO
    {
        /// <summary>
        /// 低级键盘钩子回调
        /// </summary>
        public delegate int HookProc(int nCode, int wParam, IntPtr lParam);

        /// <summary>
        /// 滚动条信息
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct SCROLLINFO
        {
            public int cbSize;
            public int fMask;
            public int nMin;
            public int nMax;
            public int nPage;
            public int nPos;
            public int nTrackPos;
        }

        public static IntPtr FindWindow(string lpClassName, string lpWindowName)
        {
            throw new NotImplementedException();
        }

        public static bool PostMessage(IntPtr hWnd, int Msg, int wParam, int lParam)
        {
            throw new NotImplementedException();
        }

        public static int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam)
        {
            throw new NotImplementedException();
        }

        public static bool ShowWindowAsync(IntPtr hWnd, int nCmdShow)
        {
            throw new NotImplementedException();
        }

        public static IntPtr GetForegroundWindow()
        {
            throw new NotImplementedException();
        }

        public static int GetCurrentThreadId()
        {
            throw new NotImplementedException();
        }

        public static int GetWindowThreadProcessId(IntPtr hWnd, IntPtr lpdwProcessId)
        {
            throw new NotImplementedException();
        }

        public static bool AttachThreadInput(int idAttach, int idAttachTo, bool fAttach)
        {
            throw new NotImplementedException();
        }

        public static bool BringWindowToTop(IntPtr hWnd)
        {
            throw new NotImplementedException();
        }

        public static bool SetForegroundWindow(IntPtr hWnd)
        {
            throw new NotImplementedException();
        }

        public static void keybd_event(byte bVk, byte bScan, int dwFlags, int dwExtraInfo)
        {
            throw new NotImplementedException();
        }

        public static byte MapVirtualKey(byte wCode, int wMapType)
        {
            throw new NotImplementedException();
        }

        public static bool GetCursorPos(ref Point lpPoint)
        {
            throw new NotImplementedException();
        }

        public static void mouse_event(int dwFlags, int dx, int dy, int dwData, int dwExtraInfo)
        {
            throw new NotImplementedException();
        }

        public static IntPtr WindowFromPoint(Point point)
        {
            throw new NotImplementedException();
        }

        public static uint GetWindowLong(IntPtr hWnd, int nIndex)
        {
            throw new NotImplementedException();
        }

        public static IntPtr GetParent(IntPtr hWnd)
        {
            throw new NotImplementedException();
        }

        public static int CreateRoundRectRgn(int x1, int y1, int x2, int y2, int w, int h)
        {
            throw new NotImplementedException();
        }

        public static int SetWindowRgn(IntPtr hWnd, int hRgn, bool bRedraw)
        {
            throw new NotImplementedException();
        }

        public static int SetScrollInfo(IntPtr hwnd, int fnBar, ref SCROLLINFO lpsi, bool fRedraw)
        {
            throw new NotImplementedException();
        }

        public static bool GetScrollInfo(IntPtr hwnd, int fnBar, ref SCROLLINFO lpsi)
        {
            throw new NotImplementedException();
        }

        public static bool ReleaseCapture()
        {
            throw new NotImplementedException();
        }

        public static bool SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize)
        {
            throw new NotImplementedException();
        }

        public static int SetWindowsHookEx(int idHook, HookProc lpfn, IntPtr hInstance, int threadId)
        {
            throw new NotImplementedException();
        }

        public static bool UnhookWindowsHookEx(int idHook)
        {
            throw new NotImplementedException();
        }

        public static int CallNextHookEx(int idHook, int nCode, int wParam, IntPtr lParam)
        {
            throw new NotImplementedException();
        }
    }
}
