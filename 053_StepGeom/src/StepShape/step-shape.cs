/*
 * Exposes native STEP shape entities from OCasToDotNet.dll as managed classes. Every member
 * follows one pattern: a private DllImport entry point takes the native pointer in the inherited
 * handle field, plus any managed arguments turned into raw pointers. A public wrapper makes that
 * call and rethrows native faults as OpenCascade.Exception. Objects made with a public constructor
 * get a fresh native object, while the internal constructor wraps a pointer the library has
 * already returned. Getters that return objects rewrap the native pointer through
 * OpenCascade.Handle.Create, so managed wrappers and native objects stay paired one pointer at a
 * time.
 */
using System;
using System.Runtime.InteropServices;

namespace StepShape {

/// <summary>
/// Select type exposing a shell-based surface model as its one typed accessor. CaseNum classifies a
/// candidate entity, and ShellBasedSurfaceModel reads the held value back as that type.
/// </summary>
[System.Security.SuppressUnmanagedCodeSecurity]
public class SurfaceModel : StepData.SelectType {

  /// <summary>
  /// Native factory for an empty select object. SysInt marshals the return at pointer size, so the
  /// same declaration works in 32-bit and 64-bit processes.
  /// </summary>
  [DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  [return:MarshalAs(UnmanagedType.SysInt)]
  private static extern IntPtr StepShape_SurfaceModel_Create_0();

  /// <summary>
  /// Wraps a native pointer that already exists, as when a getter's result is rewrapped. No native
  /// object is created here.
  /// </summary>
  internal SurfaceModel(IntPtr h) : base(h) {
  }

  /// <summary>
  /// The base gets a zero pointer because the native object does not exist yet. The handle is
  /// filled only after the factory returns, so if the call faults the constructor throws and the
  /// caller receives no wrapper.
  /// </summary>
  public SurfaceModel() : base(IntPtr.Zero) {
    // Only two exception types are translated. SEHException becomes an OpenCascade.Exception with
    // no message, and AccessViolationException becomes one with a fixed message. Any other
    // exception, for example from a missing DLL or entry point, passes through unchanged; every
    // wrapper below repeats this scheme.
    try { this.handle = StepShape_SurfaceModel_Create_0(); }
    catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception(); }
    catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
  }

  /// <summary>
  /// Returns a 32-bit int (I4) and takes two pointers: the select object's own handle and the
  /// candidate entity's.
  /// </summary>
  [DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  [return:MarshalAs(UnmanagedType.I4)]
  private static extern int StepShape_SurfaceModel_CaseNum_1([MarshalAs(UnmanagedType.SysInt)] IntPtr handle,[MarshalAs(UnmanagedType.SysInt)] IntPtr ent);

  /// <summary>
  /// Asks the native side which case number the given entity matches and returns that number
  /// unchanged. The entity crosses the boundary only as the raw pointer gained by converting it to
  /// OpenCascade.Handle and then to IntPtr.
  /// </summary>
  public virtual int CaseNum(Standard.Transient ent) {
    try { int res = StepShape_SurfaceModel_CaseNum_1(handle, (IntPtr)(OpenCascade.Handle)ent); ; return res; }
    catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception(); }
    catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
  }

  [DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  [return:MarshalAs(UnmanagedType.SysInt)]
  private static extern IntPtr StepShape_SurfaceModel_ShellBasedSurfaceModel_2([MarshalAs(UnmanagedType.SysInt)] IntPtr handle);

  /// <summary>
  /// Reads the held value as a shell-based surface model. The pointer is rewrapped by
  /// OpenCascade.Handle.Create and cast with as, so a wrapper of any other type gives null rather
  /// than an InvalidCastException.
  /// </summary>
  public virtual ShellBasedSurfaceModel ShellBasedSurfaceModel() {
    try { ShellBasedSurfaceModel res = OpenCascade.Handle.Create(StepShape_SurfaceModel_ShellBasedSurfaceModel_2(handle)) as ShellBasedSurfaceModel; ; return res; }
    catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception(); }
    catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
  }

}

/// <summary>
/// Geometric representation item whose boundary is an array of shells. An object built with the
/// public constructor is filled by one of the Init overloads. Its boundary can then be replaced
/// whole, counted, or read one shell at a time.
/// </summary>
[System.Security.SuppressUnmanagedCodeSecurity]
public class ShellBasedSurfaceModel : StepGeom.GeometricRepresentationItem {

  [DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  [return:MarshalAs(UnmanagedType.SysInt)]
  private static extern IntPtr StepShape_ShellBasedSurfaceModel_Create_0();

  /// <summary>
  /// Rewraps an existing native pointer. Used when a getter elsewhere hands back an object of this
  /// type.
  /// </summary>
  internal ShellBasedSurfaceModel(IntPtr h) : base(h) {
  }

  /// <summary>
  /// Same two-step construction as the other wrappers: a zero pointer first, then the factory's
  /// pointer once it returns.
  /// </summary>
  public ShellBasedSurfaceModel() : base(IntPtr.Zero) {
    try { this.handle = StepShape_ShellBasedSurfaceModel_Create_0(); }
    catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception(); }
    catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
  }

