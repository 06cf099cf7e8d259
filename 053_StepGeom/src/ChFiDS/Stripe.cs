/*
 * Wraps a native stripe object kept behind an IntPtr handle and exposes its data to .NET code
 * through platform-invoke calls into OCasToDotNet.dll. Each public method follows the same path:
 * it passes the inherited handle field to one private extern entry point, converts any returned
 * object pointer into a managed wrapper through OpenCascade.Handle.Create, and returns plain
 * values unchanged. All of the state lives on the native side, so the wrapper keeps nothing but
 * the handle. A native failure that surfaces as SEHException or AccessViolationException is turned
 * into OpenCascade.Exception, so callers only need to catch that one type.
 */
namespace ChFiDS {
	using System;
	using System.Runtime.InteropServices;
	using System.Security;


	/// <summary>
	/// The attribute on the class and on every extern turns off the per-call unmanaged-code
	/// permission stack walk of .NET Framework code access security. Without that walk, a
	/// permission check does not happen at each call here.
	/// </summary>
	[System.Security.SuppressUnmanagedCodeSecurity()]
public class Stripe : OpenCascade.Handle {
	
	/// <summary>
	/// Every extern below binds by explicit EntryPoint name, so renaming the managed method does
	/// not break binding, but a change to the string does. The runtime loads the library at the
	/// first call. A missing library or symbol raises DllNotFoundException or
	/// EntryPointNotFoundException, and neither is in the catch lists of the public methods, so it
	/// reaches the caller unchanged.
	/// </summary>
	[DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_Create_0")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	extern private static IntPtr ChFiDS_Stripe_Create_0();

	[DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_Reset_1")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	extern private static void ChFiDS_Stripe_Reset_1(IntPtr handle);

	[DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_SetOfSurfData_2")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	extern private static IntPtr ChFiDS_Stripe_SetOfSurfData_2(IntPtr handle);

	[DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_Spine_3")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	extern private static IntPtr ChFiDS_Stripe_Spine_3(IntPtr handle);

	[DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_OrientationOnFace1_4")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	extern private static TopAbs.Orientation ChFiDS_Stripe_OrientationOnFace1_4(IntPtr handle);

	[DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_OrientationOnFace2_5")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	extern private static TopAbs.Orientation ChFiDS_Stripe_OrientationOnFace2_5(IntPtr handle);

	[DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_Choix_6")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	extern private static int ChFiDS_Stripe_Choix_6(IntPtr handle);

	[DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_ChangeSetOfSurfData_7")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	extern private static IntPtr ChFiDS_Stripe_ChangeSetOfSurfData_7(IntPtr handle);

	[DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_ChangeSpine_8")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	extern private static IntPtr ChFiDS_Stripe_ChangeSpine_8(IntPtr handle);

	[DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_OrientationOnFace1_9")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	extern private static void ChFiDS_Stripe_OrientationOnFace1_9(IntPtr handle, [MarshalAs(UnmanagedType.I4)]TopAbs.Orientation Or1);

	[DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_OrientationOnFace2_10")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	extern private static void ChFiDS_Stripe_OrientationOnFace2_10(IntPtr handle, [MarshalAs(UnmanagedType.I4)]TopAbs.Orientation Or2);

	[DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_Choix_11")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	extern private static void ChFiDS_Stripe_Choix_11(IntPtr handle,int C);

	[DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_FirstParameters_12")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	extern private static void ChFiDS_Stripe_FirstParameters_12(IntPtr handle,out double Pdeb,out double Pfin);

	[DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_LastParameters_13")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	extern private static void ChFiDS_Stripe_LastParameters_13(IntPtr handle,out double Pdeb,out double Pfin);

	[DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_ChangeFirstParameters_14")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	extern private static void ChFiDS_Stripe_ChangeFirstParameters_14(IntPtr handle,double Pdeb,double Pfin);

	[DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_ChangeLastParameters_15")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	extern private static void ChFiDS_Stripe_ChangeLastParameters_15(IntPtr handle,double Pdeb,double Pfin);

	[DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_FirstCurve_16")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	extern private static int ChFiDS_Stripe_FirstCurve_16(IntPtr handle);

	[DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_LastCurve_17")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	extern private static int ChFiDS_Stripe_LastCurve_17(IntPtr handle);

	[DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_ChangeFirstCurve_18")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	extern private static void ChFiDS_Stripe_ChangeFirstCurve_18(IntPtr handle,int Index);

	[DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_ChangeLastCurve_19")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	extern private static void ChFiDS_Stripe_ChangeLastCurve_19(IntPtr handle,int Index);

	[DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_FirstPCurve_20")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	extern private static IntPtr ChFiDS_Stripe_FirstPCurve_20(IntPtr handle);

	[DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_LastPCurve_21")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	extern private static IntPtr ChFiDS_Stripe_LastPCurve_21(IntPtr handle);

	[DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_ChangeFirstPCurve_22")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	extern private static IntPtr ChFiDS_Stripe_ChangeFirstPCurve_22(IntPtr handle);

	[DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_ChangeLastPCurve_23")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	extern private static IntPtr ChFiDS_Stripe_ChangeLastPCurve_23(IntPtr handle);

	[DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_FirstPCurveOrientation_24")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	extern private static TopAbs.Orientation ChFiDS_Stripe_FirstPCurveOrientation_24(IntPtr handle);

	[DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_LastPCurveOrientation_25")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	extern private static TopAbs.Orientation ChFiDS_Stripe_LastPCurveOrientation_25(IntPtr handle);

	[DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_FirstPCurveOrientation_26")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	extern private static void ChFiDS_Stripe_FirstPCurveOrientation_26(IntPtr handle, [MarshalAs(UnmanagedType.I4)]TopAbs.Orientation O);

	[DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_LastPCurveOrientation_27")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	extern private static void ChFiDS_Stripe_LastPCurveOrientation_27(IntPtr handle, [MarshalAs(UnmanagedType.I4)]TopAbs.Orientation O);

	[DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_IndexFirstPointOnS1_28")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	extern private static int ChFiDS_Stripe_IndexFirstPointOnS1_28(IntPtr handle);

	[DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_IndexFirstPointOnS2_29")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	extern private static int ChFiDS_Stripe_IndexFirstPointOnS2_29(IntPtr handle);

	[DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_IndexLastPointOnS1_30")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	extern private static int ChFiDS_Stripe_IndexLastPointOnS1_30(IntPtr handle);

	[DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_IndexLastPointOnS2_31")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	extern private static int ChFiDS_Stripe_IndexLastPointOnS2_31(IntPtr handle);

	[DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_ChangeIndexFirstPointOnS1_32")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	extern private static void ChFiDS_Stripe_ChangeIndexFirstPointOnS1_32(IntPtr handle,int Index);

	[DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_ChangeIndexFirstPointOnS2_33")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	extern private static void ChFiDS_Stripe_ChangeIndexFirstPointOnS2_33(IntPtr handle,int Index);

	[DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_ChangeIndexLastPointOnS1_34")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	extern private static void ChFiDS_Stripe_ChangeIndexLastPointOnS1_34(IntPtr handle,int Index);

	[DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_ChangeIndexLastPointOnS2_35")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	extern private static void ChFiDS_Stripe_ChangeIndexLastPointOnS2_35(IntPtr handle,int Index);

	[DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_Parameters_36")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	extern private static void ChFiDS_Stripe_Parameters_36(IntPtr handle,[MarshalAs(UnmanagedType.Bool)] bool First,out double Pdeb,out double Pfin);

	[DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_SetParameters_37")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	extern private static void ChFiDS_Stripe_SetParameters_37(IntPtr handle,[MarshalAs(UnmanagedType.Bool)] bool First,double Pdeb,double Pfin);

	[DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_Curve_38")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	extern private static int ChFiDS_Stripe_Curve_38(IntPtr handle,[MarshalAs(UnmanagedType.Bool)] bool First);

	[DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_SetCurve_39")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	extern private static void ChFiDS_Stripe_SetCurve_39(IntPtr handle,int Index,[MarshalAs(UnmanagedType.Bool)] bool First);

	[DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_PCurve_40")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	extern private static IntPtr ChFiDS_Stripe_PCurve_40(IntPtr handle,[MarshalAs(UnmanagedType.Bool)] bool First);

	[DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_ChangePCurve_41")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	extern private static IntPtr ChFiDS_Stripe_ChangePCurve_41(IntPtr handle,[MarshalAs(UnmanagedType.Bool)] bool First);

	[DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_Orientation_42")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	extern private static TopAbs.Orientation ChFiDS_Stripe_Orientation_42(IntPtr handle,int OnS);

	[DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_SetOrientation_43")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	extern private static void ChFiDS_Stripe_SetOrientation_43(IntPtr handle, [MarshalAs(UnmanagedType.I4)]TopAbs.Orientation Or,int OnS);

	[DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_Orientation_44")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	extern private static TopAbs.Orientation ChFiDS_Stripe_Orientation_44(IntPtr handle,[MarshalAs(UnmanagedType.Bool)] bool First);

	[DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_SetOrientation_45")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	extern private static void ChFiDS_Stripe_SetOrientation_45(IntPtr handle, [MarshalAs(UnmanagedType.I4)]TopAbs.Orientation Or,[MarshalAs(UnmanagedType.Bool)] bool First);

	[DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_IndexPoint_46")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	extern private static int ChFiDS_Stripe_IndexPoint_46(IntPtr handle,[MarshalAs(UnmanagedType.Bool)] bool First,int OnS);

	[DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_SetIndexPoint_47")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	extern private static void ChFiDS_Stripe_SetIndexPoint_47(IntPtr handle,int Index,[MarshalAs(UnmanagedType.Bool)] bool First,int OnS);

	[DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_SolidIndex_48")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	extern private static int ChFiDS_Stripe_SolidIndex_48(IntPtr handle);

	[DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_SetSolidIndex_49")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	extern private static void ChFiDS_Stripe_SetSolidIndex_49(IntPtr handle,int Index);

	[DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_InDS_50")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	extern private static void ChFiDS_Stripe_InDS_50(IntPtr handle,[MarshalAs(UnmanagedType.Bool)] bool First,int Nb);

	[DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_IsInDS_51")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	extern private static int ChFiDS_Stripe_IsInDS_51(IntPtr handle,[MarshalAs(UnmanagedType.Bool)] bool First);

	
		/// <summary>
		/// Wraps a pointer that already exists without calling the native create function. This
		/// constructor is internal, so outside the assembly only the public constructor can build
		/// one.
		/// </summary>
		internal Stripe(IntPtr h):base(h)
		{
		}

	/// <summary>
	/// Starts the base with IntPtr.Zero and then stores the real pointer. If the native create call
	/// fails, the constructor throws and the caller never gets an instance holding the zero handle.
	/// </summary>
	public  Stripe():base(IntPtr.Zero)
		{
	try {
	// handle is the field inherited from OpenCascade.Handle. Every later method reads it, so it
	// must be set here before any other call is made on the object.
	handle = ChFiDS_Stripe_Create_0();

			} catch (System.Runtime.InteropServices.SEHException arg) {
			// The caught SEHException is not attached to the new exception, so the new one carries
			// none of its message or native error code.
			throw new OpenCascade.Exception();
			} catch (System.AccessViolationException e) {
			// Access violations get a fixed message and nothing else. Both catch clauses appear in
			// the same form in every method below.
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

	/// <summary>
	/// Declared with new and virtual: when the base class has its own Reset, a call through a
	/// reference typed as OpenCascade.Handle runs the base member, not this one.
	/// </summary>
	public new virtual void Reset()

	{
	try {
	// The handle is passed as is. No managed check is made that it is non-zero before the native
	// call.
	ChFiDS_Stripe_Reset_1(handle);

			} catch (System.Runtime.InteropServices.SEHException arg) {
			throw new OpenCascade.Exception();
			} catch (System.AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
			
		}

	/// <summary>
	/// Returns the native set as a ChFiDS.HData wrapper. The wrapper is built anew on each call
	/// from the pointer that native code returns.
	/// </summary>
	public virtual ChFiDS.HData SetOfSurfData()

	{
	try {
	// OpenCascade.Handle.Create receives the raw pointer and decides which managed wrapper object
	// to build for it.
	OpenCascade.Handle returnValue=OpenCascade.Handle.Create(ChFiDS_Stripe_SetOfSurfData_2(handle));
	// The as cast yields null instead of throwing when the created object is not a ChFiDS.HData,
	// so callers should be ready for a null result.
	return returnValue as ChFiDS.HData;

			} catch (System.Runtime.InteropServices.SEHException arg) {
			throw new OpenCascade.Exception();
			} catch (System.AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

	/// <summary>
	/// Same pattern as SetOfSurfData, with the target type ChFiDS.Spine.
	/// </summary>
	public virtual ChFiDS.Spine Spine()

	{
	try {
	OpenCascade.Handle returnValue=OpenCascade.Handle.Create(ChFiDS_Stripe_Spine_3(handle));
	// A mismatched wrapper type gives null here as well.
	return returnValue as ChFiDS.Spine;

			} catch (System.Runtime.InteropServices.SEHException arg) {
			throw new OpenCascade.Exception();
			} catch (System.AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

	/// <summary>
	/// Reading and writing OrientationOnFace1 are overloads of one name: this parameterless form
	/// reads the value, and the overload taking Or1 writes it through a different entry point.
	/// </summary>
	public virtual TopAbs.Orientation OrientationOnFace1()

	{
	try {
	TopAbs.Orientation returnValue= ChFiDS_Stripe_OrientationOnFace1_4(handle);
	return returnValue;

			} catch (System.Runtime.InteropServices.SEHException arg) {
			throw new OpenCascade.Exception();
			} catch (System.AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

	/// <summary>
	/// The reading overload for face 2. It mirrors the face-1 reader through its own native symbol.
	/// </summary>
	public virtual TopAbs.Orientation OrientationOnFace2()

	{
	try {
	TopAbs.Orientation returnValue= ChFiDS_Stripe_OrientationOnFace2_5(handle);
	return returnValue;

			} catch (System.Runtime.InteropServices.SEHException arg) {
			throw new OpenCascade.Exception();
			} catch (System.AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

	/// <summary>
	/// The parameterless overload reads Choix. The overload taking an int writes it.
	/// </summary>
	public virtual int Choix()

	{
	try {
	int returnValue= ChFiDS_Stripe_Choix_6(handle);
	return returnValue;

			} catch (System.Runtime.InteropServices.SEHException arg) {
			throw new OpenCascade.Exception();
			} catch (System.AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

	/// <summary>
	/// Reaches a different native symbol from SetOfSurfData but converts the result in the same
	/// way, through Handle.Create and an as cast to HData.
	/// </summary>
	public virtual ChFiDS.HData ChangeSetOfSurfData()

	{
	try {
	OpenCascade.Handle returnValue=OpenCascade.Handle.Create(ChFiDS_Stripe_ChangeSetOfSurfData_7(handle));
	return returnValue as ChFiDS.HData;

			} catch (System.Runtime.InteropServices.SEHException arg) {
			throw new OpenCascade.Exception();
			} catch (System.AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

	/// <summary>
	/// Change-variant of Spine. The pointer comes from its own entry point and is wrapped in the
	/// same way.
	/// </summary>
	public virtual ChFiDS.Spine ChangeSpine()

	{
	try {
	OpenCascade.Handle returnValue=OpenCascade.Handle.Create(ChFiDS_Stripe_ChangeSpine_8(handle));
	return returnValue as ChFiDS.Spine;

			} catch (System.Runtime.InteropServices.SEHException arg) {
			throw new OpenCascade.Exception();
			} catch (System.AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

	/// <summary>
	/// The writing overload for face 1. The enum is marshalled as a 32-bit integer.
	/// </summary>
	public virtual void OrientationOnFace1(TopAbs.Orientation Or1)

	{
	try {
	ChFiDS_Stripe_OrientationOnFace1_9(handle,Or1);

			} catch (System.Runtime.InteropServices.SEHException arg) {
			throw new OpenCascade.Exception();
			} catch (System.AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
			
		}

	/// <summary>
	/// The writing overload for face 2. No value is validated before the call.
	/// </summary>
	public virtual void OrientationOnFace2(TopAbs.Orientation Or2)

	{
	try {
	ChFiDS_Stripe_OrientationOnFace2_10(handle,Or2);

			} catch (System.Runtime.InteropServices.SEHException arg) {
			throw new OpenCascade.Exception();
			} catch (System.AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
			
		}

	/// <summary>
	/// Writes the Choix value. Any int is forwarded, including zero or negative values.
	/// </summary>
	public virtual void Choix(int C)

	{
	try {
	ChFiDS_Stripe_Choix_11(handle,C);

			} catch (System.Runtime.InteropServices.SEHException arg) {
			throw new OpenCascade.Exception();
			} catch (System.AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
			
		}

	/// <summary>
	/// Both outputs are filled in a single native call. If that call throws, the method ends by
	/// throwing OpenCascade.Exception, so the caller's out variables are never definitely assigned
	/// in that case.
	/// </summary>
	public virtual void FirstParameters(out double Pdeb, out double Pfin)

	{
	try {
	ChFiDS_Stripe_FirstParameters_12(handle,out Pdeb,out Pfin);

			} catch (System.Runtime.InteropServices.SEHException arg) {
			throw new OpenCascade.Exception();
			} catch (System.AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
			
		}

	/// <summary>
	/// Same shape as FirstParameters but through the Last entry point.
	/// </summary>
	public virtual void LastParameters(out double Pdeb, out double Pfin)

	{
	try {
	ChFiDS_Stripe_LastParameters_13(handle,out Pdeb,out Pfin);

			} catch (System.Runtime.InteropServices.SEHException arg) {
			throw new OpenCascade.Exception();
			} catch (System.AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
			
		}

	/// <summary>
	/// Writes the pair that FirstParameters reads. Values are forwarded as given, so passing Pdeb
	/// greater than Pfin is not rejected here.
	/// </summary>
	public virtual void ChangeFirstParameters(double Pdeb, double Pfin)

	{
	try {
	ChFiDS_Stripe_ChangeFirstParameters_14(handle,Pdeb,Pfin);

			} catch (System.Runtime.InteropServices.SEHException arg) {
			throw new OpenCascade.Exception();
			} catch (System.AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
			
		}

	/// <summary>
	/// Writes the pair that LastParameters reads, with no ordering or range check on the managed
	/// side.
	/// </summary>
	public virtual void ChangeLastParameters(double Pdeb, double Pfin)

	{
	try {
	ChFiDS_Stripe_ChangeLastParameters_15(handle,Pdeb,Pfin);

			} catch (System.Runtime.InteropServices.SEHException arg) {
			throw new OpenCascade.Exception();
			} catch (System.AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
			
		}

	/// <summary>
	/// Returns the stored index as a bare int. Whether a value such as zero means unset is decided
	/// only by native code.
	/// </summary>
	public virtual int FirstCurve()

	{
	try {
	int returnValue= ChFiDS_Stripe_FirstCurve_16(handle);
	return returnValue;

			} catch (System.Runtime.InteropServices.SEHException arg) {
			throw new OpenCascade.Exception();
			} catch (System.AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

	/// <summary>
	/// Reads the last-end curve index through its own native entry point.
	/// </summary>
	public virtual int LastCurve()

	{
	try {
	int returnValue= ChFiDS_Stripe_LastCurve_17(handle);
	return returnValue;

			} catch (System.Runtime.InteropServices.SEHException arg) {
			throw new OpenCascade.Exception();
			} catch (System.AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

	/// <summary>
	/// Stores Index through the matching Change entry point. A later FirstCurve call reads from
	/// native state, not from a managed cache.
	/// </summary>
	public virtual void ChangeFirstCurve(int Index)

	{
	try {
	ChFiDS_Stripe_ChangeFirstCurve_18(handle,Index);

			} catch (System.Runtime.InteropServices.SEHException arg) {
			throw new OpenCascade.Exception();
			} catch (System.AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
			
		}

	/// <summary>
	/// Stores the last-end curve index. No bounds are checked here.
	/// </summary>
	public virtual void ChangeLastCurve(int Index)

	{
	try {
	ChFiDS_Stripe_ChangeLastCurve_19(handle,Index);

			} catch (System.Runtime.InteropServices.SEHException arg) {
			throw new OpenCascade.Exception();
			} catch (System.AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
			
		}

	/// <summary>
	/// Wraps the returned pointer as a Geom2d.Curve. If the object Create builds is not a
	/// Geom2d.Curve, the result is null.
	/// </summary>
	public virtual Geom2d.Curve FirstPCurve()

	{
	try {
	OpenCascade.Handle returnValue=OpenCascade.Handle.Create(ChFiDS_Stripe_FirstPCurve_20(handle));
	return returnValue as Geom2d.Curve;

			} catch (System.Runtime.InteropServices.SEHException arg) {
			throw new OpenCascade.Exception();
			} catch (System.AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

	/// <summary>
	/// Last-end counterpart of FirstPCurve, with the same conversion and null-on-mismatch
	/// behaviour.
	/// </summary>
	public virtual Geom2d.Curve LastPCurve()

	{
	try {
	OpenCascade.Handle returnValue=OpenCascade.Handle.Create(ChFiDS_Stripe_LastPCurve_21(handle));
	return returnValue as Geom2d.Curve;

			} catch (System.Runtime.InteropServices.SEHException arg) {
			throw new OpenCascade.Exception();
			} catch (System.AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

	/// <summary>
	/// Uses the ChangeFirstPCurve native symbol and then the same wrapping as FirstPCurve.
	/// </summary>
	public virtual Geom2d.Curve ChangeFirstPCurve()

	{
	try {
	OpenCascade.Handle returnValue=OpenCascade.Handle.Create(ChFiDS_Stripe_ChangeFirstPCurve_22(handle));
	return returnValue as Geom2d.Curve;

			} catch (System.Runtime.InteropServices.SEHException arg) {
			throw new OpenCascade.Exception();
			} catch (System.AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

	/// <summary>
	/// Uses the ChangeLastPCurve native symbol and the same wrapping.
	/// </summary>
	public virtual Geom2d.Curve ChangeLastPCurve()

	{
	try {
	OpenCascade.Handle returnValue=OpenCascade.Handle.Create(ChFiDS_Stripe_ChangeLastPCurve_23(handle));
	return returnValue as Geom2d.Curve;

			} catch (System.Runtime.InteropServices.SEHException arg) {
			throw new OpenCascade.Exception();
			} catch (System.AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

	/// <summary>
	/// Like OrientationOnFace1, this name is overloaded: the parameterless form reads and the form
	/// taking O writes.
	/// </summary>
	public virtual TopAbs.Orientation FirstPCurveOrientation()

	{
	try {
	TopAbs.Orientation returnValue= ChFiDS_Stripe_FirstPCurveOrientation_24(handle);
	return returnValue;

			} catch (System.Runtime.InteropServices.SEHException arg) {
			throw new OpenCascade.Exception();
			} catch (System.AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

	/// <summary>
	/// Reads the last-end orientation value from native state.
	/// </summary>
	public virtual TopAbs.Orientation LastPCurveOrientation()

	{
	try {
	TopAbs.Orientation returnValue= ChFiDS_Stripe_LastPCurveOrientation_25(handle);
	return returnValue;

			} catch (System.Runtime.InteropServices.SEHException arg) {
			throw new OpenCascade.Exception();
			} catch (System.AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

	/// <summary>
	/// Writes the first-end orientation. The enum crosses as an I4 integer.
	/// </summary>
	public virtual void FirstPCurveOrientation(TopAbs.Orientation O)

	{
	try {
	ChFiDS_Stripe_FirstPCurveOrientation_26(handle,O);

			} catch (System.Runtime.InteropServices.SEHException arg) {
			throw new OpenCascade.Exception();
			} catch (System.AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
			
		}

	/// <summary>
	/// Writes the last-end orientation through entry point 27.
	/// </summary>
	public virtual void LastPCurveOrientation(TopAbs.Orientation O)

	{
	try {
	ChFiDS_Stripe_LastPCurveOrientation_27(handle,O);

			} catch (System.Runtime.InteropServices.SEHException arg) {
			throw new OpenCascade.Exception();
			} catch (System.AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
			
		}

	/// <summary>
	/// The four index readers below differ only in which native symbol they call: First or Last
	/// combined with S1 or S2.
	/// </summary>
	public virtual int IndexFirstPointOnS1()

	{
	try {
	int returnValue= ChFiDS_Stripe_IndexFirstPointOnS1_28(handle);
	return returnValue;

			} catch (System.Runtime.InteropServices.SEHException arg) {
			throw new OpenCascade.Exception();
			} catch (System.AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

	/// <summary>
	/// Reader for the First/S2 combination.
	/// </summary>
	public virtual int IndexFirstPointOnS2()

	{
	try {
	int returnValue= ChFiDS_Stripe_IndexFirstPointOnS2_29(handle);
	return returnValue;

			} catch (System.Runtime.InteropServices.SEHException arg) {
			throw new OpenCascade.Exception();
			} catch (System.AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

	/// <summary>
	/// Reader for the Last/S1 combination.
	/// </summary>
	public virtual int IndexLastPointOnS1()

	{
	try {
	int returnValue= ChFiDS_Stripe_IndexLastPointOnS1_30(handle);
	return returnValue;

			} catch (System.Runtime.InteropServices.SEHException arg) {
			throw new OpenCascade.Exception();
			} catch (System.AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

	/// <summary>
	/// Reader for the Last/S2 combination.
	/// </summary>
	public virtual int IndexLastPointOnS2()

	{
	try {
	int returnValue= ChFiDS_Stripe_IndexLastPointOnS2_31(handle);
	return returnValue;

			} catch (System.Runtime.InteropServices.SEHException arg) {
			throw new OpenCascade.Exception();
			} catch (System.AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

	/// <summary>
	/// The four writers below pair with the readers above, one symbol each. Writing through one
	/// pair and reading through the other goes only through native state.
	/// </summary>
	public virtual void ChangeIndexFirstPointOnS1(int Index)

	{
	try {
	ChFiDS_Stripe_ChangeIndexFirstPointOnS1_32(handle,Index);

			} catch (System.Runtime.InteropServices.SEHException arg) {
			throw new OpenCascade.Exception();
			} catch (System.AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
			
		}

	/// <summary>
	/// Writer for the First/S2 index.
	/// </summary>
	public virtual void ChangeIndexFirstPointOnS2(int Index)

	{
	try {
	ChFiDS_Stripe_ChangeIndexFirstPointOnS2_33(handle,Index);

			} catch (System.Runtime.InteropServices.SEHException arg) {
			throw new OpenCascade.Exception();
			} catch (System.AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
			
		}

	/// <summary>
	/// Writer for the Last/S1 index.
	/// </summary>
	public virtual void ChangeIndexLastPointOnS1(int Index)

	{
	try {
	ChFiDS_Stripe_ChangeIndexLastPointOnS1_34(handle,Index);

			} catch (System.Runtime.InteropServices.SEHException arg) {
			throw new OpenCascade.Exception();
			} catch (System.AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
			
		}

	/// <summary>
	/// Writer for the Last/S2 index, with no bounds check.
	/// </summary>
	public virtual void ChangeIndexLastPointOnS2(int Index)

	{
	try {
	ChFiDS_Stripe_ChangeIndexLastPointOnS2_35(handle,Index);

			} catch (System.Runtime.InteropServices.SEHException arg) {
			throw new OpenCascade.Exception();
			} catch (System.AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
			
		}

	/// <summary>
	/// A bool selector replaces the separate First/Last method names: First is marshalled as a
	/// 4-byte BOOL and the two doubles come back through out parameters, as in FirstParameters.
	/// </summary>
	public virtual void Parameters(bool First, out double Pdeb, out double Pfin)

	{
	try {
	ChFiDS_Stripe_Parameters_36(handle,First,out Pdeb,out Pfin);

			} catch (System.Runtime.InteropServices.SEHException arg) {
			throw new OpenCascade.Exception();
			} catch (System.AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
			
		}

	/// <summary>
	/// Setter that takes the same selector. The argument order is First, Pdeb, Pfin, matching the
	/// extern declaration.
	/// </summary>
	public virtual void SetParameters(bool First, double Pdeb, double Pfin)

	{
	try {
	ChFiDS_Stripe_SetParameters_37(handle,First,Pdeb,Pfin);

			} catch (System.Runtime.InteropServices.SEHException arg) {
			throw new OpenCascade.Exception();
			} catch (System.AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
			
		}

	/// <summary>
	/// Selector-based curve index reader. It returns the native int unchanged.
	/// </summary>
	public virtual int Curve(bool First)

	{
	try {
	int returnValue= ChFiDS_Stripe_Curve_38(handle,First);
	return returnValue;

			} catch (System.Runtime.InteropServices.SEHException arg) {
			throw new OpenCascade.Exception();
			} catch (System.AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

	/// <summary>
	/// Index comes before First in this signature, unlike the getter where First is the only
	/// argument, so swapped arguments would not compile only because the types differ.
	/// </summary>
	public virtual void SetCurve(int Index, bool First)

	{
	try {
	ChFiDS_Stripe_SetCurve_39(handle,Index,First);

			} catch (System.Runtime.InteropServices.SEHException arg) {
			throw new OpenCascade.Exception();
			} catch (System.AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
			
		}

	/// <summary>
	/// Selector-based PCurve reader, converted through Handle.Create and cast with as, so it can
	/// return null.
	/// </summary>
	public virtual Geom2d.Curve PCurve(bool First)

	{
	try {
	OpenCascade.Handle returnValue=OpenCascade.Handle.Create(ChFiDS_Stripe_PCurve_40(handle,First));
	return returnValue as Geom2d.Curve;

			} catch (System.Runtime.InteropServices.SEHException arg) {
			throw new OpenCascade.Exception();
			} catch (System.AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

	/// <summary>
	/// Selector-based Change variant. Its native symbol is distinct from PCurve's, and the wrapping
	/// is the same.
	/// </summary>
	public virtual Geom2d.Curve ChangePCurve(bool First)

	{
	try {
	OpenCascade.Handle returnValue=OpenCascade.Handle.Create(ChFiDS_Stripe_ChangePCurve_41(handle,First));
	return returnValue as Geom2d.Curve;

			} catch (System.Runtime.InteropServices.SEHException arg) {
			throw new OpenCascade.Exception();
			} catch (System.AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

	/// <summary>
	/// Overloaded on the argument type: an int OnS selects entry point 42, while a bool First
	/// selects entry point 44. A literal 1 or 0 therefore picks this int overload.
	/// </summary>
	public virtual TopAbs.Orientation Orientation(int OnS)

	{
	try {
	TopAbs.Orientation returnValue= ChFiDS_Stripe_Orientation_42(handle,OnS);
	return returnValue;

			} catch (System.Runtime.InteropServices.SEHException arg) {
			throw new OpenCascade.Exception();
			} catch (System.AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

	/// <summary>
	/// The int-selector setter. Or is marshalled before OnS as a 32-bit integer.
	/// </summary>
	public virtual void SetOrientation(TopAbs.Orientation Or, int OnS)

	{
	try {
	ChFiDS_Stripe_SetOrientation_43(handle,Or,OnS);

			} catch (System.Runtime.InteropServices.SEHException arg) {
			throw new OpenCascade.Exception();
			} catch (System.AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
			
		}

	/// <summary>
	/// The bool-selector reader, reaching a different native function from the int overload above.
	/// </summary>
	public virtual TopAbs.Orientation Orientation(bool First)

	{
	try {
	TopAbs.Orientation returnValue= ChFiDS_Stripe_Orientation_44(handle,First);
	return returnValue;

			} catch (System.Runtime.InteropServices.SEHException arg) {
			throw new OpenCascade.Exception();
			} catch (System.AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

	/// <summary>
	/// The bool-selector writer. Calling SetOrientation(o, 1) binds to the int overload instead,
	/// because C# does not convert int to bool.
	/// </summary>
	public virtual void SetOrientation(TopAbs.Orientation Or, bool First)

	{
	try {
	ChFiDS_Stripe_SetOrientation_45(handle,Or,First);

			} catch (System.Runtime.InteropServices.SEHException arg) {
			throw new OpenCascade.Exception();
			} catch (System.AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
			
		}

	/// <summary>
	/// Combines both selectors. For example, IndexPoint(true, 2) forwards First as BOOL 1 and OnS
	/// as 2 in that order.
	/// </summary>
	public virtual int IndexPoint(bool First, int OnS)

	{
	try {
	int returnValue= ChFiDS_Stripe_IndexPoint_46(handle,First,OnS);
	return returnValue;

			} catch (System.Runtime.InteropServices.SEHException arg) {
			throw new OpenCascade.Exception();
			} catch (System.AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

	/// <summary>
	/// Index goes first, then First and OnS, matching entry point 47's parameter order.
	/// </summary>
	public virtual void SetIndexPoint(int Index, bool First, int OnS)

	{
	try {
	ChFiDS_Stripe_SetIndexPoint_47(handle,Index,First,OnS);

			} catch (System.Runtime.InteropServices.SEHException arg) {
			throw new OpenCascade.Exception();
			} catch (System.AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
			
		}

	/// <summary>
	/// Returns the stored solid index without interpretation.
	/// </summary>
	public virtual int SolidIndex()

	{
	try {
	int returnValue= ChFiDS_Stripe_SolidIndex_48(handle);
	return returnValue;

			} catch (System.Runtime.InteropServices.SEHException arg) {
			throw new OpenCascade.Exception();
			} catch (System.AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

	/// <summary>
	/// Forwards any int as the new solid index.
	/// </summary>
	public virtual void SetSolidIndex(int Index)

	{
	try {
	ChFiDS_Stripe_SetSolidIndex_49(handle,Index);

			} catch (System.Runtime.InteropServices.SEHException arg) {
			throw new OpenCascade.Exception();
			} catch (System.AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
			
		}

	/// <summary>
	/// Sends the First selector and Nb to native code and receives nothing back. IsInDS is the only
	/// managed way to read related state.
	/// </summary>
	public virtual void InDS(bool First, int Nb)

	{
	try {
	ChFiDS_Stripe_InDS_50(handle,First,Nb);

			} catch (System.Runtime.InteropServices.SEHException arg) {
			throw new OpenCascade.Exception();
			} catch (System.AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
			
		}

	/// <summary>
	/// Returns an int, not a bool, so callers get whatever integer the native side produces for the
	/// selected end.
	/// </summary>
	public virtual int IsInDS(bool First)

	{
	try {
	int returnValue= ChFiDS_Stripe_IsInDS_51(handle,First);
	return returnValue;

			} catch (System.Runtime.InteropServices.SEHException arg) {
			throw new OpenCascade.Exception();
			} catch (System.AccessViolationException e) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

}
}
