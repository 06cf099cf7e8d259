using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Renrano.Resources
{
	/// <summary>
	/// メッセージボックスのボタン名を言語に合わせて書き換えるクラス
	/// Register hooks the window procedure of the calling thread; every standard dialog
	/// (class "#32770") that this thread then opens gets the OK, Cancel, Yes and No captions set
	/// here. Unregister removes the hook. LM.ResetCulture sets the captions of the culture.
	/// </summary>
	public static class MessageBoxManager
	{
		public static string OK = "&OK";
		public static string Cancel = "Cancel";
		public static string Yes = "&Yes";
		public static string No = "&No";

		const int WH_CALLWNDPROCRET = 12;
		const int WM_INITDIALOG = 0x0110;
		const int IDOK = 1;
		const int IDCANCEL = 2;
		const int IDYES = 6;
		const int IDNO = 7;

		delegate IntPtr HookProc(int nCode, IntPtr wParam, IntPtr lParam);

		[StructLayout(LayoutKind.Sequential)]
		struct CWPRETSTRUCT
		{
			public IntPtr lResult;
			public IntPtr lParam;
			public IntPtr wParam;
			public uint message;
			public IntPtr hwnd;
		}

		[DllImport("user32.dll")]
		static extern IntPtr SetWindowsHookEx(int idHook, HookProc lpfn, IntPtr hInstance, int threadId);
		[DllImport("user32.dll")]
		static extern bool UnhookWindowsHookEx(IntPtr idHook);
		[DllImport("user32.dll")]
		static extern IntPtr CallNextHookEx(IntPtr idHook, int nCode, IntPtr wParam, IntPtr lParam);
		[DllImport("user32.dll", CharSet = CharSet.Unicode)]
		static extern int GetClassName(IntPtr hWnd, StringBuilder lpClassName, int nMaxCount);
		[DllImport("user32.dll")]
		static extern IntPtr GetDlgItem(IntPtr hDlg, int nIDDlgItem);
		[DllImport("user32.dll", CharSet = CharSet.Unicode)]
		static extern bool SetWindowText(IntPtr hWnd, string lpString);
		[DllImport("kernel32.dll")]
		static extern int GetCurrentThreadId();

		/// <summary>
		/// Held in a field so the delegate handed to Windows is not collected.
		/// </summary>
		static readonly HookProc hookProc = MessageBoxHookProc;
		static IntPtr hHook;

		/// <summary>
		/// Installs the hook on the calling thread; a second call keeps the first hook.
		/// </summary>
		public static void Register()
		{
			if (hHook != IntPtr.Zero)
				return;
			hHook = SetWindowsHookEx(WH_CALLWNDPROCRET, hookProc, IntPtr.Zero, GetCurrentThreadId());
		}

		public static void Unregister()
		{
			if (hHook == IntPtr.Zero)
				return;
			UnhookWindowsHookEx(hHook);
			hHook = IntPtr.Zero;
		}

		static IntPtr MessageBoxHookProc(int nCode, IntPtr wParam, IntPtr lParam)
		{
			if (nCode >= 0)
			{
				var msg = (CWPRETSTRUCT)Marshal.PtrToStructure(lParam, typeof(CWPRETSTRUCT));
				if (msg.message == WM_INITDIALOG)
				{
					var className = new StringBuilder(10);
					GetClassName(msg.hwnd, className, className.Capacity);
					if (className.ToString() == "#32770")
					{
						SetButtonText(msg.hwnd, IDOK, OK);
						SetButtonText(msg.hwnd, IDCANCEL, Cancel);
						SetButtonText(msg.hwnd, IDYES, Yes);
						SetButtonText(msg.hwnd, IDNO, No);
					}
				}
			}
			return CallNextHookEx(hHook, nCode, wParam, lParam);
		}

		static void SetButtonText(IntPtr hDlg, int id, string text)
		{
			var button = GetDlgItem(hDlg, id);
			if (button != IntPtr.Zero && text != null)
				SetWindowText(button, text);
		}
	}
}