  [DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern void StepShape_ShellBasedSurfaceModel_Init_1([MarshalAs(UnmanagedType.SysInt)] IntPtr handle,[MarshalAs(UnmanagedType.SysInt)] IntPtr aName);

  /// <summary>
  /// Passes only the name pointer. The shells are supplied through the two-argument overload or a
  /// later SetSbsmBoundary call.
  /// </summary>
  public virtual void Init(TCollection.HAsciiString aName) {
    try {StepShape_ShellBasedSurfaceModel_Init_1(handle, (IntPtr)(OpenCascade.Handle)aName); ; }
    catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception(); }
    catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
  }

  [DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern void StepShape_ShellBasedSurfaceModel_Init_2([MarshalAs(UnmanagedType.SysInt)] IntPtr handle,[MarshalAs(UnmanagedType.SysInt)] IntPtr aName,[MarshalAs(UnmanagedType.SysInt)] IntPtr aSbsmBoundary);

  /// <summary>
  /// Sets the name and the shell array in one native call. Both arrive as raw pointers taken
  /// through the OpenCascade.Handle conversion.
  /// </summary>
  public virtual void Init(TCollection.HAsciiString aName, HArray1OfShell aSbsmBoundary) {
    try {StepShape_ShellBasedSurfaceModel_Init_2(handle, (IntPtr)(OpenCascade.Handle)aName, (IntPtr)(OpenCascade.Handle)aSbsmBoundary); ; }
    catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception(); }
    catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
  }

  [DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern void StepShape_ShellBasedSurfaceModel_SetSbsmBoundary_3([MarshalAs(UnmanagedType.SysInt)] IntPtr handle,[MarshalAs(UnmanagedType.SysInt)] IntPtr aSbsmBoundary);

  /// <summary>
  /// Replaces the whole boundary at once by passing the new array's pointer. Individual shells have
  /// no setter in this class.
  /// </summary>
  public virtual void SetSbsmBoundary(HArray1OfShell aSbsmBoundary) {
    try {StepShape_ShellBasedSurfaceModel_SetSbsmBoundary_3(handle, (IntPtr)(OpenCascade.Handle)aSbsmBoundary); ; }
    catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception(); }
    catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
  }

  [DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  [return:MarshalAs(UnmanagedType.SysInt)]
  private static extern IntPtr StepShape_ShellBasedSurfaceModel_SbsmBoundary_4([MarshalAs(UnmanagedType.SysInt)] IntPtr handle);

  /// <summary>
  /// Returns the boundary array rewrapped as HArray1OfShell. The as cast yields null if Create
  /// builds a wrapper of another type.
  /// </summary>
  public virtual HArray1OfShell SbsmBoundary() {
    try { HArray1OfShell res = OpenCascade.Handle.Create(StepShape_ShellBasedSurfaceModel_SbsmBoundary_4(handle)) as HArray1OfShell; ; return res; }
    catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception(); }
    catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
  }

  [DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  [return:MarshalAs(UnmanagedType.SysInt)]
  private static extern IntPtr StepShape_ShellBasedSurfaceModel_SbsmBoundaryValue_5([MarshalAs(UnmanagedType.SysInt)] IntPtr handle,[MarshalAs(UnmanagedType.I4)] int num);

  /// <summary>
  /// Reads one shell at index num, which is passed unchanged as a 32-bit int. The managed side
  /// makes no bounds check, so a bad index reaches native code, and a native fault there surfaces
  /// as OpenCascade.Exception. Bound a loop with NbSbsmBoundary.
  /// </summary>
  public virtual Shell SbsmBoundaryValue(int num) {
    try { Shell res = OpenCascade.Handle.Create(StepShape_ShellBasedSurfaceModel_SbsmBoundaryValue_5(handle, num)) as Shell; ; return res; }
    catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception(); }
    catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
  }

  [DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  [return:MarshalAs(UnmanagedType.I4)]
  private static extern int StepShape_ShellBasedSurfaceModel_NbSbsmBoundary_6([MarshalAs(UnmanagedType.SysInt)] IntPtr handle);

  /// <summary>
  /// Shell count as reported natively. It is the limit to use when walking SbsmBoundaryValue.
  /// </summary>
  public virtual int NbSbsmBoundary() {
    try { int res = StepShape_ShellBasedSurfaceModel_NbSbsmBoundary_6(handle); ; return res; }
    catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception(); }
    catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
  }

}

/// <summary>
/// Representation item carrying an array of value qualifiers. Init sets the name and the array
/// together. The other members replace or read the whole array, count it, or read and write one
/// qualifier by index.
/// </summary>
[System.Security.SuppressUnmanagedCodeSecurity]
public class QualifiedRepresentationItem : StepRepr.RepresentationItem {

