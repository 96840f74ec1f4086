// Stand-in for GenericHid.FileIO, the program's class of Windows API declarations (user32, kernel32,
// gdi32). No Windows DLL exists here, so each call acts on this process's WinForms objects where it
// can and otherwise returns the value that lets the caller go on. The HID calls are in FileIO.Hid.cs.
using System;
using System.Collections.Generic;
using System.Diagnostics;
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

        private static readonly MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
        private static readonly PropertyInfo createParams = typeof(Control).GetProperty("CreateParams", BindingFlags.Instance | BindingFlags.NonPublic);
        private static readonly object apiLock = new object();
        private static readonly Dictionary<int, Region> regions = new Dictionary<int, Region>();
        private static readonly List<KeyValuePair<int, HookProc>> hooks = new List<KeyValuePair<int, HookProc>>();
        private static KeyboardFilter keyboardFilter;
        private static int nextObject = 1;

        /// <summary>
        /// The control behind a window handle of this process, or null for any other window.
        /// </summary>
        private static Control ControlOf(IntPtr hWnd)
        {
            return hWnd == IntPtr.Zero ? null : Control.FromHandle(hWnd);
        }

        private static void OnUiThread(Control c, MethodInvoker action)
        {
            if (c.InvokeRequired)
                c.BeginInvoke(action);
            else
                action();
        }

        private static int Deliver(Control c, IntPtr hWnd, int Msg, int wParam, int lParam)
        {
            object[] args = new object[] { Message.Create(hWnd, Msg, new IntPtr(wParam), new IntPtr(lParam)) };
            wndProc.Invoke(c, args);
            return ((Message)args[0]).Result.ToInt32();
        }

        /// <summary>
        /// Only this process's forms exist here; one whose caption matches is found.
        /// </summary>
        public static IntPtr FindWindow(string lpClassName, string lpWindowName)
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form.IsHandleCreated && form.Text == lpWindowName)
                    return form.Handle;
            }
            return IntPtr.Zero;
        }

        /// <summary>
        /// Queues the message to the control's WndProc on its UI thread.
        /// </summary>
        public static bool PostMessage(IntPtr hWnd, int Msg, int wParam, int lParam)
        {
            Control c = ControlOf(hWnd);
            if (c == null || !c.IsHandleCreated)
                return false;
            try
            {
                c.BeginInvoke((MethodInvoker)delegate { Deliver(c, hWnd, Msg, wParam, lParam); });
                return true;
            }
            catch (InvalidOperationException)
            {
                // The window was destroyed after it was found.
                return false;
            }
        }

        /// <summary>
        /// Runs the control's WndProc and returns its result. A move request (WM_SYSCOMMAND SC_MOVE,
        /// WM_NCLBUTTONDOWN on HTCAPTION) moves the form with the cursor while the left button is down.
        /// </summary>
        public static int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam)
        {
            Control c = ControlOf(hWnd);
            if (c == null)
                return 0;
            if (c.InvokeRequired)
                return (int)c.Invoke(new Func<int>(() => SendMessage(hWnd, Msg, wParam, lParam)));
            if ((Msg == 0x112 && (wParam & 0xFFF0) == 0xF010) || (Msg == 0xA1 && wParam == 2))
            {
                Form form = c.FindForm();
                Point start = Cursor.Position;
                Point location = form.Location;
                while ((Control.MouseButtons & MouseButtons.Left) != 0)
                {
                    Point now = Cursor.Position;
                    form.Location = new Point(location.X + now.X - start.X, location.Y + now.Y - start.Y);
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                return 0;
            }
            return Deliver(c, hWnd, Msg, wParam, lParam);
        }

        public static bool ShowWindowAsync(IntPtr hWnd, int nCmdShow)
        {
            Form form = ControlOf(hWnd) as Form;
            if (form == null)
                return false;
            form.BeginInvoke((MethodInvoker)delegate
            {
                if (nCmdShow == 0)
                {
                    form.Visible = false;
                }
                else
                {
                    form.Visible = true;
                    form.WindowState = FormWindowState.Normal;
                }
            });
            return true;
        }

        /// <summary>
        /// Shows the window, or hides it with AW_HIDE (0x10000), at once: no animation here.
        /// </summary>
        public static bool AnimateWindow(IntPtr hwnd, int dateTime, int dwFlags)
        {
            Control c = ControlOf(hwnd);
            if (c == null)
                return false;
            OnUiThread(c, delegate { c.Visible = (dwFlags & 0x10000) == 0; });
            return true;
        }

        public static IntPtr GetForegroundWindow()
        {
            Form form = Form.ActiveForm;
            return form == null ? IntPtr.Zero : form.Handle;
        }

        public static int GetCurrentThreadId()
        {
            return AppDomain.GetCurrentThreadId();
        }

        public static int GetWindowThreadProcessId(IntPtr hWnd, IntPtr lpdwProcessId)
        {
            Control c = ControlOf(hWnd);
            if (c == null)
                return 0;
            if (lpdwProcessId != IntPtr.Zero)
                Marshal.WriteInt32(lpdwProcessId, Process.GetCurrentProcess().Id);
            if (c.InvokeRequired)
                return (int)c.Invoke(new Func<int>(AppDomain.GetCurrentThreadId));
            return AppDomain.GetCurrentThreadId();
        }

        /// <summary>
        /// WinForms has one input state per UI thread; there is nothing to attach.
        /// </summary>
        public static bool AttachThreadInput(int idAttach, int idAttachTo, bool fAttach)
        {
            return true;
        }

        public static bool BringWindowToTop(IntPtr hWnd)
        {
            Control c = ControlOf(hWnd);
            if (c == null)
                return false;
            OnUiThread(c, c.BringToFront);
            return true;
        }

        public static bool SetForegroundWindow(IntPtr hWnd)
        {
            Form form = ControlOf(hWnd) as Form;
            if (form == null)
                return false;
            OnUiThread(form, form.Activate);
            return true;
        }

        /// <summary>
        /// Writes the injected key event to standard error.
        /// </summary>
        public static void keybd_event(byte bVk, byte bScan, int dwFlags, int dwExtraInfo)
        {
            Console.Error.WriteLine("keybd_event vk={0} scan={1} flags={2}", bVk, bScan, dwFlags);
        }

        // Virtual-key code and its PC keyboard (set 1) scan code, in pairs.
        private static readonly int[] scanCodes =
        {
            8, 0x0E, 9, 0x0F, 13, 0x1C, 16, 0x2A, 17, 0x1D, 18, 0x38, 20, 0x3A, 27, 0x01, 32, 0x39,
            33, 0x49, 34, 0x51, 35, 0x4F, 36, 0x47, 37, 0x4B, 38, 0x48, 39, 0x4D, 40, 0x50, 45, 0x52, 46, 0x53,
            91, 0x5B, 92, 0x5C, 93, 0x5D, 106, 0x37, 107, 0x4E, 109, 0x4A, 110, 0x53, 111, 0x35, 144, 0x45, 145, 0x46,
            160, 0x2A, 161, 0x36, 162, 0x1D, 163, 0x1D, 164, 0x38, 165, 0x38,
            172, 0x32, 173, 0x20, 174, 0x2E, 175, 0x30, 176, 0x19, 177, 0x10, 178, 0x24, 179, 0x22, 180, 0x6C, 181, 0x6D,
            186, 0x27, 187, 0x0D, 188, 0x33, 189, 0x0C, 190, 0x34, 191, 0x35, 192, 0x29, 219, 0x1A, 220, 0x2B, 221, 0x1B, 222, 0x28
        };
        private const string letterScanCodes = "\x1E\x30\x2E\x20\x12\x21\x22\x23\x17\x24\x25\x26\x32\x31\x18\x19\x10\x13\x1F\x14\x16\x2F\x11\x2D\x15\x2C";
        private static readonly byte[] numpadScanCodes = { 0x52, 0x4F, 0x50, 0x51, 0x4B, 0x4C, 0x4D, 0x47, 0x48, 0x49 };

        /// <summary>
        /// Map type 0: virtual-key code to scan code (0 when the key has none).
        /// </summary>
        public static byte MapVirtualKey(byte wCode, int wMapType)
        {
            if (wMapType != 0)
                return 0;
            if (wCode >= 'A' && wCode <= 'Z')
                return (byte)letterScanCodes[wCode - 'A'];
            if (wCode >= '1' && wCode <= '9')
                return (byte)(wCode - '1' + 2);
            if (wCode == '0')
                return 0x0B;
            if (wCode >= 96 && wCode <= 105)
                return numpadScanCodes[wCode - 96];
            if (wCode >= 112 && wCode <= 121)
                return (byte)(wCode - 112 + 0x3B);
            if (wCode == 122 || wCode == 123)
                return (byte)(wCode - 122 + 0x57);
            for (int i = 0; i < scanCodes.Length; i += 2)
            {
                if (scanCodes[i] == wCode)
                    return (byte)scanCodes[i + 1];
            }
            return 0;
        }

        public static bool GetCursorPos(ref Point lpPoint)
        {
            lpPoint = Cursor.Position;
            return true;
        }

        /// <summary>
        /// Writes the injected mouse event to standard error.
        /// </summary>
        public static void mouse_event(int dwFlags, int dx, int dy, int dwData, int dwExtraInfo)
        {
            Console.Error.WriteLine("mouse_event flags=0x{0:X} dx={1} dy={2} data={3}", dwFlags, dx, dy, dwData);
        }

        /// <summary>
        /// The innermost control of this process's visible forms under the point.
        /// </summary>
        public static IntPtr WindowFromPoint(Point point)
        {
            foreach (Form form in Application.OpenForms)
            {
                if (!form.Visible || !form.Bounds.Contains(point))
                    continue;
                Control c = form;
                Control child;
                while ((child = c.GetChildAtPoint(c.PointToClient(point))) != null)
                    c = child;
                return c.Handle;
            }
            return IntPtr.Zero;
        }

        /// <summary>
        /// GWL_STYLE (-16) and GWL_EXSTYLE (-20) from the control's CreateParams.
        /// </summary>
        public static uint GetWindowLong(IntPtr hWnd, int nIndex)
        {
            Control c = ControlOf(hWnd);
            if (c == null)
                return 0;
            CreateParams cp = (CreateParams)createParams.GetValue(c, null);
            if (nIndex == -16)
                return (uint)cp.Style;
            if (nIndex == -20)
                return (uint)cp.ExStyle;
            return 0;
        }

        public static IntPtr GetParent(IntPtr hWnd)
        {
            Control c = ControlOf(hWnd);
            return c == null || c.Parent == null ? IntPtr.Zero : c.Parent.Handle;
        }

        /// <summary>
        /// A rounded rectangle region; w and h are the width and height of the corner ellipse.
        /// </summary>
        public static int CreateRoundRectRgn(int x1, int y1, int x2, int y2, int w, int h)
        {
            GraphicsPath path = new GraphicsPath();
            w = Math.Max(1, Math.Min(w, x2 - x1));
            h = Math.Max(1, Math.Min(h, y2 - y1));
            path.AddArc(x1, y1, w, h, 180, 90);
            path.AddArc(x2 - w, y1, w, h, 270, 90);
            path.AddArc(x2 - w, y2 - h, w, h, 0, 90);
            path.AddArc(x1, y2 - h, w, h, 90, 90);
            path.CloseFigure();
            lock (apiLock)
            {
                int hRgn = nextObject++;
                regions[hRgn] = new Region(path);
                return hRgn;
            }
        }

        /// <summary>
        /// Gives the region to the control (Control.Region); the handle is used up, as on Windows.
        /// </summary>
        public static int SetWindowRgn(IntPtr hWnd, int hRgn, bool bRedraw)
        {
            Control c = ControlOf(hWnd);
            Region region;
            lock (apiLock)
            {
                if (c == null || !regions.TryGetValue(hRgn, out region))
                    return 0;
                regions.Remove(hRgn);
            }
            OnUiThread(c, delegate { c.Region = region; });
            return 1;
        }

        private static ScrollProperties ScrollOf(IntPtr hwnd, int fnBar)
        {
            ScrollableControl c = ControlOf(hwnd) as ScrollableControl;
            if (c == null || (fnBar != 0 && fnBar != 1))
                return null;
            return fnBar == 1 ? (ScrollProperties)c.VerticalScroll : c.HorizontalScroll;
        }

        /// <summary>
        /// The scroll bar of a ScrollableControl (SB_HORZ 0, SB_VERT 1); other windows have none here.
        /// </summary>
        public static bool GetScrollInfo(IntPtr hwnd, int fnBar, ref SCROLLINFO lpsi)
        {
            ScrollProperties scroll = ScrollOf(hwnd, fnBar);
            if (scroll == null)
                return false;
            lpsi.nMin = scroll.Minimum;
            lpsi.nMax = scroll.Maximum;
            lpsi.nPage = scroll.LargeChange;
            lpsi.nPos = scroll.Value;
            lpsi.nTrackPos = scroll.Value;
            return true;
        }

        /// <summary>
        /// Sets the position (SIF_POS) of a ScrollableControl's bar and returns it; for other
        /// windows it returns the position asked for.
        /// </summary>
        public static int SetScrollInfo(IntPtr hwnd, int fnBar, ref SCROLLINFO lpsi, bool fRedraw)
        {
            ScrollProperties scroll = ScrollOf(hwnd, fnBar);
            if (scroll == null || (lpsi.fMask & 4) == 0)
                return lpsi.nPos;
            scroll.Value = Math.Max(scroll.Minimum, Math.Min(scroll.Maximum, lpsi.nPos));
            return scroll.Value;
        }

        public static bool ReleaseCapture()
        {
            return true;
        }

        public static bool SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize)
        {
            return true;
        }

        /// <summary>
        /// WH_KEYBOARD_LL (13) only: the procedure is fed from the key messages that reach this
        /// process's windows, newest hook first; a non-zero result swallows the key.
        /// </summary>
        public static int SetWindowsHookEx(int idHook, HookProc lpfn, IntPtr hInstance, int threadId)
        {
            if (idHook != 13 || lpfn == null)
                return 0;
            lock (apiLock)
            {
                if (keyboardFilter == null)
                {
                    keyboardFilter = new KeyboardFilter();
                    Application.AddMessageFilter(keyboardFilter);
                }
                int hhk = nextObject++;
                hooks.Insert(0, new KeyValuePair<int, HookProc>(hhk, lpfn));
                return hhk;
            }
        }

        public static bool UnhookWindowsHookEx(int idHook)
        {
            lock (apiLock)
                return hooks.RemoveAll(h => h.Key == idHook) > 0;
        }

        /// <summary>
        /// Builds a KBDLLHOOKSTRUCT (vkCode, scanCode, flags, time, dwExtraInfo) from each key message.
        /// </summary>
        private class KeyboardFilter : IMessageFilter
        {
            // evdev codes of the extended keys (keypad Enter, right Ctrl, keypad /, right Alt, Home, Up,
            // PgUp, Left, Right, End, Down, PgDn, Insert, Delete, left and right Win, Menu) and their
            // scan codes after the E0 prefix.
            private static readonly int[] extendedCodes = { 96, 97, 98, 100, 102, 103, 104, 105, 106, 107, 108, 109, 110, 111, 125, 126, 127 };
            private static readonly int[] extendedScanCodes = { 0x1C, 0x1D, 0x35, 0x38, 0x47, 0x48, 0x49, 0x4B, 0x4D, 0x4F, 0x50, 0x51, 0x52, 0x53, 0x5B, 0x5C, 0x5D };

            public bool PreFilterMessage(ref Message m)
            {
                if (m.Msg != 0x100 && m.Msg != 0x101 && m.Msg != 0x104 && m.Msg != 0x105)
                    return false;
                List<HookProc> procs;
                lock (apiLock)
                    procs = hooks.ConvertAll(h => h.Value);
                if (procs.Count == 0)
                    return false;
                long lp = m.LParam.ToInt64();
                int vk = m.WParam.ToInt32() & 0xFF;
                // Under Mono on X11, bits 16-23 of lParam hold the X keycode: the evdev code + 8,
                // and evdev codes below 0x59 are the PC scan codes. The extended keys are looked up.
                int code = (int)((lp >> 16) & 0xFF) - 8;
                int scanCode;
                int flags = 0;
                int extended = Array.IndexOf(extendedCodes, code);
                if (extended >= 0)
                {
                    scanCode = extendedScanCodes[extended];
                    flags = 1;
                }
                else if (code > 0 && code < 0x59)
                {
                    scanCode = code;
                }
                else
                {
                    scanCode = MapVirtualKey((byte)vk, 0);
                }
                // The hook sees left and right Shift, Ctrl and Alt apart (VK_LSHIFT 160 .. VK_RMENU 165).
                if (vk >= 16 && vk <= 18)
                    vk = 160 + (vk - 16) * 2 + (code == 54 || code == 97 || code == 100 ? 1 : 0);
                if (m.Msg == 0x101 || m.Msg == 0x105)
                    flags |= 0x80;
                if (((lp >> 29) & 1) != 0)
                    flags |= 0x20;
                IntPtr info = Marshal.AllocHGlobal(24);
                try
                {
                    Marshal.WriteInt32(info, 0, vk);
                    Marshal.WriteInt32(info, 4, scanCode);
                    Marshal.WriteInt32(info, 8, flags);
                    Marshal.WriteInt32(info, 12, Environment.TickCount);
                    Marshal.WriteIntPtr(info, 16, IntPtr.Zero);
                    foreach (HookProc proc in procs)
                    {
                        if (proc(0, m.Msg, info) != 0)
                            return true;
                    }
                    return false;
                }
                finally
                {
                    Marshal.FreeHGlobal(info);
                }
            }
        }
    }
}
