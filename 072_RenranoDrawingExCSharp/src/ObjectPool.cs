/*
 * Holds circle sources per diameter and brackets drawing to a device context. BeginUseHdc prepares
 * the clipping, pen, brush and font caches in that order, and EndUseHdc undoes them in reverse
 * before trimming the caches.
 */
using Renrano.Utility.Drawing;
using Renrano.Win32;
using System.Collections.Generic;

namespace Renrano.Drawing.Ex.CSharp
{
	public static class ObjectPool
	{
		public static Dictionary<int, CircleSource> CircleSourceTable_
			= new Dictionary<int, CircleSource>();

		public static CircleSource GetCircleSource(int diameter)
		{
			// The circle is built on first request only. Later calls with the same diameter share
			// that instance until the table is cleared.
			if (!CircleSourceTable_.ContainsKey(diameter))
			{
				CircleSourceTable_[diameter] = new CircleSource(diameter);
			}

			return CircleSourceTable_[diameter];
		}

		public static Gdi32FontSource GetFontSource(
			string fontName, int szFontSize,
			bool bold, bool italic, bool underLine, bool strikeOut, double angle)
		{
			return Gdi32FontSource.GetPool(fontName, szFontSize, bold, italic,
				underLine, strikeOut, angle);
		}

		public static void ClearAll()
		{
			var table = CircleSourceTable_;
			table.Clear();

			GDI32.FontCached.Release();
			GDI32.BrushCached.Release();
			GDI32.PenCached.Release();
		}

		public static void BeginUseHdc(System.IntPtr hdcDst)
		{
			var hdc = hdcDst;
			Gdi32ClippingSource.BeginUseHdc(hdc);
			GDI32.PenCached.BeginUseHdc(hdcDst);
			GDI32.BrushCached.BeginUseHdc(hdcDst);
			GDI32.FontCached.BeginUseHdc(hdcDst);
		}

		public static void EndUseHdc(System.IntPtr hdcDst)
		{
			GDI32.FontCached.EndUseHdc(hdcDst);
			GDI32.BrushCached.EndUseHdc(hdcDst);
			GDI32.PenCached.EndUseHdc(hdcDst);
			Gdi32ClippingSource.EndUseHdc(hdcDst);
			// Circle sources therefore last only within one Begin/End span, while the GDI caches
			// persist and are trimmed by ReleaseIfOver with 256.
			CircleSourceTable_.Clear();
			GDI32.FontCached.ReleaseIfOver(256);
			GDI32.BrushCached.ReleaseIfOver(256);
			GDI32.PenCached.ReleaseIfOver(256);
		}
	}
}
