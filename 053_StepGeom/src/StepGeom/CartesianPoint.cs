/*
 * Wraps a native Cartesian point whose name and coordinate list live on the native side. The
 * public constructor creates an empty point and takes no data. Name and coordinates reach it only
 * through the Init overloads or SetCoordinates. Coordinates can be read back in two ways: as a
 * whole HArray1OfReal, or one at a time with CoordinatesValue, with NbCoordinates giving the
 * count. Every member forwards the inherited handle to a matching export in OCasToDotNet.dll, and
 * native SEHException and AccessViolationException become OpenCascade.Exception.
 */
using System;

namespace StepGeom {
	[System.Security.SuppressUnmanagedCodeSecurity]
	public class CartesianPoint : Point {
		/// <summary>
		/// Every import below takes the point's handle first. Managed wrapper arguments cross as
		/// IntPtr, and the coordinates cross as plain doubles.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private IntPtr StepGeom_CartesianPoint_Create_0();
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private void StepGeom_CartesianPoint_Init_1(IntPtr handle, IntPtr aName);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private void StepGeom_CartesianPoint_Init_2(IntPtr handle, IntPtr aName, IntPtr aCoordinates);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private void StepGeom_CartesianPoint_Init2D_3(IntPtr handle, IntPtr aName, double X, double Y);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private void StepGeom_CartesianPoint_Init3D_4(IntPtr handle, IntPtr aName, double X, double Y, double Z);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private void StepGeom_CartesianPoint_SetCoordinates_5(IntPtr handle, IntPtr aCoordinates);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private IntPtr StepGeom_CartesianPoint_Coordinates_6(IntPtr handle);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private double StepGeom_CartesianPoint_CoordinatesValue_7(IntPtr handle, Int32 num);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private Int32 StepGeom_CartesianPoint_NbCoordinates_8(IntPtr handle);
		/// <summary>
		/// Wraps an existing native point pointer without creating one; internal, so only this
		/// assembly can use it.
		/// </summary>
		internal CartesianPoint(IntPtr h) : base(h) {}
		/// <summary>
		/// Creates the native point with no name or coordinates. The base starts from IntPtr.Zero,
		/// and handle is set only after the native call returns.
		/// </summary>
		public CartesianPoint() : base(IntPtr.Zero) {
			try {
				handle = StepGeom_CartesianPoint_Create_0();
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Sets only the name. Existing coordinates are not touched by anything in this wrapper.
		/// </summary>
		public virtual void Init(TCollection.HAsciiString aName) {
			try {
				// The name is first cast to OpenCascade.Handle, then to IntPtr, through that
				// class's conversion; this is the same route every wrapper argument takes in this
				// file.
				StepGeom_CartesianPoint_Init_1(handle, (IntPtr)(OpenCascade.Handle)aName);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Sets the name and the coordinate array together in one native call.
		/// </summary>
		public virtual void Init(TCollection.HAsciiString aName, TColStd.HArray1OfReal aCoordinates) {
			try {
				StepGeom_CartesianPoint_Init_2(handle, (IntPtr)(OpenCascade.Handle)aName, (IntPtr)(OpenCascade.Handle)aCoordinates);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Passes X and Y as doubles instead of an array, so the caller builds no HArray1OfReal for
		/// a two-coordinate point.
		/// </summary>
		public virtual void Init2D(TCollection.HAsciiString aName, double X, double Y) {
			try {
				StepGeom_CartesianPoint_Init2D_3(handle, (IntPtr)(OpenCascade.Handle)aName, X, Y);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// The three-coordinate form of Init2D: X, Y and Z go to native code as separate doubles.
		/// </summary>
		public virtual void Init3D(TCollection.HAsciiString aName, double X, double Y, double Z) {
			try {
				StepGeom_CartesianPoint_Init3D_4(handle, (IntPtr)(OpenCascade.Handle)aName, X, Y, Z);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Replaces the coordinates and leaves the name alone, unlike the Init overloads, which
		/// always also take a name.
		/// </summary>
		public virtual void SetCoordinates(TColStd.HArray1OfReal aCoordinates) {
			try {
				StepGeom_CartesianPoint_SetCoordinates_5(handle, (IntPtr)(OpenCascade.Handle)aCoordinates);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Wraps the returned pointer with OpenCascade.Handle.Create. The as-cast yields null if
		/// the resulting object is not an HArray1OfReal, so callers should check for null rather
		/// than expect an exception.
		/// </summary>
		public virtual TColStd.HArray1OfReal Coordinates() {
			try {
				TColStd.HArray1OfReal ret = OpenCascade.Handle.Create(StepGeom_CartesianPoint_Coordinates_6(handle)) as TColStd.HArray1OfReal;
				return ret;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// The index is forwarded unchanged. Its valid range and what happens outside it are
		/// decided natively, not here.
		/// </summary>
		public virtual double CoordinatesValue(Int32 num) {
			try {
				double ret = StepGeom_CartesianPoint_CoordinatesValue_7(handle, num);
				return ret;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Returns the count the native point reports, which callers can use to bound the indexes
		/// given to CoordinatesValue.
		/// </summary>
		public virtual Int32 NbCoordinates() {
			try {
				Int32 ret = StepGeom_CartesianPoint_NbCoordinates_8(handle);
				return ret;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	}
}
