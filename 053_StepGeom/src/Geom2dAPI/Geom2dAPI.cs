/*
 * Wraps a native point-on-curve projection object so that managed code can query its results by
 * index. Build it with a point and a curve, optionally bounded by Umin and Usup, or build it empty
 * and supply those later through Init on the same handle. Then read NbPoints, the per-index Point,
 * Parameter and Distance, or the NearestPoint and LowerDistance results. Each call forwards the
 * handle and arguments to one export of OCasToDotNet.dll and maps native failures to
 * OpenCascade.Exception. General, also in this namespace, has no members and no native handle.
 */
namespace Geom2dAPI
{
	using System;
	/// <summary>
	/// Derives directly from OpenCascade.Handle rather than from Root, as the GC builders do.
	/// </summary>
	[System.Security.SuppressUnmanagedCodeSecurity()]
	public class ProjectPointOnCurve : OpenCascade.Handle
	{
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="Geom2dAPI_ProjectPointOnCurve_Create_0")]    [System.Security.SuppressUnmanagedCodeSecurity()]private static extern IntPtr Geom2dAPI_ProjectPointOnCurve_Create_0();
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="Geom2dAPI_ProjectPointOnCurve_Create_1")]    [System.Security.SuppressUnmanagedCodeSecurity()]private static extern IntPtr Geom2dAPI_ProjectPointOnCurve_Create_1( ref gp.Pnt2d P, IntPtr Curve);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="Geom2dAPI_ProjectPointOnCurve_Create_2")]    [System.Security.SuppressUnmanagedCodeSecurity()]private static extern IntPtr Geom2dAPI_ProjectPointOnCurve_Create_2( ref gp.Pnt2d P, IntPtr Curve, double Umin, double Usup);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="Geom2dAPI_ProjectPointOnCurve_Init_3")]    [System.Security.SuppressUnmanagedCodeSecurity()]private static extern void Geom2dAPI_ProjectPointOnCurve_Init_3( IntPtr handle, ref gp.Pnt2d P, IntPtr Curve);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="Geom2dAPI_ProjectPointOnCurve_Init_4")]    [System.Security.SuppressUnmanagedCodeSecurity()]private static extern void Geom2dAPI_ProjectPointOnCurve_Init_4( IntPtr handle, ref gp.Pnt2d P, IntPtr Curve, double Umin, double Usup);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="Geom2dAPI_ProjectPointOnCurve_NbPoints_5")]    [System.Security.SuppressUnmanagedCodeSecurity()]private static extern int Geom2dAPI_ProjectPointOnCurve_NbPoints_5( IntPtr handle);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="Geom2dAPI_ProjectPointOnCurve_Point_6")]    [System.Security.SuppressUnmanagedCodeSecurity()]private static extern gp.Pnt2d Geom2dAPI_ProjectPointOnCurve_Point_6( IntPtr handle, int Index);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="Geom2dAPI_ProjectPointOnCurve_Parameter_7")]    [System.Security.SuppressUnmanagedCodeSecurity()]private static extern double Geom2dAPI_ProjectPointOnCurve_Parameter_7( IntPtr handle, int Index);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="Geom2dAPI_ProjectPointOnCurve_Parameter_8")]    [System.Security.SuppressUnmanagedCodeSecurity()]private static extern void Geom2dAPI_ProjectPointOnCurve_Parameter_8( IntPtr handle, int Index, out double U);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="Geom2dAPI_ProjectPointOnCurve_Distance_9")]    [System.Security.SuppressUnmanagedCodeSecurity()]private static extern double Geom2dAPI_ProjectPointOnCurve_Distance_9( IntPtr handle, int Index);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="Geom2dAPI_ProjectPointOnCurve_NearestPoint_10")]    [System.Security.SuppressUnmanagedCodeSecurity()]private static extern gp.Pnt2d Geom2dAPI_ProjectPointOnCurve_NearestPoint_10( IntPtr handle);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="Geom2dAPI_ProjectPointOnCurve_LowerDistanceParameter_11")]    [System.Security.SuppressUnmanagedCodeSecurity()]private static extern double Geom2dAPI_ProjectPointOnCurve_LowerDistanceParameter_11( IntPtr handle);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="Geom2dAPI_ProjectPointOnCurve_LowerDistance_12")]    [System.Security.SuppressUnmanagedCodeSecurity()]private static extern double Geom2dAPI_ProjectPointOnCurve_LowerDistance_12( IntPtr handle);
		/// <summary>
		/// Adopts an existing native pointer without creating a new native object.
		/// </summary>
		internal ProjectPointOnCurve(IntPtr h):base(h)
		{
		}

		/// <summary>
		/// Creates a native object with no point or curve; Init supplies them on this same handle
		/// afterwards.
		/// </summary>
		public ProjectPointOnCurve():base(System.IntPtr.Zero)
		{
			try
			{
				handle = Geom2dAPI_ProjectPointOnCurve_Create_0();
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
		/// P goes by reference, and Curve reaches the IntPtr parameter through an implicit
		/// conversion from Geom2d.Curve.
		/// </summary>
		public ProjectPointOnCurve( ref gp.Pnt2d P, Geom2d.Curve Curve):base(System.IntPtr.Zero)
		{
			try
			{
				handle = Geom2dAPI_ProjectPointOnCurve_Create_1( ref P, Curve);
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
		/// Umin and Usup are forwarded as given, with no check on the managed side that Umin is
		/// below Usup.
		/// </summary>
		public ProjectPointOnCurve( ref gp.Pnt2d P, Geom2d.Curve Curve, double Umin, double Usup):base(System.IntPtr.Zero)
		{
			try
			{
				handle = Geom2dAPI_ProjectPointOnCurve_Create_2( ref P, Curve, Umin, Usup);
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
		/// Reuses the existing handle instead of creating a new native object, so one instance can
		/// be run again with a new point and curve.
		/// </summary>
		public  virtual void  Init( ref gp.Pnt2d P, Geom2d.Curve Curve)
		{
			try
			{
				Geom2dAPI_ProjectPointOnCurve_Init_3( handle, ref P, Curve);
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
		/// The bounded form of Init forwards Umin and Usup unchanged, like the bounded constructor.
		/// </summary>
		public  virtual void  Init( ref gp.Pnt2d P, Geom2d.Curve Curve, double Umin, double Usup)
		{
			try
			{
				Geom2dAPI_ProjectPointOnCurve_Init_4( handle, ref P, Curve, Umin, Usup);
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
		/// Gives the count from the native object; read it before indexing Point, Parameter or
		/// Distance.
		/// </summary>
		public  virtual int NbPoints()
		{
			try
			{
				int a = Geom2dAPI_ProjectPointOnCurve_NbPoints_5( handle);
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
		/// Index is passed straight to native code with no managed bounds check. An out-of-range
		/// index is turned into OpenCascade.Exception only if it surfaces as an SEHException or an
		/// access violation.
		/// </summary>
		public  virtual gp.Pnt2d Point(int Index)
		{
			try
			{
				gp.Pnt2d a = Geom2dAPI_ProjectPointOnCurve_Point_6( handle, Index);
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
		/// One of two Parameter overloads: this one returns the value, while the next one writes it
		/// to an out argument through a separate export.
		/// </summary>
		public  virtual double Parameter(int Index)
		{
			try
			{
				double a = Geom2dAPI_ProjectPointOnCurve_Parameter_7( handle, Index);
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
		/// U is written by the native call through out, so it is assigned whenever the call returns
		/// normally.
		/// </summary>
		public  virtual void  Parameter(int Index, out double U)
		{
			try
			{
				Geom2dAPI_ProjectPointOnCurve_Parameter_8( handle, Index, out U);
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
		/// Like Point and Parameter, Distance forwards Index unchecked.
		/// </summary>
		public  virtual double Distance(int Index)
		{
			try
			{
				double a = Geom2dAPI_ProjectPointOnCurve_Distance_9( handle, Index);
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
		/// Takes no index, so the native side picks which result to return.
		/// </summary>
		public  virtual gp.Pnt2d NearestPoint()
		{
			try
			{
				gp.Pnt2d a = Geom2dAPI_ProjectPointOnCurve_NearestPoint_10( handle);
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
		/// Returns the native result unchanged, as the other queries do.
		/// </summary>
		public  virtual double LowerDistanceParameter()
		{
			try
			{
				double a = Geom2dAPI_ProjectPointOnCurve_LowerDistanceParameter_11( handle);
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
		/// Returns the native result unchanged.
		/// </summary>
		public  virtual double LowerDistance()
		{
			try
			{
				double a = Geom2dAPI_ProjectPointOnCurve_LowerDistance_12( handle);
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
	/// Holds no fields or methods and only a public empty constructor. It is not a Handle and owns
	/// no native pointer.
	/// </summary>
	[System.Security.SuppressUnmanagedCodeSecurity()]
	public class General
	{
		public General()
		{
		}

	}

}
