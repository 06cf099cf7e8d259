/*
 * Wraps native geometry builders from OCasToDotNet.dll so managed code can make a segment curve or
 * a conical surface from points, lines, axes and numbers. Each public constructor first passes
 * IntPtr.Zero to the base, then calls one native Create export and stores the returned pointer in
 * the inherited handle field. Value and Operator later pass that stored pointer back to native
 * code and wrap the returned pointer as a Geom object, so they rely on a constructor having set
 * the handle. In every member, an SEHException or AccessViolationException from native code is
 * rethrown as OpenCascade.Exception.
 */
namespace GC
{
	using System;
	/// <summary>
	/// The attribute lets calls from this class into unmanaged code skip the runtime's stack-walk
	/// permission demand, and each import repeats it on its own declaration.
	/// </summary>
	[System.Security.SuppressUnmanagedCodeSecurity()]
	public class MakeSegment : Root
	{
		/// <summary>
		/// Each import binds one exported function by its exact EntryPoint name, and the numeric
		/// suffix tells the overloads apart. Binding happens at the first call, so a missing DLL or
		/// export shows up then as DllNotFoundException or EntryPointNotFoundException, which the
		/// catch blocks below do not translate.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="GC_MakeSegment_Create_0")]    [System.Security.SuppressUnmanagedCodeSecurity()]private static extern IntPtr GC_MakeSegment_Create_0( ref gp.Pnt P1, ref gp.Pnt P2);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="GC_MakeSegment_Create_1")]    [System.Security.SuppressUnmanagedCodeSecurity()]private static extern IntPtr GC_MakeSegment_Create_1( IntPtr Line, double U1, double U2);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="GC_MakeSegment_Create_2")]    [System.Security.SuppressUnmanagedCodeSecurity()]private static extern IntPtr GC_MakeSegment_Create_2( IntPtr Line, ref gp.Pnt Point, double Ulast);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="GC_MakeSegment_Create_3")]    [System.Security.SuppressUnmanagedCodeSecurity()]private static extern IntPtr GC_MakeSegment_Create_3( IntPtr Line, ref gp.Pnt P1, ref gp.Pnt P2);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="GC_MakeSegment_Value_4")]    [System.Security.SuppressUnmanagedCodeSecurity()]private static extern IntPtr GC_MakeSegment_Value_4( IntPtr handle);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="GC_MakeSegment_Operator_5")]    [System.Security.SuppressUnmanagedCodeSecurity()]private static extern IntPtr GC_MakeSegment_Operator_5( IntPtr handle);
		/// <summary>
		/// Adopts an existing native pointer as it is, with no native call, so nothing here checks
		/// what kind of object it points at.
		/// </summary>
		internal MakeSegment(IntPtr h):base(h)
		{
		}

