/*
 * Wraps a native surface-of-revolution entity in OCasToDotNet.dll. The public constructor creates
 * the native instance and keeps its pointer in the inherited handle. Init sets the name and swept
 * curve, and one overload also sets the axis placement. SetAxisPosition and AxisPosition pass that
 * placement in and out by pointer. Every native call turns SEHException and
 * AccessViolationException into OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using OpenCascade;

namespace StepGeom {
	[SuppressUnmanagedCodeSecurity]
	public class SurfaceOfRevolution : SweptSurface {
		[DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_SurfaceOfRevolution_Create_0")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepGeom_SurfaceOfRevolution_Create_0();

		[DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_SurfaceOfRevolution_Init_1")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepGeom_SurfaceOfRevolution_Init_1(IntPtr handle,IntPtr aName,IntPtr aSweptCurve);

		[DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_SurfaceOfRevolution_Init_2")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepGeom_SurfaceOfRevolution_Init_2(IntPtr handle,IntPtr aName,IntPtr aSweptCurve,IntPtr aAxisPosition);

		[DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_SurfaceOfRevolution_SetAxisPosition_3")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepGeom_SurfaceOfRevolution_SetAxisPosition_3(IntPtr handle,IntPtr aAxisPosition);

		[DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_SurfaceOfRevolution_AxisPosition_4")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepGeom_SurfaceOfRevolution_AxisPosition_4(IntPtr handle);

		/// <summary>
		/// Adopts a native pointer that already exists instead of creating a new instance; it is
		/// internal to this assembly.
		/// </summary>
		internal SurfaceOfRevolution(IntPtr h) : base(h) {}
		public SurfaceOfRevolution() : base(IntPtr.Zero)
		{
			try {
				// The handle holds IntPtr.Zero from the base until this call returns, so a
				// faulting create leaves the object without a native instance.
				handle = StepGeom_SurfaceOfRevolution_Create_0();
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException)
	{
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		public virtual void Init(TCollection.HAsciiString aName,StepGeom.Curve aSweptCurve) {
			try {
				// Passes only the name and swept curve; the axis can be supplied afterwards
				// through SetAxisPosition.
				StepGeom_SurfaceOfRevolution_Init_1(handle,(IntPtr)(OpenCascade.Handle)aName,(IntPtr)(OpenCascade.Handle)aSweptCurve);
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException)
	{
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		public virtual void Init(TCollection.HAsciiString aName,StepGeom.Curve aSweptCurve,StepGeom.Axis1Placement aAxisPosition) {
			try {
				// All three objects are converted to raw pointers through their OpenCascade.Handle
				// casts before the native call.
				StepGeom_SurfaceOfRevolution_Init_2(handle,(IntPtr)(OpenCascade.Handle)aName,(IntPtr)(OpenCascade.Handle)aSweptCurve,(IntPtr)(OpenCascade.Handle)aAxisPosition);
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException)
	{
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		public virtual void SetAxisPosition(StepGeom.Axis1Placement aAxisPosition) {
			try {
				// Passes the placement's pointer only; no managed reference to the placement is
				// kept here.
				StepGeom_SurfaceOfRevolution_SetAxisPosition_3(handle,(IntPtr)(OpenCascade.Handle)aAxisPosition);
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException)
	{
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		public virtual StepGeom.Axis1Placement AxisPosition() {
			try {
				// Handle.Create wraps the returned pointer, and the as-cast yields null if that
				// wrapper is not an Axis1Placement, so callers should check for null.
				StepGeom.Axis1Placement ret = OpenCascade.Handle.Create(StepGeom_SurfaceOfRevolution_AxisPosition_4(handle)) as StepGeom.Axis1Placement;
				return ret;
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException)
	{
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

	} // SurfaceOfRevolution
} // StepGeom
