/*
 * Keeps the application to one instance per executable path: Main asks RunningInstance for another
 * process with the same name and file, opens FrmMain only when none is found, and otherwise posts
 * a custom message to the window titled "X100驱动" instead of opening a second form. Any exception
 * during startup falls back to opening the form.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;

using GenericHid;

namespace X100
{
	internal static class Program
	{
		/// <summary>
		/// 应用程序的主入口点
		/// </summary>
		[STAThread]
		private static void Main()
		{
			try
			{
				Application.EnableVisualStyles();
				Application.SetCompatibleTextRenderingDefault(false);
				Process instance = RunningInstance();
				if (instance == null)
				{
					Application.Run(new FrmMain());
				}
				else
				{
					IntPtr hWnd = FileIO.FindWindow(null, "X100驱动");
					FileIO.PostMessage(hWnd, AutoUpdate.AutoUpdateHit.WM_MYCOSTOM, 0, 101);
				}
			}
			catch (Exception)
			{
				Application.Run(new FrmMain());
			}
		}

		/// <summary>
		/// 查找已运行的同一程序实例
		/// </summary>
		public static Process RunningInstance()
		{
			try
			{
				Process current = Process.GetCurrentProcess();
				Process[] processes = Process.GetProcessesByName(current.ProcessName);
				foreach (Process process in processes)
				{
					if (process.Id != current.Id)
					{
						// Location is normalized to backslashes so it can match
						// MainModule.FileName; the comparison is exact and case-sensitive.
						if (Assembly.GetExecutingAssembly().Location.Replace("/", "\\") == process.MainModule.FileName)
						{
							return process;
						}
					}
				}
				return null;
			}
			catch (Exception)
			{
				// Reading another process's MainModule can throw, for example without access
				// rights; returning null makes Main start a new form.
				return null;
			}
		}

		/// <summary>
		/// 将已运行的实例窗口置顶
		/// </summary>
		public static void HandleRunningInstance(Process instance)
		{
			FileIO.ShowWindowAsync(instance.MainWindowHandle, 1);
			IntPtr foregroundWindow = FileIO.GetForegroundWindow();
			int currentThreadId = FileIO.GetCurrentThreadId();
			int foregroundThreadId = FileIO.GetWindowThreadProcessId(foregroundWindow, IntPtr.Zero);
			// Attaching to the foreground thread's input lets BringWindowToTop take effect; the
			// input is detached right after.
			FileIO.AttachThreadInput(currentThreadId, foregroundThreadId, true);
			FileIO.BringWindowToTop(instance.MainWindowHandle);
			FileIO.AttachThreadInput(currentThreadId, foregroundThreadId, false);
		}
	}
}