		/// <summary>
		/// P1 and P2 go by ref, so the native function receives their addresses, and the caller
		/// must have assigned both. The base constructor has already run with IntPtr.Zero; if the
		/// native call throws, handle is never assigned and construction ends with
		/// OpenCascade.Exception.
		/// </summary>
		public MakeSegment( ref gp.Pnt P1, ref gp.Pnt P2):base(System.IntPtr.Zero)
		{
			try
			{
				handle = GC_MakeSegment_Create_0( ref P1, ref P2);
			}
			catch (System.Runtime.InteropServices.SEHException)
			{
				// The SEHException is replaced, not wrapped, so its message and stack trace are
				// not carried into the new exception.
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException)
			{
				// An access violation gets its own message, so callers can tell it apart from the
				// generic native failure above.
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// gp.Lin is passed where the import expects an IntPtr, so this call compiles only through
		/// an implicit conversion from gp.Lin to IntPtr. U1 and U2 are forwarded by value with no
		/// order or range check on the managed side.
		/// </summary>
		public MakeSegment(gp.Lin Line, double U1, double U2):base(System.IntPtr.Zero)
		{
			try
			{
				handle = GC_MakeSegment_Create_1( Line, U1, U2);
			}
			catch (System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Mixes a line, a point passed by reference and a single parameter Ulast, and forwards all
		/// of them unchanged, as the other overloads do.
		/// </summary>
		public MakeSegment(gp.Lin Line, ref gp.Pnt Point, double Ulast):base(System.IntPtr.Zero)
		{
			try
			{
				handle = GC_MakeSegment_Create_2( Line, ref Point, Ulast);
			}
			catch (System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Uses the same line-to-IntPtr conversion as above, but takes two points by reference
		/// instead of two parameters.
		/// </summary>
		public MakeSegment(gp.Lin Line, ref gp.Pnt P1, ref gp.Pnt P2):base(System.IntPtr.Zero)
		{
			try
			{
				handle = GC_MakeSegment_Create_3( Line, ref P1, ref P2);
			}
			catch (System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Sends the stored handle to the native Value export and builds a managed wrapper from the
		/// returned pointer through OpenCascade.Handle.Create. The as cast yields null instead of
		/// throwing when that wrapper is not a Geom.TrimmedCurve, so callers should check the
		/// result for null.
		/// </summary>
		public  virtual Geom.TrimmedCurve Value()
		{
			try
			{
				Geom.TrimmedCurve a = OpenCascade.Handle.Create(GC_MakeSegment_Value_4( handle)) as Geom.TrimmedCurve;
				return a;
			}
			catch (System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Takes the same steps as Value through its own native export, and its as cast likewise
		/// gives null on a type mismatch.
		/// </summary>
		public  virtual Geom.TrimmedCurve Operator()
		{
			try
			{
				Geom.TrimmedCurve a = OpenCascade.Handle.Create(GC_MakeSegment_Operator_5( handle)) as Geom.TrimmedCurve;
				return a;
			}
			catch (System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

	}

	/// <summary>
	/// Follows the same pattern as MakeSegment: one native Create export per constructor overload,
	/// then Value and Operator read the result back as a Geom.ConicalSurface.
	/// </summary>
	[System.Security.SuppressUnmanagedCodeSecurity()]
	public class MakeConicalSurface : Root
	{
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="GC_MakeConicalSurface_Create_0")]    [System.Security.SuppressUnmanagedCodeSecurity()]private static extern IntPtr GC_MakeConicalSurface_Create_0( ref gp.Ax2 A2, double Ang, double Radius);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="GC_MakeConicalSurface_Create_1")]    [System.Security.SuppressUnmanagedCodeSecurity()]private static extern IntPtr GC_MakeConicalSurface_Create_1( IntPtr C);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="GC_MakeConicalSurface_Create_2")]    [System.Security.SuppressUnmanagedCodeSecurity()]private static extern IntPtr GC_MakeConicalSurface_Create_2( IntPtr Cone, ref gp.Pnt Point);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="GC_MakeConicalSurface_Create_3")]    [System.Security.SuppressUnmanagedCodeSecurity()]private static extern IntPtr GC_MakeConicalSurface_Create_3( IntPtr Cone, double Dist);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="GC_MakeConicalSurface_Create_4")]    [System.Security.SuppressUnmanagedCodeSecurity()]private static extern IntPtr GC_MakeConicalSurface_Create_4( ref gp.Pnt P1, ref gp.Pnt P2, ref gp.Pnt P3, ref gp.Pnt P4);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="GC_MakeConicalSurface_Create_5")]    [System.Security.SuppressUnmanagedCodeSecurity()]private static extern IntPtr GC_MakeConicalSurface_Create_5( ref gp.Ax1 Axis, ref gp.Pnt P1, ref gp.Pnt P2);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="GC_MakeConicalSurface_Create_6")]    [System.Security.SuppressUnmanagedCodeSecurity()]private static extern IntPtr GC_MakeConicalSurface_Create_6( IntPtr Axis, ref gp.Pnt P1, ref gp.Pnt P2);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="GC_MakeConicalSurface_Create_7")]    [System.Security.SuppressUnmanagedCodeSecurity()]private static extern IntPtr GC_MakeConicalSurface_Create_7( ref gp.Pnt P1, ref gp.Pnt P2, double R1, double R2);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="GC_MakeConicalSurface_Value_8")]    [System.Security.SuppressUnmanagedCodeSecurity()]private static extern IntPtr GC_MakeConicalSurface_Value_8( IntPtr handle);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="GC_MakeConicalSurface_Operator_9")]    [System.Security.SuppressUnmanagedCodeSecurity()]private static extern IntPtr GC_MakeConicalSurface_Operator_9( IntPtr handle);
		/// <summary>
		/// Adopts an existing native pointer without any native call or type check.
		/// </summary>
		internal MakeConicalSurface(IntPtr h):base(h)
		{
		}

		/// <summary>
		/// A2 travels by reference, while Ang and Radius go by value with no managed-side
		/// validation.
		/// </summary>
		public MakeConicalSurface( ref gp.Ax2 A2, double Ang, double Radius):base(System.IntPtr.Zero)
		{
			try
			{
				handle = GC_MakeConicalSurface_Create_0( ref A2, Ang, Radius);
			}
			catch (System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// C reaches the IntPtr parameter through an implicit conversion from gp.Cone, the same way
		/// gp.Lin does above.
		/// </summary>
		public MakeConicalSurface(gp.Cone C):base(System.IntPtr.Zero)
		{
			try
			{
				handle = GC_MakeConicalSurface_Create_1( C);
			}
			catch (System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		public MakeConicalSurface(gp.Cone Cone, ref gp.Pnt Point):base(System.IntPtr.Zero)
		{
			try
			{
				handle = GC_MakeConicalSurface_Create_2( Cone, ref Point);
			}
			catch (System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Dist is forwarded by value, with no sign or range check here.
		/// </summary>
		public MakeConicalSurface(gp.Cone Cone, double Dist):base(System.IntPtr.Zero)
		{
			try
			{
				handle = GC_MakeConicalSurface_Create_3( Cone, Dist);
			}
			catch (System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// The four points are forwarded by reference in the order P1 to P4, so swapping arguments
		/// changes what native code receives.
		/// </summary>
		public MakeConicalSurface( ref gp.Pnt P1, ref gp.Pnt P2, ref gp.Pnt P3, ref gp.Pnt P4):base(System.IntPtr.Zero)
		{
			try
			{
				handle = GC_MakeConicalSurface_Create_4( ref P1, ref P2, ref P3, ref P4);
			}
			catch (System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// This gp.Ax1 axis is marshaled by reference as a struct, while the gp.Lin axis in the
		/// next overload goes through a conversion to IntPtr. The two axis forms therefore cross
		/// the boundary differently.
		/// </summary>
		public MakeConicalSurface( ref gp.Ax1 Axis, ref gp.Pnt P1, ref gp.Pnt P2):base(System.IntPtr.Zero)
		{
			try
			{
				handle = GC_MakeConicalSurface_Create_5( ref Axis, ref P1, ref P2);
			}
			catch (System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		public MakeConicalSurface(gp.Lin Axis, ref gp.Pnt P1, ref gp.Pnt P2):base(System.IntPtr.Zero)
		{
			try
			{
				handle = GC_MakeConicalSurface_Create_6( Axis, ref P1, ref P2);
			}
			catch (System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Two points by reference and two radii by value are forwarded unchanged.
		/// </summary>
		public MakeConicalSurface( ref gp.Pnt P1, ref gp.Pnt P2, double R1, double R2):base(System.IntPtr.Zero)
		{
			try
			{
				handle = GC_MakeConicalSurface_Create_7( ref P1, ref P2, R1, R2);
			}
			catch (System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Wraps the pointer from the native Value export. The as cast returns null if the wrapper
		/// is not a Geom.ConicalSurface.
		/// </summary>
		public  virtual Geom.ConicalSurface Value()
		{
			try
			{
				Geom.ConicalSurface a = OpenCascade.Handle.Create(GC_MakeConicalSurface_Value_8( handle)) as Geom.ConicalSurface;
				return a;
			}
			catch (System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Mirrors Value through the Operator export, and has the same null result on a type
		/// mismatch.
		/// </summary>
		public  virtual Geom.ConicalSurface Operator()
		{
			try
			{
				Geom.ConicalSurface a = OpenCascade.Handle.Create(GC_MakeConicalSurface_Operator_9( handle)) as Geom.ConicalSurface;
				return a;
			}
			catch (System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

	}

}
