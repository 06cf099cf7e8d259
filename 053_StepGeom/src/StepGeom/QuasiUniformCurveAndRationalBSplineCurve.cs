/*
 * Exposes a native B-spline entity through P/Invoke calls into OCasToDotNet.dll that are keyed by
 * the inherited handle. Besides the common B-spline data, it carries two component entities and an
 * array of real weights. The public constructor creates the native instance. One of three Init
 * overloads then supplies name, degree, control points, form and the closed and self-intersect
 * flags, either alone, with both components, or with the weights array. Setters pass a component
 * or the weights by pointer, getters wrap returned pointers in managed objects, and two calls read
 * a single weight or the weight count. Every native call maps SEHException and
 * AccessViolationException to OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using OpenCascade;

namespace StepGeom {
	[SuppressUnmanagedCodeSecurity]
	public class QuasiUniformCurveAndRationalBSplineCurve : BSplineCurve {
		[DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_QuasiUniformCurveAndRationalBSplineCurve_Create_0")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepGeom_QuasiUniformCurveAndRationalBSplineCurve_Create_0();

		/// <summary>
		/// The enum parameters are marshalled as 4-byte integers, so the BSplineCurveForm and
		/// Logical values must use the same numbering as the native enums.
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_QuasiUniformCurveAndRationalBSplineCurve_Init_1")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepGeom_QuasiUniformCurveAndRationalBSplineCurve_Init_1(IntPtr handle,IntPtr aName,int aDegree,IntPtr aControlPointsList,[MarshalAs(UnmanagedType.I4)] StepGeom.BSplineCurveForm aCurveForm,[MarshalAs(UnmanagedType.I4)] StepData.Logical aClosedCurve,[MarshalAs(UnmanagedType.I4)] StepData.Logical aSelfIntersect);

		/// <summary>
		/// Takes the same shared B-spline arguments as the first import, followed by two entity
		/// pointers.
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_QuasiUniformCurveAndRationalBSplineCurve_Init_2")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepGeom_QuasiUniformCurveAndRationalBSplineCurve_Init_2(IntPtr handle,IntPtr aName,int aDegree,IntPtr aControlPointsList,[MarshalAs(UnmanagedType.I4)] StepGeom.BSplineCurveForm aCurveForm,[MarshalAs(UnmanagedType.I4)] StepData.Logical aClosedCurve,[MarshalAs(UnmanagedType.I4)] StepData.Logical aSelfIntersect,IntPtr aQuasiUniformCurve,IntPtr aRationalBSplineCurve);

		/// <summary>
		/// Takes the same shared arguments as the first import, followed by one pointer to a real
		/// array.
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_QuasiUniformCurveAndRationalBSplineCurve_Init_3")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepGeom_QuasiUniformCurveAndRationalBSplineCurve_Init_3(IntPtr handle,IntPtr aName,int aDegree,IntPtr aControlPointsList,[MarshalAs(UnmanagedType.I4)] StepGeom.BSplineCurveForm aCurveForm,[MarshalAs(UnmanagedType.I4)] StepData.Logical aClosedCurve,[MarshalAs(UnmanagedType.I4)] StepData.Logical aSelfIntersect,IntPtr aWeightsData);

		[DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_QuasiUniformCurveAndRationalBSplineCurve_SetQuasiUniformCurve_4")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepGeom_QuasiUniformCurveAndRationalBSplineCurve_SetQuasiUniformCurve_4(IntPtr handle,IntPtr aQuasiUniformCurve);

		[DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_QuasiUniformCurveAndRationalBSplineCurve_QuasiUniformCurve_5")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepGeom_QuasiUniformCurveAndRationalBSplineCurve_QuasiUniformCurve_5(IntPtr handle);

		[DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_QuasiUniformCurveAndRationalBSplineCurve_SetRationalBSplineCurve_6")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepGeom_QuasiUniformCurveAndRationalBSplineCurve_SetRationalBSplineCurve_6(IntPtr handle,IntPtr aRationalBSplineCurve);

		[DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_QuasiUniformCurveAndRationalBSplineCurve_RationalBSplineCurve_7")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepGeom_QuasiUniformCurveAndRationalBSplineCurve_RationalBSplineCurve_7(IntPtr handle);

		[DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_QuasiUniformCurveAndRationalBSplineCurve_SetWeightsData_8")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepGeom_QuasiUniformCurveAndRationalBSplineCurve_SetWeightsData_8(IntPtr handle,IntPtr aWeightsData);

		[DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_QuasiUniformCurveAndRationalBSplineCurve_WeightsData_9")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepGeom_QuasiUniformCurveAndRationalBSplineCurve_WeightsData_9(IntPtr handle);

		/// <summary>
		/// Takes the index as a plain int and returns one double, so a single weight can be read
		/// without wrapping the whole array.
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_QuasiUniformCurveAndRationalBSplineCurve_WeightsDataValue_10")]
		[SuppressUnmanagedCodeSecurity]
		private static extern double StepGeom_QuasiUniformCurveAndRationalBSplineCurve_WeightsDataValue_10(IntPtr handle,int num);

		[DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_QuasiUniformCurveAndRationalBSplineCurve_NbWeightsData_11")]
		[SuppressUnmanagedCodeSecurity]
		private static extern int StepGeom_QuasiUniformCurveAndRationalBSplineCurve_NbWeightsData_11(IntPtr handle);

		/// <summary>
		/// Adopts an existing native pointer instead of creating one; only code inside this
		/// assembly can call it.
		/// </summary>
		internal QuasiUniformCurveAndRationalBSplineCurve(IntPtr h) : base(h) {}
		public QuasiUniformCurveAndRationalBSplineCurve() : base(IntPtr.Zero)
		{
			try {
				// The base is built with IntPtr.Zero, and the native instance pointer replaces it
				// only once the create call succeeds.
				handle = StepGeom_QuasiUniformCurveAndRationalBSplineCurve_Create_0();
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException)
	{
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		public virtual void Init(TCollection.HAsciiString aName,int aDegree,StepGeom.HArray1OfCartesianPoint aControlPointsList,StepGeom.BSplineCurveForm aCurveForm,StepData.Logical aClosedCurve,StepData.Logical aSelfIntersect) {
			try {
				// Supplies neither component nor any weights. Those can be given afterwards
				// through SetQuasiUniformCurve, SetRationalBSplineCurve and SetWeightsData.
				StepGeom_QuasiUniformCurveAndRationalBSplineCurve_Init_1(handle,(IntPtr)(OpenCascade.Handle)aName,aDegree,(IntPtr)(OpenCascade.Handle)aControlPointsList,aCurveForm,aClosedCurve,aSelfIntersect);
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException)
	{
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		public virtual void Init(TCollection.HAsciiString aName,int aDegree,StepGeom.HArray1OfCartesianPoint aControlPointsList,StepGeom.BSplineCurveForm aCurveForm,StepData.Logical aClosedCurve,StepData.Logical aSelfIntersect,StepGeom.QuasiUniformCurve aQuasiUniformCurve,StepGeom.RationalBSplineCurve aRationalBSplineCurve) {
			try {
				// The two component entities are passed as raw pointers taken from their handles.
				// They follow the instance handle and the six shared values, making nine arguments
				// in all.
				StepGeom_QuasiUniformCurveAndRationalBSplineCurve_Init_2(handle,(IntPtr)(OpenCascade.Handle)aName,aDegree,(IntPtr)(OpenCascade.Handle)aControlPointsList,aCurveForm,aClosedCurve,aSelfIntersect,(IntPtr)(OpenCascade.Handle)aQuasiUniformCurve,(IntPtr)(OpenCascade.Handle)aRationalBSplineCurve);
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException)
	{
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		public virtual void Init(TCollection.HAsciiString aName,int aDegree,StepGeom.HArray1OfCartesianPoint aControlPointsList,StepGeom.BSplineCurveForm aCurveForm,StepData.Logical aClosedCurve,StepData.Logical aSelfIntersect,TColStd.HArray1OfReal aWeightsData) {
			try {
				// The weights array goes straight to the native call. Its length is not compared
				// here with the number of control points.
				StepGeom_QuasiUniformCurveAndRationalBSplineCurve_Init_3(handle,(IntPtr)(OpenCascade.Handle)aName,aDegree,(IntPtr)(OpenCascade.Handle)aControlPointsList,aCurveForm,aClosedCurve,aSelfIntersect,(IntPtr)(OpenCascade.Handle)aWeightsData);
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException)
	{
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		public virtual void SetQuasiUniformCurve(StepGeom.QuasiUniformCurve aQuasiUniformCurve) {
			try {
				// Passes only the component's pointer; this class keeps no managed reference to
				// the object it is given.
				StepGeom_QuasiUniformCurveAndRationalBSplineCurve_SetQuasiUniformCurve_4(handle,(IntPtr)(OpenCascade.Handle)aQuasiUniformCurve);
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException)
	{
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		public virtual StepGeom.QuasiUniformCurve QuasiUniformCurve() {
			try {
				// Handle.Create builds a managed wrapper for the returned pointer. The as-cast
				// yields null whenever that wrapper is not a QuasiUniformCurve, so callers should
				// test the result.
				StepGeom.QuasiUniformCurve ret = OpenCascade.Handle.Create(StepGeom_QuasiUniformCurveAndRationalBSplineCurve_QuasiUniformCurve_5(handle)) as StepGeom.QuasiUniformCurve;
				return ret;
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException)
	{
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		public virtual void SetRationalBSplineCurve(StepGeom.RationalBSplineCurve aRationalBSplineCurve) {
			try {
				StepGeom_QuasiUniformCurveAndRationalBSplineCurve_SetRationalBSplineCurve_6(handle,(IntPtr)(OpenCascade.Handle)aRationalBSplineCurve);
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException)
	{
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		public virtual StepGeom.RationalBSplineCurve RationalBSplineCurve() {
			try {
				// Uses the same wrapping as QuasiUniformCurve: a wrapper of any other type becomes
				// null through the as-cast.
				StepGeom.RationalBSplineCurve ret = OpenCascade.Handle.Create(StepGeom_QuasiUniformCurveAndRationalBSplineCurve_RationalBSplineCurve_7(handle)) as StepGeom.RationalBSplineCurve;
				return ret;
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException)
	{
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		public virtual void SetWeightsData(TColStd.HArray1OfReal aWeightsData) {
			try {
				// Replaces the weights by passing the array's pointer; the managed array object is
				// not stored in any field of this class.
				StepGeom_QuasiUniformCurveAndRationalBSplineCurve_SetWeightsData_8(handle,(IntPtr)(OpenCascade.Handle)aWeightsData);
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException)
	{
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		public virtual TColStd.HArray1OfReal WeightsData() {
			try {
				// Returns a wrapper around the native array pointer, and the as-cast gives null if
				// the wrapper created is not a TColStd.HArray1OfReal.
				TColStd.HArray1OfReal ret = OpenCascade.Handle.Create(StepGeom_QuasiUniformCurveAndRationalBSplineCurve_WeightsData_9(handle)) as TColStd.HArray1OfReal;
				return ret;
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException)
	{
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		public virtual double WeightsDataValue(int num) {
			try {
				// num is forwarded unchecked, with no managed bounds test against NbWeightsData,
				// so callers should keep it within the count that method reports.
				double ret = StepGeom_QuasiUniformCurveAndRationalBSplineCurve_WeightsDataValue_10(handle,num);
				return ret;
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException)
	{
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		public virtual int NbWeightsData() {
			try {
				// Together with WeightsDataValue, this count lets callers read weights one at a
				// time without fetching the array wrapper.
				int ret = StepGeom_QuasiUniformCurveAndRationalBSplineCurve_NbWeightsData_11(handle);
				return ret;
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException)
	{
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

	} // QuasiUniformCurveAndRationalBSplineCurve
} // StepGeom
