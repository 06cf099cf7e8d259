/*
 * Wraps a native ellipse from OCasToDotNet.dll in a managed class. Each public constructor stores
 * a native pointer in handle, and each public method passes handle to its matching export. Every
 * public call catches SEHException and AccessViolationException from the native side and rethrows
 * them as OpenCascade.Exception. Setters and Mirror, Rotate, Scale, Transform and Translate change
 * the native ellipse in place. Mirrored, Rotated, Scaled, Transformed and Translated instead
 * receive a new native pointer and wrap it through OpenCascade.Handle.Create. The internal
 * constructor creates nothing and wraps a pointer the caller already holds.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;
using OpenCascade;
using Standard;
namespace gp {
#region Class Elips
/// <summary>
/// Applied to the class as well as to each import, this attribute skips the runtime's
/// unmanaged-code permission stack walk on these native calls.
/// </summary>
[SuppressUnmanagedCodeSecurity]
public class Elips : OpenCascade.Handle {
	/// <summary>
	/// Each import binds by name to a flat export. The numeric suffix makes every entry point
	/// unique, so overloads such as Mirror, Mirrored, Translate and Translated map to separate
	/// exports. Every instance-level import takes the native pointer as its first argument.
	/// </summary>
	[DllImport("OCasToDotNet.dll")] 
	[SuppressUnmanagedCodeSecurity]
	private static extern /*gp_Elips*/ IntPtr gp_Elips_Create_0();
	/// <summary>
	/// A2 is passed by ref, so the struct goes to native code as a pointer to its fields. The two
	/// radii are passed by value.
	/// </summary>
	[DllImport("OCasToDotNet.dll")] 
	[SuppressUnmanagedCodeSecurity]
	private static extern /*gp_Elips*/ IntPtr gp_Elips_Create_1(ref gp.Ax2 A2, double MajorRadius, double MinorRadius);
	[DllImport("OCasToDotNet.dll")] 
	[SuppressUnmanagedCodeSecurity]
	private static extern void gp_Elips_SetAxis_2(IntPtr handle, ref gp.Ax1 A1);
	[DllImport("OCasToDotNet.dll")] 
	[SuppressUnmanagedCodeSecurity]
	private static extern void gp_Elips_SetLocation_3(IntPtr handle, ref gp.Pnt P);
	[DllImport("OCasToDotNet.dll")] 
	[SuppressUnmanagedCodeSecurity]
	private static extern void gp_Elips_SetMajorRadius_4(IntPtr handle, double MajorRadius);
	[DllImport("OCasToDotNet.dll")] 
	[SuppressUnmanagedCodeSecurity]
	private static extern void gp_Elips_SetMinorRadius_5(IntPtr handle, double MinorRadius);
	[DllImport("OCasToDotNet.dll")] 
	[SuppressUnmanagedCodeSecurity]
	private static extern void gp_Elips_SetPosition_6(IntPtr handle, ref gp.Ax2 A2);
	[DllImport("OCasToDotNet.dll")] 
	[SuppressUnmanagedCodeSecurity]
	private static extern double gp_Elips_Area_7(IntPtr handle);
	/// <summary>
	/// Ax1, Pnt and Ax2 results come back by value and are copied out of native memory. Their
	/// managed field layout must therefore match the native one, field for field.
	/// </summary>
	[DllImport("OCasToDotNet.dll")] 
	[SuppressUnmanagedCodeSecurity]
	private static extern gp.Ax1 gp_Elips_Axis_8(IntPtr handle);
	[DllImport("OCasToDotNet.dll")] 
	[SuppressUnmanagedCodeSecurity]
	private static extern gp.Ax1 gp_Elips_Directrix1_9(IntPtr handle);
	[DllImport("OCasToDotNet.dll")] 
	[SuppressUnmanagedCodeSecurity]
	private static extern gp.Ax1 gp_Elips_Directrix2_10(IntPtr handle);
	[DllImport("OCasToDotNet.dll")] 
	[SuppressUnmanagedCodeSecurity]
	private static extern double gp_Elips_Eccentricity_11(IntPtr handle);
	[DllImport("OCasToDotNet.dll")] 
	[SuppressUnmanagedCodeSecurity]
	private static extern double gp_Elips_Focal_12(IntPtr handle);
	[DllImport("OCasToDotNet.dll")] 
	[SuppressUnmanagedCodeSecurity]
	private static extern gp.Pnt gp_Elips_Focus1_13(IntPtr handle);
	[DllImport("OCasToDotNet.dll")] 
	[SuppressUnmanagedCodeSecurity]
	private static extern gp.Pnt gp_Elips_Focus2_14(IntPtr handle);
	[DllImport("OCasToDotNet.dll")] 
	[SuppressUnmanagedCodeSecurity]
	private static extern gp.Pnt gp_Elips_Location_15(IntPtr handle);
	[DllImport("OCasToDotNet.dll")] 
	[SuppressUnmanagedCodeSecurity]
	private static extern double gp_Elips_MajorRadius_16(IntPtr handle);
	[DllImport("OCasToDotNet.dll")] 
	[SuppressUnmanagedCodeSecurity]
	private static extern double gp_Elips_MinorRadius_17(IntPtr handle);
	[DllImport("OCasToDotNet.dll")] 
	[SuppressUnmanagedCodeSecurity]
	private static extern double gp_Elips_Parameter_18(IntPtr handle);
	[DllImport("OCasToDotNet.dll")] 
	[SuppressUnmanagedCodeSecurity]
	private static extern gp.Ax2 gp_Elips_Position_19(IntPtr handle);
	[DllImport("OCasToDotNet.dll")] 
	[SuppressUnmanagedCodeSecurity]
	private static extern gp.Ax1 gp_Elips_XAxis_20(IntPtr handle);
	[DllImport("OCasToDotNet.dll")] 
	[SuppressUnmanagedCodeSecurity]
	private static extern gp.Ax1 gp_Elips_YAxis_21(IntPtr handle);
	[DllImport("OCasToDotNet.dll")] 
	[SuppressUnmanagedCodeSecurity]
	private static extern void gp_Elips_Mirror_22(IntPtr handle, ref gp.Pnt P);
	/// <summary>
	/// Unlike the void Mirror import, this returns a pointer to a separate native ellipse, which
	/// the caller must wrap.
	/// </summary>
	[DllImport("OCasToDotNet.dll")] 
	[SuppressUnmanagedCodeSecurity]
	private static extern /*gp_Elips*/ IntPtr gp_Elips_Mirrored_23(IntPtr handle, ref gp.Pnt P);
	[DllImport("OCasToDotNet.dll")] 
	[SuppressUnmanagedCodeSecurity]
	private static extern void gp_Elips_Mirror_24(IntPtr handle, ref gp.Ax1 A1);
	[DllImport("OCasToDotNet.dll")] 
	[SuppressUnmanagedCodeSecurity]
	private static extern /*gp_Elips*/ IntPtr gp_Elips_Mirrored_25(IntPtr handle, ref gp.Ax1 A1);
	[DllImport("OCasToDotNet.dll")] 
	[SuppressUnmanagedCodeSecurity]
	private static extern void gp_Elips_Mirror_26(IntPtr handle, ref gp.Ax2 A2);
	[DllImport("OCasToDotNet.dll")] 
	[SuppressUnmanagedCodeSecurity]
	private static extern /*gp_Elips*/ IntPtr gp_Elips_Mirrored_27(IntPtr handle, ref gp.Ax2 A2);
	[DllImport("OCasToDotNet.dll")] 
	[SuppressUnmanagedCodeSecurity]
	private static extern void gp_Elips_Rotate_28(IntPtr handle, ref gp.Ax1 A1, double Ang);
	[DllImport("OCasToDotNet.dll")] 
	[SuppressUnmanagedCodeSecurity]
	private static extern /*gp_Elips*/ IntPtr gp_Elips_Rotated_29(IntPtr handle, ref gp.Ax1 A1, double Ang);
	[DllImport("OCasToDotNet.dll")] 
	[SuppressUnmanagedCodeSecurity]
	private static extern void gp_Elips_Scale_30(IntPtr handle, ref gp.Pnt P, double S);
	[DllImport("OCasToDotNet.dll")] 
	[SuppressUnmanagedCodeSecurity]
	private static extern /*gp_Elips*/ IntPtr gp_Elips_Scaled_31(IntPtr handle, ref gp.Pnt P, double S);
	/// <summary>
	/// The transformation crosses as a raw IntPtr rather than a struct, so the wrapper has to
	/// supply the native object pointer behind its Trsf argument.
	/// </summary>
	[DllImport("OCasToDotNet.dll")] 
	[SuppressUnmanagedCodeSecurity]
	private static extern void gp_Elips_Transform_32(IntPtr handle, /*gp_Trsf const &T*/ IntPtr T);
	[DllImport("OCasToDotNet.dll")] 
	[SuppressUnmanagedCodeSecurity]
	private static extern /*gp_Elips*/ IntPtr gp_Elips_Transformed_33(IntPtr handle, /*gp_Trsf const &T*/ IntPtr T);
	[DllImport("OCasToDotNet.dll")] 
	[SuppressUnmanagedCodeSecurity]
	private static extern void gp_Elips_Translate_34(IntPtr handle, ref gp.Vec V);
	[DllImport("OCasToDotNet.dll")] 
	[SuppressUnmanagedCodeSecurity]
	private static extern /*gp_Elips*/ IntPtr gp_Elips_Translated_35(IntPtr handle, ref gp.Vec V);
	[DllImport("OCasToDotNet.dll")] 
	[SuppressUnmanagedCodeSecurity]
	private static extern void gp_Elips_Translate_36(IntPtr handle, ref gp.Pnt P1, ref gp.Pnt P2);
	[DllImport("OCasToDotNet.dll")] 
	[SuppressUnmanagedCodeSecurity]
	private static extern /*gp_Elips*/ IntPtr gp_Elips_Translated_37(IntPtr handle, ref gp.Pnt P1, ref gp.Pnt P2);
		
	/// <summary>
	/// Hands h straight to the base class. No native object is created and no exception mapping
	/// happens here, so h must already point at a native ellipse.
	/// </summary>
	internal Elips(IntPtr h) : base(h) { }
	/// <summary>
	/// The base first receives IntPtr.Zero, then handle is replaced by the pointer from Create_0.
	/// If that call faults, the constructor throws and the caller never gets an instance.
	/// </summary>
	public Elips()
        : base(IntPtr.Zero)
        {
		try {
			handle = gp_Elips_Create_0(); 
		}catch (SEHException){
			// The SEHException is discarded and is not attached to the new exception, so callers
			// see only an OpenCascade.Exception with its default message.
			throw new OpenCascade.Exception();
		}catch (AccessViolationException){
			// Access violations from native code become an OpenCascade.Exception with a fixed
			// message, so callers need to catch just that one type.
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
        }
	/// <summary>
	/// Builds the ellipse from a position and two radii. Any native failure on these inputs reaches
	/// the caller only as OpenCascade.Exception, because nothing is checked on the managed side
	/// first.
	/// </summary>
	public Elips(ref gp.Ax2 A2, double MajorRadius, double MinorRadius)
        : base(IntPtr.Zero)
        {
		try {
			handle = gp_Elips_Create_1(ref A2, MajorRadius, MinorRadius); 
		}catch (SEHException){
			throw new OpenCascade.Exception();
		}catch (AccessViolationException){
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
        }
	/// <summary>
	/// The setters write straight into the native object. This class caches no values, so any
	/// getter called afterwards reads the updated state.
	/// </summary>
	public virtual void SetAxis(ref gp.Ax1 A1) {
		try {
			gp_Elips_SetAxis_2(handle, ref A1); 
		}catch (SEHException){
			throw new OpenCascade.Exception();
		}catch (AccessViolationException){
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
        }
	public virtual void SetLocation(ref gp.Pnt P) {
		try {
			gp_Elips_SetLocation_3(handle, ref P); 
		}catch (SEHException){
			throw new OpenCascade.Exception();
		}catch (AccessViolationException){
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
        }
	/// <summary>
	/// The radius goes to native code unchecked. Zero, negative or swapped major and minor values
	/// are handled, or rejected, only there.
	/// </summary>
	public virtual void SetMajorRadius(double MajorRadius) {
		try {
			gp_Elips_SetMajorRadius_4(handle, MajorRadius); 
		}catch (SEHException){
			throw new OpenCascade.Exception();
		}catch (AccessViolationException){
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
        }
	public virtual void SetMinorRadius(double MinorRadius) {
		try {
			gp_Elips_SetMinorRadius_5(handle, MinorRadius); 
		}catch (SEHException){
			throw new OpenCascade.Exception();
		}catch (AccessViolationException){
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
        }
	public virtual void SetPosition(ref gp.Ax2 A2) {
		try {
			gp_Elips_SetPosition_6(handle, ref A2); 
		}catch (SEHException){
			throw new OpenCascade.Exception();
		}catch (AccessViolationException){
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
        }
	/// <summary>
	/// Area is computed natively on every call, and no result is stored.
	/// </summary>
	public virtual double Area() {
		try {
			double __result = gp_Elips_Area_7(handle); 
			return __result;
		}catch (SEHException){
			throw new OpenCascade.Exception();
		}catch (AccessViolationException){
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
        }
	/// <summary>
	/// The returned Ax1 is a copy. Changing its fields leaves the ellipse as it was; SetAxis is the
	/// way to change it.
	/// </summary>
	public virtual gp.Ax1 Axis() {
		try {
			gp.Ax1 __result = gp_Elips_Axis_8(handle); 
			return __result;
		}catch (SEHException){
			throw new OpenCascade.Exception();
		}catch (AccessViolationException){
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
        }
	/// <summary>
	/// Directrix1 and Directrix2 each call their own export and return independent Ax1 copies.
	/// </summary>
	public virtual gp.Ax1 Directrix1() {
		try {
			gp.Ax1 __result = gp_Elips_Directrix1_9(handle); 
			return __result;
		}catch (SEHException){
			throw new OpenCascade.Exception();
		}catch (AccessViolationException){
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
        }
	public virtual gp.Ax1 Directrix2() {
		try {
			gp.Ax1 __result = gp_Elips_Directrix2_10(handle); 
			return __result;
		}catch (SEHException){
			throw new OpenCascade.Exception();
		}catch (AccessViolationException){
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
        }
	public virtual double Eccentricity() {
		try {
			double __result = gp_Elips_Eccentricity_11(handle); 
			return __result;
		}catch (SEHException){
			throw new OpenCascade.Exception();
		}catch (AccessViolationException){
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
        }
	public virtual double Focal() {
		try {
			double __result = gp_Elips_Focal_12(handle); 
			return __result;
		}catch (SEHException){
			throw new OpenCascade.Exception();
		}catch (AccessViolationException){
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
        }
	/// <summary>
	/// Focus1, Focus2 and Location return Pnt copies, so editing them does not move the ellipse.
	/// </summary>
	public virtual gp.Pnt Focus1() {
		try {
			gp.Pnt __result = gp_Elips_Focus1_13(handle); 
			return __result;
		}catch (SEHException){
			throw new OpenCascade.Exception();
		}catch (AccessViolationException){
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
        }
	public virtual gp.Pnt Focus2() {
		try {
			gp.Pnt __result = gp_Elips_Focus2_14(handle); 
			return __result;
		}catch (SEHException){
			throw new OpenCascade.Exception();
		}catch (AccessViolationException){
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
        }
	public virtual gp.Pnt Location() {
		try {
			gp.Pnt __result = gp_Elips_Location_15(handle); 
			return __result;
		}catch (SEHException){
			throw new OpenCascade.Exception();
		}catch (AccessViolationException){
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
        }
	public virtual double MajorRadius() {
		try {
			double __result = gp_Elips_MajorRadius_16(handle); 
			return __result;
		}catch (SEHException){
			throw new OpenCascade.Exception();
		}catch (AccessViolationException){
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
        }
	public virtual double MinorRadius() {
		try {
			double __result = gp_Elips_MinorRadius_17(handle); 
			return __result;
		}catch (SEHException){
			throw new OpenCascade.Exception();
		}catch (AccessViolationException){
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
        }
	public virtual double Parameter() {
		try {
			double __result = gp_Elips_Parameter_18(handle); 
			return __result;
		}catch (SEHException){
			throw new OpenCascade.Exception();
		}catch (AccessViolationException){
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
        }
	/// <summary>
	/// Position returns the whole Ax2 by value, and SetPosition is its write counterpart.
	/// </summary>
	public virtual gp.Ax2 Position() {
		try {
			gp.Ax2 __result = gp_Elips_Position_19(handle); 
			return __result;
		}catch (SEHException){
			throw new OpenCascade.Exception();
		}catch (AccessViolationException){
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
        }
	public virtual gp.Ax1 XAxis() {
		try {
			gp.Ax1 __result = gp_Elips_XAxis_20(handle); 
			return __result;
		}catch (SEHException){
			throw new OpenCascade.Exception();
		}catch (AccessViolationException){
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
        }
	public virtual gp.Ax1 YAxis() {
		try {
			gp.Ax1 __result = gp_Elips_YAxis_21(handle); 
			return __result;
		}catch (SEHException){
			throw new OpenCascade.Exception();
		}catch (AccessViolationException){
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
        }
	/// <summary>
	/// Modifies this ellipse in place. The same handle stays valid, so other references to this
	/// object see the change.
	/// </summary>
	public virtual void Mirror(ref gp.Pnt P) {
		try {
			gp_Elips_Mirror_22(handle, ref P); 
		}catch (SEHException){
			throw new OpenCascade.Exception();
		}catch (AccessViolationException){
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
        }
	/// <summary>
	/// OpenCascade.Handle.Create wraps the new native pointer, and as gives null instead of
	/// throwing if the wrapper it returns is not an Elips.
	/// </summary>
	public virtual gp.Elips Mirrored(ref gp.Pnt P) {
		try {
			gp.Elips __result =  OpenCascade.Handle.Create(gp_Elips_Mirrored_23(handle, ref P)) as Elips; 
			return __result;
		}catch (SEHException){
			throw new OpenCascade.Exception();
		}catch (AccessViolationException){
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
        }
	/// <summary>
	/// The three Mirror overloads differ only in the by-ref element they forward and in the export
	/// number they call.
	/// </summary>
	public virtual void Mirror(ref gp.Ax1 A1) {
		try {
			gp_Elips_Mirror_24(handle, ref A1); 
		}catch (SEHException){
			throw new OpenCascade.Exception();
		}catch (AccessViolationException){
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
        }
	public virtual gp.Elips Mirrored(ref gp.Ax1 A1) {
		try {
			gp.Elips __result =  OpenCascade.Handle.Create(gp_Elips_Mirrored_25(handle, ref A1)) as Elips; 
			return __result;
		}catch (SEHException){
			throw new OpenCascade.Exception();
		}catch (AccessViolationException){
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
        }
	/// <summary>
	/// The Ax2 overload goes to export 26; its paired Mirrored variant uses export 27.
	/// </summary>
	public virtual void Mirror(ref gp.Ax2 A2) {
		try {
			gp_Elips_Mirror_26(handle, ref A2); 
		}catch (SEHException){
			throw new OpenCascade.Exception();
		}catch (AccessViolationException){
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
        }
	public virtual gp.Elips Mirrored(ref gp.Ax2 A2) {
		try {
			gp.Elips __result =  OpenCascade.Handle.Create(gp_Elips_Mirrored_27(handle, ref A2)) as Elips; 
			return __result;
		}catch (SEHException){
			throw new OpenCascade.Exception();
		}catch (AccessViolationException){
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
        }
	/// <summary>
	/// Ang is forwarded without any unit conversion or range reduction, so its meaning is whatever
	/// the native rotation expects.
	/// </summary>
	public virtual void Rotate(ref gp.Ax1 A1, double Ang) {
		try {
			gp_Elips_Rotate_28(handle, ref A1, Ang); 
		}catch (SEHException){
			throw new OpenCascade.Exception();
		}catch (AccessViolationException){
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
        }
	/// <summary>
	/// Returns a rotated copy; this ellipse and its handle are left unchanged.
	/// </summary>
	public virtual gp.Elips Rotated(ref gp.Ax1 A1, double Ang) {
		try {
			gp.Elips __result =  OpenCascade.Handle.Create(gp_Elips_Rotated_29(handle, ref A1, Ang)) as Elips; 
			return __result;
		}catch (SEHException){
			throw new OpenCascade.Exception();
		}catch (AccessViolationException){
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
        }
	/// <summary>
	/// S is passed through unchecked, so a zero or negative factor is left entirely to the native
	/// code.
	/// </summary>
	public virtual void Scale(ref gp.Pnt P, double S) {
		try {
			gp_Elips_Scale_30(handle, ref P, S); 
		}catch (SEHException){
			throw new OpenCascade.Exception();
		}catch (AccessViolationException){
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
        }
	public virtual gp.Elips Scaled(ref gp.Pnt P, double S) {
		try {
			gp.Elips __result =  OpenCascade.Handle.Create(gp_Elips_Scaled_31(handle, ref P, S)) as Elips; 
			return __result;
		}catch (SEHException){
			throw new OpenCascade.Exception();
		}catch (AccessViolationException){
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
        }
	/// <summary>
	/// T is passed where the import expects an IntPtr, so this line relies on a user-defined
	/// conversion from Trsf to IntPtr.
	/// </summary>
	public virtual void Transform(Trsf T) {
		try {
			gp_Elips_Transform_32(handle, /*gp_Trsf const &*/T); 
		}catch (SEHException){
			throw new OpenCascade.Exception();
		}catch (AccessViolationException){
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
        }
	/// <summary>
	/// The same Trsf-to-IntPtr conversion supplies the argument, and the result is wrapped by
	/// Handle.Create and cast with as.
	/// </summary>
	public virtual gp.Elips Transformed(Trsf T) {
		try {
			gp.Elips __result =  OpenCascade.Handle.Create(gp_Elips_Transformed_33(handle, /*gp_Trsf const &*/T)) as Elips; 
			return __result;
		}catch (SEHException){
			throw new OpenCascade.Exception();
		}catch (AccessViolationException){
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
        }
	/// <summary>
	/// Moves the native ellipse in place by V.
	/// </summary>
	public virtual void Translate(ref gp.Vec V) {
		try {
			gp_Elips_Translate_34(handle, ref V); 
		}catch (SEHException){
			throw new OpenCascade.Exception();
		}catch (AccessViolationException){
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
        }
	public virtual gp.Elips Translated(ref gp.Vec V) {
		try {
			gp.Elips __result =  OpenCascade.Handle.Create(gp_Elips_Translated_35(handle, ref V)) as Elips; 
			return __result;
		}catch (SEHException){
			throw new OpenCascade.Exception();
		}catch (AccessViolationException){
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
        }
	/// <summary>
	/// The two-point overload forwards P1 and P2 by ref to export 36.
	/// </summary>
	public virtual void Translate(ref gp.Pnt P1, ref gp.Pnt P2) {
		try {
			gp_Elips_Translate_36(handle, ref P1, ref P2); 
		}catch (SEHException){
			throw new OpenCascade.Exception();
		}catch (AccessViolationException){
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
        }
	/// <summary>
	/// Like every other past-tense method, this yields a new wrapper and leaves the receiver as it
	/// was.
	/// </summary>
	public virtual gp.Elips Translated(ref gp.Pnt P1, ref gp.Pnt P2) {
		try {
			gp.Elips __result =  OpenCascade.Handle.Create(gp_Elips_Translated_37(handle, ref P1, ref P2)) as Elips; 
			return __result;
		}catch (SEHException){
			throw new OpenCascade.Exception();
		}catch (AccessViolationException){
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
        }
		
}
#endregion

}
