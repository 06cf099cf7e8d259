using OpenCascade;
using System;

namespace GCE2d
{
	/// <summary>
	/// Sets the data structure of a parabola in the plane P.
	/// A parabola is defined by its vertex, its axis of symmetry (Axis) and its focal length.
	/// The vertex is the "local origin" of the parabola.
	/// The axis of symetry is parallel to the "X Direction" of the local coordinate system
	/// of the parabola and pointing in the same direction.
	/// A parabola is a non-periodic curve, defined by:
	/// F(u) = O + (u*u)/(4.*F) * Dir where :
	/// - Dir is a unit vector perpendicular to the symetry axis, and pointing toward the
	/// concave side of the parabola.
	/// - F is the focal length.
	/// The Location point of the symmetry axis is the vertex of the parabola.
	/// See Also
	/// GCE2d_MakeArcOfParabola which instantiates an arc of a parabola
	/// in the 2D space with cartesian coordinates
	/// Geom2d_Parabola which provides additional functions for constructing
	/// parabolas and works, in particular, with the parametric equations of parabolas
	/// </summary>
	///	<alias>GCE2d_MakeParabola</alias>
	///	<alias>GCE2d</alias>
	[System.Security.SuppressUnmanagedCodeSecurity]
	public class MakeParabola : OpenCascade.Root
	{
		/// <summary>
		/// Each native entry point used by the parabola builder returns a raw builder pointer,
		/// which the constructors store as the handle.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="GCE2d_MakeParabola_Create_0"), System.Security.SuppressUnmanagedCodeSecurity]
		static private extern System.IntPtr GCE2d_MakeParabola_Create_0(System.IntPtr Prb);

		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="GCE2d_MakeParabola_Create_1"), System.Security.SuppressUnmanagedCodeSecurity]
		static private extern System.IntPtr GCE2d_MakeParabola_Create_1(ref gp.Ax22d Axis, Double Focal);

		/// <summary>
		/// The bool is marshalled as a four-byte Win32 BOOL, matching the native signature, so
		/// Sense must not be passed as a one-byte value.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="GCE2d_MakeParabola_Create_2"), System.Security.SuppressUnmanagedCodeSecurity]
		static private extern System.IntPtr GCE2d_MakeParabola_Create_2(ref gp.Ax2d MirrorAxis, Double Focal, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)] bool Sense);

		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="GCE2d_MakeParabola_Create_3"), System.Security.SuppressUnmanagedCodeSecurity]
		static private extern System.IntPtr GCE2d_MakeParabola_Create_3(ref gp.Ax22d D, ref gp.Pnt2d F);

		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="GCE2d_MakeParabola_Create_4"), System.Security.SuppressUnmanagedCodeSecurity]
		static private extern System.IntPtr GCE2d_MakeParabola_Create_4(ref gp.Ax2d D, ref gp.Pnt2d F, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)] bool Sense);

		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="GCE2d_MakeParabola_Create_5"), System.Security.SuppressUnmanagedCodeSecurity]
		static private extern System.IntPtr GCE2d_MakeParabola_Create_5(ref gp.Pnt2d S1, ref gp.Pnt2d O);

		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="GCE2d_MakeParabola_Value_6"), System.Security.SuppressUnmanagedCodeSecurity]
		static private extern System.IntPtr GCE2d_MakeParabola_Value_6(System.IntPtr handle);

		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="GCE2d_MakeParabola_Operator_7"), System.Security.SuppressUnmanagedCodeSecurity]
		static private extern System.IntPtr GCE2d_MakeParabola_Operator_7(System.IntPtr handle);

		
		/// <summary>
		/// Takes over an existing native pointer directly, with no native call and no null check.
		/// </summary>
		internal MakeParabola(System.IntPtr h) : base(h)
		{
		}
	
		/// <summary>
		/// The handle stays zero until the native call returns. A native failure is rethrown as the
		/// library exception, and the half-built wrapper is dropped.
		/// </summary>
		public MakeParabola(gp.Parab2d Prb) : base(System.IntPtr.Zero)
		{
			try {
				// The parabola argument is passed as its native pointer, so Prb must already be
				// backed by a live native object.
				handle = GCE2d_MakeParabola_Create_0((OpenCascade.Handle)Prb);
			}
			catch (System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		public MakeParabola(ref gp.Ax22d Axis, Double Focal) : base(System.IntPtr.Zero)
		{
			try {
				handle = GCE2d_MakeParabola_Create_1(ref Axis, Focal);
			}
			catch (System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// MirrorAxis goes by reference. Sense goes as a four-byte BOOL because of the MarshalAs
		/// attribute on the import.
		/// </summary>
		public MakeParabola(ref gp.Ax2d MirrorAxis, Double Focal, bool Sense) : base(System.IntPtr.Zero)
		{
			try {
				handle = GCE2d_MakeParabola_Create_2(ref MirrorAxis, Focal, Sense);
			}
			catch (System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		public MakeParabola(ref gp.Ax22d D, ref gp.Pnt2d F) : base(System.IntPtr.Zero)
		{
			try {
				handle = GCE2d_MakeParabola_Create_3(ref D, ref F);
			}
			catch (System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		public MakeParabola(ref gp.Ax2d D, ref gp.Pnt2d F, bool Sense) : base(System.IntPtr.Zero)
		{
			try {
				handle = GCE2d_MakeParabola_Create_4(ref D, ref F, Sense);
			}
			catch (System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// Both points go by reference to the native constructor. Any rejection of the input shows
		/// up only as the rethrown library exception.
		/// </summary>
		public MakeParabola(ref gp.Pnt2d S1, ref gp.Pnt2d O) : base(System.IntPtr.Zero)
		{
			try {
				handle = GCE2d_MakeParabola_Create_5(ref S1, ref O);
			}
			catch (System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Returns the constructed parabola.
		/// Exceptions
		/// StdFail_NotDone if no parabola is constructed or Status is not gce_Done.
		/// </summary>
		public virtual Geom2d.Parabola Value()
		{
			try {
				OpenCascade.Handle result;
				// If the wrapper that Handle.Create builds is not a Geom2d.Parabola, the "as" cast
				// returns null instead of throwing.
				result = Handle.Create(GCE2d_MakeParabola_Value_6(handle));
				return result as Geom2d.Parabola;
			}
			catch (System.Runtime.InteropServices.SEHException e) {
				// The caught exception variable is never used, so the native message and stack are
				// lost when the generic library exception is thrown.
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Returns the constructed parabola.
		/// Exceptions
		/// StdFail_NotDone if no parabola is constructed or Status is not gce_Done.
		/// </summary>
		public virtual Geom2d.Parabola Operator()
		{
			try {
				OpenCascade.Handle result;
				// Converts the result the same way as Value, so a null return also means the
				// created wrapper was not a parabola.
				result = Handle.Create(GCE2d_MakeParabola_Operator_7(handle));
				return result as Geom2d.Parabola;
			}
			catch (System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	}

	/// <summary>
	/// Defines an arc of parabola in the plane P.
	/// A parabola is defined by its axis Position (vertex and directrix of the parabola).
	/// See Also
	/// GCE2d_MakeParabola which instantiates a parabola
	/// in 2D space with cartesian coordinates
	/// Geom2d_Parabola which provides additional functions for
	/// working with parabolas and more generally for constructing
	/// parabolas
	/// </summary>
	///	<alias>GCE2d_MakeArcOfParabola</alias>
	///	<alias>GCE2d</alias>
	[System.Security.SuppressUnmanagedCodeSecurity]
	public class MakeArcOfParabola : OpenCascade.Root
	{
		/// <summary>
		/// Parab is passed as a native pointer, and Sense as a four-byte BOOL, in all three arc
		/// entry points.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="GCE2d_MakeArcOfParabola_Create_0"), System.Security.SuppressUnmanagedCodeSecurity]
		static private extern System.IntPtr GCE2d_MakeArcOfParabola_Create_0(System.IntPtr Parab, Double Alpha1, Double Alpha2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)] bool Sense);

		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="GCE2d_MakeArcOfParabola_Create_1"), System.Security.SuppressUnmanagedCodeSecurity]
		static private extern System.IntPtr GCE2d_MakeArcOfParabola_Create_1(System.IntPtr Parab, ref gp.Pnt2d P, Double Alpha, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)] bool Sense);

		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="GCE2d_MakeArcOfParabola_Create_2"), System.Security.SuppressUnmanagedCodeSecurity]
		static private extern System.IntPtr GCE2d_MakeArcOfParabola_Create_2(System.IntPtr Parab, ref gp.Pnt2d P1, ref gp.Pnt2d P2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)] bool Sense);

		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="GCE2d_MakeArcOfParabola_Value_3"), System.Security.SuppressUnmanagedCodeSecurity]
		static private extern System.IntPtr GCE2d_MakeArcOfParabola_Value_3(System.IntPtr handle);

		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="GCE2d_MakeArcOfParabola_Operator_4"), System.Security.SuppressUnmanagedCodeSecurity]
		static private extern System.IntPtr GCE2d_MakeArcOfParabola_Operator_4(System.IntPtr handle);

		
		internal MakeArcOfParabola(System.IntPtr h) : base(h)
		{
		}
	
		/// <summary>
		/// The handle is assigned only if the native constructor returns normally. Both native
		/// fault kinds become the library exception.
		/// </summary>
		public MakeArcOfParabola(gp.Parab2d Parab, Double Alpha1, Double Alpha2, bool Sense) : base(System.IntPtr.Zero)
		{
			try {
				handle = GCE2d_MakeArcOfParabola_Create_0((OpenCascade.Handle)Parab, Alpha1, Alpha2, Sense);
			}
			catch (System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// P goes by reference while Parab goes as its native pointer. A null Parab depends on how
		/// the handle conversion treats null.
		/// </summary>
		public MakeArcOfParabola(gp.Parab2d Parab, ref gp.Pnt2d P, Double Alpha, bool Sense) : base(System.IntPtr.Zero)
		{
			try {
				handle = GCE2d_MakeArcOfParabola_Create_1((OpenCascade.Handle)Parab, ref P, Alpha, Sense);
			}
			catch (System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// The two end points go by reference. Sense is marshalled as a four-byte BOOL, like the
		/// other overloads.
		/// </summary>
		public MakeArcOfParabola(gp.Parab2d Parab, ref gp.Pnt2d P1, ref gp.Pnt2d P2, bool Sense) : base(System.IntPtr.Zero)
		{
			try {
				handle = GCE2d_MakeArcOfParabola_Create_2((OpenCascade.Handle)Parab, ref P1, ref P2, Sense);
			}
			catch (System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Returns the computed arc of parabola.
		/// Exceptions
		/// StdFail_NotDone if no arc of parabola is constructed or the status is not gce_Done.
		/// </summary>
		public virtual Geom2d.TrimmedCurve Value()
		{
			try {
				OpenCascade.Handle result;
				// The result is returned as a trimmed curve, and the "as" cast gives null if the
				// created wrapper is of another type.
				result = Handle.Create(GCE2d_MakeArcOfParabola_Value_3(handle));
				return result as Geom2d.TrimmedCurve;
			}
			catch (System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Returns the computed arc of parabola.
		/// Exceptions
		/// StdFail_NotDone if no arc of parabola is constructed or the status is not gce_Done.
		/// </summary>
		public virtual Geom2d.TrimmedCurve Operator()
		{
			try {
				OpenCascade.Handle result;
				// Uses its own native entry point but converts the result the same way as Value,
				// with the same null-on-mismatch result.
				result = Handle.Create(GCE2d_MakeArcOfParabola_Operator_4(handle));
				return result as Geom2d.TrimmedCurve;
			}
			catch (System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	}
	
	/// <summary>
	/// Has no members beyond an empty constructor, so creating one does no native work.
	/// </summary>
	[System.Security.SuppressUnmanagedCodeSecurity]
	public class General
	{
		public General()
		{
		}
	}
}
