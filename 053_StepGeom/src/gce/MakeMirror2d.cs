using System;
using OpenCascade;

namespace gce {
	/// <summary>
	/// This class implements the following algorithm to build an axial symmetry <code>Trsf2d</code> .   Defines an axial symmetry with respect to a point of a Line.
	/// </summary>
	[global::System.Security.SuppressUnmanagedCodeSecurity]
	public class MakeMirror2d : OpenCascade.Handle {
		/// <summary>
		/// The four creators below differ only in what defines the symmetry: a point, an axis, a
		/// line, or a point with a direction.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "gce_MakeMirror2d_Create_0")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr gce_MakeMirror2d_Create_0(ref gp.Pnt2d Point);

		[global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "gce_MakeMirror2d_Create_1")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr gce_MakeMirror2d_Create_1(ref gp.Ax2d Axis);

		/// <summary>
		/// Unlike the other creators, the line arrives as a managed Handle and is passed as its
		/// native pointer, so it must wrap a live native object.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "gce_MakeMirror2d_Create_2")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr gce_MakeMirror2d_Create_2(IntPtr Line);

		[global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "gce_MakeMirror2d_Create_3")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr gce_MakeMirror2d_Create_3(ref gp.Pnt2d Point, ref gp.Dir2d Direc);

		[global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "gce_MakeMirror2d_Value_4")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr gce_MakeMirror2d_Value_4(IntPtr handle);

		[global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "gce_MakeMirror2d_Operator_5")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr gce_MakeMirror2d_Operator_5(IntPtr handle);

		/// <summary>
		/// Adopts an existing native pointer; no native constructor runs.
		/// </summary>
		internal MakeMirror2d(IntPtr h) : base(h) {
		}

		/// <summary>
		/// Constructs a central symmetry <code>Trsf2d</code> with the point  <code>Point</code>  as the center of the symmetry.
		/// </summary>
		public MakeMirror2d(ref gp.Pnt2d Point) : base(IntPtr.Zero) {
			try {
				// A point gives a central symmetry: (x,y) about (1,0) maps to (2−x, −y), which is
				// a half-turn and not a reflection.
				handle = gce_MakeMirror2d_Create_0(ref Point);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Constructs an axial symmetry  with the axis  <code>Axis</code>  as the axis of the symmetry.
		/// </summary>
		public MakeMirror2d(ref gp.Ax2d Axis) : base(IntPtr.Zero) {
			try {
				// Only the axis line matters; reflecting (0,1) in the X axis through the origin
				// gives (0,−1).
				handle = gce_MakeMirror2d_Create_1(ref Axis);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Constructs  an  axial  symmetry  with  the  axis
		/// support to the line  <code>line</code>
		/// as the axissymmetry.
		/// </summary>
		public MakeMirror2d(gp.Lin2d Line) : base(IntPtr.Zero) {
			try {
				// The cast through OpenCascade.Handle to IntPtr extracts the native pointer of
				// Line; handle is assigned only if the call returns normally.
				handle = gce_MakeMirror2d_Create_2((IntPtr)(OpenCascade.Handle)Line);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Constructs  an  axial  symmetry  with  the  axis
		/// defined by its x axis with origin  <code>Point</code>  and
		/// unit vector  <code>Direc</code>.
		/// </summary>
		public MakeMirror2d(ref gp.Pnt2d Point, ref gp.Dir2d Direc) : base(IntPtr.Zero) {
			try {
				// Point and Direc together give the same axis as an Ax2d would, passed as two
				// separate structs by reference.
				handle = gce_MakeMirror2d_Create_3(ref Point, ref Direc);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Returns the constructed axial symmetry.
		/// </summary>
		public virtual gp.Trsf2d Value() {
			try {
				// A null result means Handle.Create produced something that is not a gp.Trsf2d;
				// the 'as' cast does not throw in that case.
				gp.Trsf2d __result = OpenCascade.Handle.Create(gce_MakeMirror2d_Value_4(handle)) as gp.Trsf2d;
				return __result;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Implements a MakeMirror with a <code> Trsf2d</code> .
		/// </summary>
		public virtual gp.Trsf2d Operator() {
			try {
				// Same transformation as Value, through a separate native export.
				gp.Trsf2d __result = OpenCascade.Handle.Create(gce_MakeMirror2d_Operator_5(handle)) as gp.Trsf2d;
				return __result;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	}
}
