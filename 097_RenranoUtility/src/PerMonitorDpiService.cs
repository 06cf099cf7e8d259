/*
 * Reads display DPI in one of three ways. On Windows 8.1 and later it uses the monitor nearest the
 * main window. On older systems it uses the screen device context. Given a visual, it uses that
 * visual's composition transform. It also rescales device-pixel points to 96-DPI units.
 */
using System;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;
using Renrano.Win32;
using GDI32=Renrano.Win32.GDI32;

namespace Renrano.Utility
{
	public static class PerMonitorDpiService
	{
		public static bool IsSupported
		{
			get
			{
				//8.1以前ならFalse。
				var os = Environment.OSVersion.Version;
				// Version 6.3 covers 8.1, and major 10 or above covers later releases. Every other
				// version takes the device-context path.
				if (os.Major == 6 && os.Minor == 3 || os.Major >= 10)
					return true;
				return false;
			}
		}

		public static Dpi GetSystemDpi()
		{
			uint dpiX = Dpi.Default.X;
			uint dpiY = Dpi.Default.Y;
			if (IsSupported)
			{
				// Needs Application.Current.MainWindow to exist. If MonitorFromWindow returns
				// zero, the 96 defaults set above are returned unchanged.
				var interop = new WindowInteropHelper(Application.Current.MainWindow);
				var handle = HwndSource.FromHwnd(interop.Handle).Handle;
				IntPtr hmon = USER32.MonitorFromWindow(handle, USER32.MonitorOptions.MONITOR_DEFAULTTONEAREST);
				if (hmon != IntPtr.Zero)
					USER32.GetDpiForMonitor(hmon, USER32.MonitorDpiType.Default,
					                        out dpiX, out dpiY);
			}
			else
			{
				using (System.Drawing.Graphics gr = System.Drawing.Graphics.FromHwnd(IntPtr.Zero))
				{
					IntPtr dc = gr.GetHdc();
					dpiX = (uint) GDI32.GetDeviceCaps(dc, GDI32.CommandIndex.LOGPIXELSX);
					dpiY = (uint) GDI32.GetDeviceCaps(dc, GDI32.CommandIndex.LOGPIXELSY);
					gr.ReleaseHdc(dc);
				}
			}

			return new Dpi(dpiX, dpiY);
		}

		public static Dpi GetSystemDpi(Visual visual)
		{
			PresentationSource source = PresentationSource.FromVisual(visual);
			// M11 and M22 are the device scale factors, so 1.5 gives 96 × 1.5 = 144. Without a
			// source or composition target, the default 96 is returned.
			if (source?.CompositionTarget != null)
				return new Dpi((uint) (Dpi.Default.X*source.CompositionTarget.TransformToDevice.M11),
				               (uint) (Dpi.Default.Y*source.CompositionTarget.TransformToDevice.M22));
			else
				return Dpi.Default;
		}

		public static Point GetDPIScaling(Point point)
		{
			var currentSystemDpi = GetSystemDpi();
			// Divides by the current DPI. At 144 DPI, point (150, 150) becomes (150 × 96 / 144,
			// 150 × 96 / 144) = (100, 100).
			double x = (point.X * (double)Dpi.Default.X) / currentSystemDpi.X;
			double y = (point.Y * (double)Dpi.Default.Y) / currentSystemDpi.Y;
			return new Point(x, y);
		}
	}
}