  [DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  [return:MarshalAs(UnmanagedType.SysInt)]
  private static extern IntPtr StepShape_QualifiedRepresentationItem_Create_0();

  /// <summary>
  /// Rewraps an existing native pointer without creating a new native object.
  /// </summary>
  internal QualifiedRepresentationItem(IntPtr h) : base(h) {
  }

  public QualifiedRepresentationItem() : base(IntPtr.Zero) {
    try { this.handle = StepShape_QualifiedRepresentationItem_Create_0(); }
    catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception(); }
    catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
  }

  [DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern void StepShape_QualifiedRepresentationItem_Init_1([MarshalAs(UnmanagedType.SysInt)] IntPtr handle,[MarshalAs(UnmanagedType.SysInt)] IntPtr aName,[MarshalAs(UnmanagedType.SysInt)] IntPtr qualifiers);

  /// <summary>
  /// Both the name and the qualifier array cross as raw pointers, so each must be a wrapper
  /// convertible to OpenCascade.Handle.
  /// </summary>
  public virtual void Init(TCollection.HAsciiString aName, HArray1OfValueQualifier qualifiers) {
    try {StepShape_QualifiedRepresentationItem_Init_1(handle, (IntPtr)(OpenCascade.Handle)aName, (IntPtr)(OpenCascade.Handle)qualifiers); ; }
    catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception(); }
    catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
  }

  [DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  [return:MarshalAs(UnmanagedType.SysInt)]
  private static extern IntPtr StepShape_QualifiedRepresentationItem_Qualifiers_2([MarshalAs(UnmanagedType.SysInt)] IntPtr handle);

  /// <summary>
  /// Returns the qualifier array rewrapped. The as cast gives null if the wrapper Create builds is
  /// not an HArray1OfValueQualifier.
  /// </summary>
  public virtual HArray1OfValueQualifier Qualifiers() {
    try { HArray1OfValueQualifier res = OpenCascade.Handle.Create(StepShape_QualifiedRepresentationItem_Qualifiers_2(handle)) as HArray1OfValueQualifier; ; return res; }
    catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception(); }
    catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
  }

  [DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  [return:MarshalAs(UnmanagedType.I4)]
  private static extern int StepShape_QualifiedRepresentationItem_NbQualifiers_3([MarshalAs(UnmanagedType.SysInt)] IntPtr handle);

  /// <summary>
  /// Native count of qualifiers. Use it to bound the indices passed to QualifiersValue and
  /// SetQualifiersValue.
  /// </summary>
  public virtual int NbQualifiers() {
    try { int res = StepShape_QualifiedRepresentationItem_NbQualifiers_3(handle); ; return res; }
    catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception(); }
    catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
  }

  [DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern void StepShape_QualifiedRepresentationItem_SetQualifiers_4([MarshalAs(UnmanagedType.SysInt)] IntPtr handle,[MarshalAs(UnmanagedType.SysInt)] IntPtr qualifiers);

  /// <summary>
  /// Swaps in a different qualifier array by pointer. Use it when the number of qualifiers must
  /// change, since SetQualifiersValue only writes into existing slots.
  /// </summary>
  public virtual void SetQualifiers(HArray1OfValueQualifier qualifiers) {
    try {StepShape_QualifiedRepresentationItem_SetQualifiers_4(handle, (IntPtr)(OpenCascade.Handle)qualifiers); ; }
    catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception(); }
    catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
  }

  [DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  [return:MarshalAs(UnmanagedType.SysInt)]
  private static extern IntPtr StepShape_QualifiedRepresentationItem_QualifiersValue_5([MarshalAs(UnmanagedType.SysInt)] IntPtr handle,[MarshalAs(UnmanagedType.I4)] int num);

  /// <summary>
  /// Reads the qualifier at index num. The index is passed unchecked, so range handling rests with
  /// the native side.
  /// </summary>
  public virtual ValueQualifier QualifiersValue(int num) {
    try { ValueQualifier res = OpenCascade.Handle.Create(StepShape_QualifiedRepresentationItem_QualifiersValue_5(handle, num)) as ValueQualifier; ; return res; }
    catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception(); }
    catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
  }

