using System;
using OpenCascade;

namespace GC {
	/// <summary>
	/// Describes an arc of circle.
	/// A MakeArcOfCircle object provides a framework for:<br>
	/// defining the construction of an arc of circle, and<br>
	/// implementing the construction algorithm.
	/// </summary>
	[global::System.Security.SuppressUnmanagedCodeSecurity]
	public class MakeArcOfCircle : Root {
		/// <summary>
		/// Every entry point in this file lives in OCasToDotNet.dll, so renaming an EntryPoint
		/// string without changing the native export makes the first call fail with
		/// EntryPointNotFoundException rather than at load time.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "GC_MakeArcOfCircle_Create_0")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr GC_MakeArcOfCircle_Create_0(IntPtr Circ, double Alpha1, double Alpha2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Bool)] bool Sense);

		/// <summary>
		/// P is passed by reference, so the native side receives the address of the caller's struct
		/// instead of a copy of its fields.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "GC_MakeArcOfCircle_Create_1")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr GC_MakeArcOfCircle_Create_1(IntPtr Circ, ref gp.Pnt P, double Alpha, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Bool)] bool Sense);

		[global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "GC_MakeArcOfCircle_Create_2")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr GC_MakeArcOfCircle_Create_2(IntPtr Circ, ref gp.Pnt P1, ref gp.Pnt P2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Bool)] bool Sense);

		/// <summary>
		/// This overload takes only points, so no managed Handle is cast to IntPtr here.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "GC_MakeArcOfCircle_Create_3")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr GC_MakeArcOfCircle_Create_3(ref gp.Pnt P1, ref gp.Pnt P2, ref gp.Pnt P3);

		[global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "GC_MakeArcOfCircle_Create_4")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr GC_MakeArcOfCircle_Create_4(ref gp.Pnt P1, ref gp.Vec V, ref gp.Pnt P2);

		/// <summary>
		/// Value and Operator both take the native pointer held in handle; calling either on an
		/// object built through the internal constructor with a zero pointer hands that zero to
		/// native code.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "GC_MakeArcOfCircle_Value_5")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr GC_MakeArcOfCircle_Value_5(IntPtr handle);

		[global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "GC_MakeArcOfCircle_Operator_6")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr GC_MakeArcOfCircle_Operator_6(IntPtr handle);

		/// <summary>
		/// Wraps a native pointer that already exists; no native constructor is called here.
		/// </summary>
		internal MakeArcOfCircle(IntPtr h) : base(h) {
		}

		/// <summary>
		/// Constructs an arc of circle with the trimmed curve  <code>C</code>  from the circle  <code>Circ</code>.  The Parameter  <code>Alpha1</code>  gives the first endpoint of the arc. The Parameter  <code>Alpha2</code>  gives the second endpoint of the arc.<br>
		/// The arc is built in the counterclockwise sense
		/// if  <code>Sense</code> is True;
		///  otherwise, it is built in the clockwise sense.<br>
		/// Warnings :<br>
		/// - The parameter  <code>Alpha1</code>  and  <code>Alpha2</code>  are correct only if  <code>Sense</code> is True: otherwise they are numerically exchanged.<br>
		/// - The first point and the second point of arc are defined by  <code>Alpha1</code>  and  <code>Alpha2</code>  even if  <code>Alpha1</code> or  <code>Alpha2</code> or  <code>Alpha1</code>+PI/2 or  <code>Alpha2</code>+PI/2 is out of
		/// the range [0,2*PI].
		/// </summary>
		public MakeArcOfCircle(gp.Circ Circ, double Alpha1, double Alpha2, bool Sense) : base(IntPtr.Zero) {
			// Only SEHException and AccessViolationException are translated; any other managed
			// exception from the call propagates unchanged.
			try {
				// The circle is passed as the native pointer of its managed Handle, so Circ must
				// already wrap a live native object; handle stays zero until this call returns.
				handle = GC_MakeArcOfCircle_Create_0((IntPtr)(OpenCascade.Handle)Circ, (global::System.Double)Alpha1, (global::System.Double)Alpha2, (global::System.Boolean)Sense);
			} catch (System.Runtime.InteropServices.SEHException) {
				// The native fault text is dropped; callers see a plain OpenCascade.Exception with
				// no message.
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				// A native access violation is rethrown with a fixed message, so callers can tell
				// it apart from other native faults only by that text.
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Constructs an arc of circle with the trimmed curve  <code>C</code>  from the circle  <code>Circ</code>. Where  <code>P</code>  is the first point of the arc, and  <code>Alpha</code>  the second endpoint of the arc (on the circle).<br>
		/// The arc is built in the counterclockwise sense
		/// if  <code>Sense</code> is True;
		/// otherwise, it is built in the clockwise sense.<br>
		/// Warnings :<br>
		/// - If the distance between the point  <code>P</code> and the circle  <code>Circ</code> is greater than the tolerance value : <code>P</code> is projected on  <code>Circ</code>  to build the first endpoint of the arc.<br>
		/// - The parameter  <code>Alpha</code>  is correct only if  <code>Sense</code> is True: otherwise it is numerically exchanged.<br>
		/// - The second point of the arc is defined by  <code>Alpha</code>  even if  <code>Alpha</code> or  <code>Alpha</code>+PI/2 is out of the range [0,2*PI].
		/// </summary>
		public MakeArcOfCircle(gp.Circ Circ, ref gp.Pnt P, double Alpha, bool Sense) : base(IntPtr.Zero) {
			try {
				// P is passed by ref, so the caller's variable must be assignable, and it cannot
				// be a readonly field or a property.
				handle = GC_MakeArcOfCircle_Create_1((IntPtr)(OpenCascade.Handle)Circ, ref P, (global::System.Double)Alpha, (global::System.Boolean)Sense);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Constructs an arc of circle with the trimmed curve  <code>C</code>  from the circle  <code>Circ</code>. Where  <code>P1</code>  and  <code>P2</code>  are
		/// the endpoints of the arc of circle:  <code>P1</code>
		/// is the start point and  <code>P2</code> is the end point.<br>
		/// The arc is built in the counterclockwise sense
		/// if  <code>Sense</code> is True;
		/// otherwise, it is built in the clockwise sense.<br>
		/// Warnings :<br>
		/// - If the distance between the point  <code>P1</code> and the circle  <code>Circ</code> is greater than the tolerance value : <code>P1</code> is projected on  <code>Circ</code>  to build the first endpoint of the arc  <code>C</code>, and an error message is generated. If  <code>P1</code> is not projectable on  <code>Circ</code>, the construction of the arc fails, and an exception is raised.<br>
		/// - If the distance between the point  <code>P2</code> and the circle  <code>Circ</code> is greater than the tolerance value : <code>P2</code> is projected on  <code>Circ</code>  to build the second endpoint of the arc  <code>C</code>,
		/// and an error message is generated.
		/// If  <code>P2</code> is not projectable on  <code>Circ</code>, the construction of the arc fails, and an exception is raised.<br>
		/// </summary>
		public MakeArcOfCircle(gp.Circ Circ, ref gp.Pnt P1, ref gp.Pnt P2, bool Sense) : base(IntPtr.Zero) {
			try {
				// Both endpoints go by ref, so the caller must supply two assignable gp.Pnt
				// variables even though they are only inputs here.
				handle = GC_MakeArcOfCircle_Create_2((IntPtr)(OpenCascade.Handle)Circ, ref P1, ref P2, (global::System.Boolean)Sense);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Constructs an arc of circle with the trimmed curve  <code>C</code>  from the circle defined by the points  <code>P1, P2</code>, and  <code>P3</code>.  <code>P1</code>  is the start point and  <code>P3</code> the last.<br>
		/// The resulting arc of circle is built in the
		/// counterclockwise sense. The points  <code>P1, P2, P3</code>
		/// must be different (without check).<br>
		/// Warning<br>
		/// Raised exception if the three points are not different or they are colinear.
		/// </summary>
		public MakeArcOfCircle(ref gp.Pnt P1, ref gp.Pnt P2, ref gp.Pnt P3) : base(IntPtr.Zero) {
			try {
				// Three-point form: no Sense argument, and the arc always runs counterclockwise
				// from P1 through P2 to P3.
				handle = GC_MakeArcOfCircle_Create_3(ref P1, ref P2, ref P3);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Constructs an arc of circle with the trimmed curve  <code>C</code>  from a circle defined by the points  <code>P1, P2</code>, the direction  <code>V</code>, and passing through the point  <code>P1</code>.  <code>P1</code>  defines the start point, and  <code>P2</code> defines the endpoint of the arc.<br>
		/// The arc is built in the counterclockwise sense.<br>
		/// Warnings :<br>
		/// - The distance between the point  <code>P1</code> and  <code>P2</code> cannot be null.<br>
		/// - the direction  <code>V</code>  cannot be normal to the vector  <code>P1</code>,  <code>P2</code>.
		/// </summary>
		public MakeArcOfCircle(ref gp.Pnt P1, ref gp.Vec V, ref gp.Pnt P2) : base(IntPtr.Zero) {
			try {
				// V is the tangent at P1; the order of the arguments is P1, V, P2, which matches
				// the native export and not the point-first order of the previous overload.
				handle = GC_MakeArcOfCircle_Create_4(ref P1, ref V, ref P2);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Returns the constructed arc of circle
		/// with the trimmed curve  <code>C</code>. Exceptions<br>
		/// StdFail_NotDone if the construction of the circle arc failed.
		/// </summary>
		public virtual Geom.TrimmedCurve Value() {
			try {
				// The 'as' cast yields null, not an exception, if Handle.Create returns an object
				// that is not a Geom.TrimmedCurve.
				Geom.TrimmedCurve __result = OpenCascade.Handle.Create(GC_MakeArcOfCircle_Value_5(handle)) as Geom.TrimmedCurve;
				return __result;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Contextual utility, to query the <see cref="Geom.TrimmedCurve"/> that results from a MakeArcOfCircle construction<br>
		/// </summary>
		public virtual Geom.TrimmedCurve Operator() {
			try {
				// Same result as Value through a separate native export; both wrap the returned
				// pointer in a new managed object.
				Geom.TrimmedCurve __result = OpenCascade.Handle.Create(GC_MakeArcOfCircle_Operator_6(handle)) as Geom.TrimmedCurve;
				return __result;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	}
}
