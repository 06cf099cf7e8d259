/*
 * Wraps a native hyperbola entity in OCasToDotNet.dll behind a managed object. The public
 * constructor creates the native instance and stores its pointer in the inherited handle field.
 * Every later method passes that handle back as the first argument of a P/Invoke call. Init sets
 * the name and placement, and optionally both axis values in one call; the setter and getter pairs
 * then move one double at a time across the boundary. Every call is wrapped the same way, so a
 * structured native exception or an access violation reaches callers as OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using OpenCascade;

namespace StepGeom {
	/// <summary>
	/// SuppressUnmanagedCodeSecurity on the class and on each import skips the runtime's security
	/// stack walk every time a call crosses into the native library.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	public class Hyperbola : Conic {
		[DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_Hyperbola_Create_0")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepGeom_Hyperbola_Create_0();

		[DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_Hyperbola_Init_1")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepGeom_Hyperbola_Init_1(IntPtr handle,IntPtr aName,IntPtr aPosition);

		[DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_Hyperbola_Init_2")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepGeom_Hyperbola_Init_2(IntPtr handle,IntPtr aName,IntPtr aPosition,double aSemiAxis,double aSemiImagAxis);

		[DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_Hyperbola_SetSemiAxis_3")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepGeom_Hyperbola_SetSemiAxis_3(IntPtr handle,double aSemiAxis);

		[DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_Hyperbola_SemiAxis_4")]
		[SuppressUnmanagedCodeSecurity]
		private static extern double StepGeom_Hyperbola_SemiAxis_4(IntPtr handle);

		[DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_Hyperbola_SetSemiImagAxis_5")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepGeom_Hyperbola_SetSemiImagAxis_5(IntPtr handle,double aSemiImagAxis);

		[DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_Hyperbola_SemiImagAxis_6")]
		[SuppressUnmanagedCodeSecurity]
		private static extern double StepGeom_Hyperbola_SemiImagAxis_6(IntPtr handle);

		/// <summary>
		/// Adopts a native pointer that already exists instead of creating a new one; it is
		/// internal, so only code in this assembly can wrap raw pointers this way.
		/// </summary>
		internal Hyperbola(IntPtr h) : base(h) {}
		public Hyperbola() : base(IntPtr.Zero)
		{
			try {
				// The base receives IntPtr.Zero first, and the real pointer is stored only after
				// the native create call returns. If that call faults, the handle stays at the
				// value the base set.
				handle = StepGeom_Hyperbola_Create_0();
			}
			catch(System.Runtime.InteropServices.SEHException) {
				// Replaces the SEHException with an OpenCascade.Exception that has no message; the
				// access violation branch below gives a fixed message instead.
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException)
	{
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		public virtual void Init(TCollection.HAsciiString aName,StepGeom.Axis2Placement aPosition) {
			try {
				// Each object is cast to OpenCascade.Handle and then to IntPtr, so the native side
				// receives raw pointers. This overload passes no axis values.
				StepGeom_Hyperbola_Init_1(handle,(IntPtr)(OpenCascade.Handle)aName,(IntPtr)(OpenCascade.Handle)aPosition);
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException)
	{
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		public virtual void Init(TCollection.HAsciiString aName,StepGeom.Axis2Placement aPosition,double aSemiAxis,double aSemiImagAxis) {
			try {
				// Both doubles are passed by value exactly as given; the managed side checks
				// neither their sign nor their range.
				StepGeom_Hyperbola_Init_2(handle,(IntPtr)(OpenCascade.Handle)aName,(IntPtr)(OpenCascade.Handle)aPosition,aSemiAxis,aSemiImagAxis);
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException)
	{
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		public virtual void SetSemiAxis(double aSemiAxis) {
			try {
				StepGeom_Hyperbola_SetSemiAxis_3(handle,aSemiAxis);
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException)
	{
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		public virtual double SemiAxis() {
			try {
				double ret = StepGeom_Hyperbola_SemiAxis_4(handle);
				return ret;
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException)
	{
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		public virtual void SetSemiImagAxis(double aSemiImagAxis) {
			try {
				StepGeom_Hyperbola_SetSemiImagAxis_5(handle,aSemiImagAxis);
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException)
	{
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		public virtual double SemiImagAxis() {
			try {
				double ret = StepGeom_Hyperbola_SemiImagAxis_6(handle);
				return ret;
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException)
	{
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

	} // Hyperbola
} // StepGeom
