/*
 * Saves and restores GDI clip regions per device context, using a static stack keyed by the DC
 * handle and shared by all callers. BeginUseHdc must run first, because it creates the stack and
 * saves the current clip. EnterClip saves the clip and narrows it to a rectangle, and LeaveClip
 * restores the most recent save. EndUseHdc restores every save in reverse order, ending with the
 * clip found at BeginUseHdc, then drops the handle.
 */
using Renrano.Win32;
using Renrano.Win32.Structures;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Renrano.Drawing.Ex.CSharp
{
	public class Gdi32ClippingSource : IDisposable
	{
		private static Dictionary<IntPtr, Stack<Gdi32ClippingSource>> dicGdi32Base = new Dictionary<IntPtr, Stack<Gdi32ClippingSource>>();
		public Gdi32ClippingSource PrevClipping = null;



		public IntPtr HdcDst = IntPtr.Zero;
		public IntPtr HRgn = IntPtr.Zero;
		public Rectangle ClippingArea;
		private Gdi32ClippingSource(IntPtr hdcdst)
		{                
			this.HdcDst = hdcdst;
			// GetClipRgn copies into an existing region, so a region handle is created first to
			// receive it.
			HRgn = GDI32.CreateRectRgn(-32768, -32768, 32767, 32767);
			GDI32.GetClipRgn(this.HdcDst, this.HRgn);
			RECT rect;
			GDI32.GetClipBox(hdcdst, out rect);
			this.ClippingArea = new Rectangle(rect.left, rect.top, (rect.right - rect.left), (rect.bottom - rect.top));                 
		}
		private Gdi32ClippingSource(IntPtr hdcdst, Rectangle rect)
		{
			this.HdcDst = hdcdst;
			HRgn = GDI32.CreateRectRgn(-32768, -32768, 32767, 32767);
			// The current clip is saved before IntersectClipRect narrows it; in the other order
			// the saved clip would already be narrowed, and restoring it would not undo the
			// narrowing.
			GDI32.GetClipRgn(this.HdcDst, this.HRgn);                    
			this.ClippingArea = rect;                    
			GDI32.IntersectClipRect(hdcdst, rect.Left, rect.Top, rect.Right, rect.Bottom);
		}
		void IDisposable.Dispose()
		{
			//restore
			GDI32.SelectClipRgn(HdcDst, HRgn);            
			// SelectClipRgn gives the DC its own copy of the region, so deleting the saved handle
			// here keeps the restored clip in place.
			GDI32.DeleteObject(HRgn);
			HRgn = IntPtr.Zero;            
		}
		public static void EnterClip(IntPtr hdc, Rectangle clip)
		{
			// The dictionary indexer throws KeyNotFoundException unless BeginUseHdc has been
			// called for this handle.
			dicGdi32Base[hdc].Push(new Gdi32ClippingSource(hdc, clip));
		}
		public static void LeaveClip(IntPtr hdc)
		{
			if( !dicGdi32Base.ContainsKey(hdc) || dicGdi32Base[hdc].Count == 0 )
				return;
			((IDisposable)dicGdi32Base[hdc].Pop()).Dispose();
		}
		public static void BeginUseHdc(IntPtr hdc)
		{
			if( !dicGdi32Base.ContainsKey(hdc) )
				dicGdi32Base[hdc] = new Stack<Gdi32ClippingSource>();
			dicGdi32Base[hdc].Push(new Gdi32ClippingSource(hdc));
		}
		public static void EndUseHdc(IntPtr hdc)
		{
			if( dicGdi32Base.Count == 0 )
				return;
			while( dicGdi32Base[hdc].Count > 0 )
			{
				var item = dicGdi32Base[hdc].Pop();
				((IDisposable)item).Dispose();
			}
			dicGdi32Base.Remove(hdc);//clear
		}
	}
}