  [DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern void StepShape_QualifiedRepresentationItem_SetQualifiersValue_6([MarshalAs(UnmanagedType.SysInt)] IntPtr handle,[MarshalAs(UnmanagedType.I4)] int num,[MarshalAs(UnmanagedType.SysInt)] IntPtr aqualifier);

  /// <summary>
  /// Writes aqualifier into slot num of the current array. No index check or resizing happens here,
  /// so num should lie within the range NbQualifiers reports.
  /// </summary>
  public virtual void SetQualifiersValue(int num, ValueQualifier aqualifier) {
    try {StepShape_QualifiedRepresentationItem_SetQualifiersValue_6(handle, num, (IntPtr)(OpenCascade.Handle)aqualifier); ; }
    catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception(); }
    catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
  }

}

/// <summary>
/// Derives directly from OpenCascade.Handle rather than from a STEP representation class. It links
/// two objects: a tolerance method definition held as the range, and the dimensional characteristic
/// it applies to. Init sets both; each also has its own getter and setter.
/// </summary>
[System.Security.SuppressUnmanagedCodeSecurity]
public class PlusMinusTolerance : OpenCascade.Handle {

  [DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  [return:MarshalAs(UnmanagedType.SysInt)]
  private static extern IntPtr StepShape_PlusMinusTolerance_Create_0();

  /// <summary>
  /// Rewraps an existing native pointer.
  /// </summary>
  internal PlusMinusTolerance(IntPtr h) : base(h) {
  }

  public PlusMinusTolerance() : base(IntPtr.Zero) {
    try { this.handle = StepShape_PlusMinusTolerance_Create_0(); }
    catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception(); }
    catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
  }

  [DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern void StepShape_PlusMinusTolerance_Init_1([MarshalAs(UnmanagedType.SysInt)] IntPtr handle,[MarshalAs(UnmanagedType.SysInt)] IntPtr range,[MarshalAs(UnmanagedType.SysInt)] IntPtr toleranced_dimension);

  /// <summary>
  /// Sets the range and the toleranced dimension in one call. Both are converted to raw pointers
  /// through OpenCascade.Handle before crossing.
  /// </summary>
  public virtual void Init(ToleranceMethodDefinition range, DimensionalCharacteristic toleranced_dimension) {
    try {StepShape_PlusMinusTolerance_Init_1(handle, (IntPtr)(OpenCascade.Handle)range, (IntPtr)(OpenCascade.Handle)toleranced_dimension); ; }
    catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception(); }
    catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
  }

  [DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  [return:MarshalAs(UnmanagedType.SysInt)]
  private static extern IntPtr StepShape_PlusMinusTolerance_Range_2([MarshalAs(UnmanagedType.SysInt)] IntPtr handle);

  /// <summary>
  /// Returns the range rewrapped as ToleranceMethodDefinition. It is null if the wrapper Create
  /// builds is of another type.
  /// </summary>
  public virtual ToleranceMethodDefinition Range() {
    try { ToleranceMethodDefinition res = OpenCascade.Handle.Create(StepShape_PlusMinusTolerance_Range_2(handle)) as ToleranceMethodDefinition; ; return res; }
    catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception(); }
    catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
  }

  [DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern void StepShape_PlusMinusTolerance_SetRange_3([MarshalAs(UnmanagedType.SysInt)] IntPtr handle,[MarshalAs(UnmanagedType.SysInt)] IntPtr range);

  /// <summary>
  /// Replaces only the range; the toleranced dimension is left as it was.
  /// </summary>
  public virtual void SetRange(ToleranceMethodDefinition range) {
    try {StepShape_PlusMinusTolerance_SetRange_3(handle, (IntPtr)(OpenCascade.Handle)range); ; }
    catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception(); }
    catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
  }

  [DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  [return:MarshalAs(UnmanagedType.SysInt)]
  private static extern IntPtr StepShape_PlusMinusTolerance_TolerancedDimension_4([MarshalAs(UnmanagedType.SysInt)] IntPtr handle);

  /// <summary>
  /// Returns the toleranced dimension rewrapped. The as cast gives null when the wrapper type does
  /// not match.
  /// </summary>
  public virtual DimensionalCharacteristic TolerancedDimension() {
    try { DimensionalCharacteristic res = OpenCascade.Handle.Create(StepShape_PlusMinusTolerance_TolerancedDimension_4(handle)) as DimensionalCharacteristic; ; return res; }
    catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception(); }
    catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
  }

  [DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern void StepShape_PlusMinusTolerance_SetTolerancedDimension_5([MarshalAs(UnmanagedType.SysInt)] IntPtr handle,[MarshalAs(UnmanagedType.SysInt)] IntPtr toleranced_dimension);

  /// <summary>
  /// Replaces only the toleranced dimension; the range is untouched.
  /// </summary>
  public virtual void SetTolerancedDimension(DimensionalCharacteristic toleranced_dimension) {
    try {StepShape_PlusMinusTolerance_SetTolerancedDimension_5(handle, (IntPtr)(OpenCascade.Handle)toleranced_dimension); ; }
    catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception(); }
    catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
  }

}
}
