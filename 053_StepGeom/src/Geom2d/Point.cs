/*
 * Exposes a native 2D point to managed code: each method passes the inherited handle to one export
 * of OCasToDotNet.dll and returns what that export gives back. The class has no public
 * constructor, so instances come only through the internal pointer constructor. Every call turns
 * SEHException and AccessViolationException into OpenCascade.Exception.
 */
namespace Geom2d
{
	using System;
	[System.Security.SuppressUnmanagedCodeSecurity()]
	public class Point : Geometry
	{
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="Geom2d_Point_Coord_0")]    [System.Security.SuppressUnmanagedCodeSecurity()]private static extern void Geom2d_Point_Coord_0( IntPtr handle, out double X, out double Y);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="Geom2d_Point_Pnt2d_1")]    [System.Security.SuppressUnmanagedCodeSecurity()]private static extern gp.Pnt2d Geom2d_Point_Pnt2d_1( IntPtr handle);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="Geom2d_Point_X_2")]    [System.Security.SuppressUnmanagedCodeSecurity()]private static extern double Geom2d_Point_X_2( IntPtr handle);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="Geom2d_Point_Y_3")]    [System.Security.SuppressUnmanagedCodeSecurity()]private static extern double Geom2d_Point_Y_3( IntPtr handle);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="Geom2d_Point_Distance_4")]    [System.Security.SuppressUnmanagedCodeSecurity()]private static extern double Geom2d_Point_Distance_4( IntPtr handle, IntPtr Other);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="Geom2d_Point_SquareDistance_5")]    [System.Security.SuppressUnmanagedCodeSecurity()]private static extern double Geom2d_Point_SquareDistance_5( IntPtr handle, IntPtr Other);
		/// <summary>
		/// Adopts a native pointer as it is. This is the only way to create a Point here, since no
		/// public constructor calls a Create export.
		/// </summary>
		internal Point(IntPtr h):base(h)
		{
		}

		/// <summary>
		/// Returns both coordinates from a single native call through out parameters, whereas X and
		/// Y together need two calls.
		/// </summary>
		public  virtual void  Coord(out double X, out double Y)
		{
			try
			{
				Geom2d_Point_Coord_0( handle, out X, out Y);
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
		/// The gp.Pnt2d struct is returned by value across the native boundary, so its managed
		/// layout must match the native return type.
		/// </summary>
		public  virtual gp.Pnt2d Pnt2d()
		{
			try
			{
				gp.Pnt2d a = Geom2d_Point_Pnt2d_1( handle);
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

		public  virtual double X()
		{
			try
			{
				double a = Geom2d_Point_X_2( handle);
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

		public  virtual double Y()
		{
			try
			{
				double a = Geom2d_Point_Y_3( handle);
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
		/// Other is converted to IntPtr through an implicit conversion, so both points reach native
		/// code as pointers.
		/// </summary>
		public  virtual double Distance(Point Other)
		{
			try
			{
				double a = Geom2d_Point_Distance_4( handle, Other);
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
		/// Takes the same path as Distance through its own export and returns the native result
		/// unchanged.
		/// </summary>
		public  virtual double SquareDistance(Point Other)
		{
			try
			{
				double a = Geom2d_Point_SquareDistance_5( handle, Other);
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
