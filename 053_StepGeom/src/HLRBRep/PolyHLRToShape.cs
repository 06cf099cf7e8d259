/*
 * Wraps a native HLRBRep_PolyHLRToShape object so managed code can hand it a PolyAlgo and pull
 * TopoDS.Shape results back out. Every public method is a thin pass-through that calls one
 * imported native function with the stored handle; the shape getters also wrap the returned
 * pointer with OpenCascade.Handle.Create and cast it to TopoDS.Shape. There are eight getter
 * names, each with a no-argument overload and an overload that also passes a shape S, which makes
 * sixteen getters beside Update, Show and Hide. No member here enforces or checks any order of
 * calls, and all state lives in the native object behind handle. Native SEH faults and access
 * violations are rethrown as OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
namespace HLRBRep {
  [System.Security.SuppressUnmanagedCodeSecurity]
  public class PolyHLRToShape : OpenCascade.Handle {
    /// <summary>
    /// Each import names its own entry point in OCasToDotNet.dll, and the numeric suffix gives
    /// every overload a distinct export, so the _4 and _5 VCompound imports reach different native
    /// functions. SuppressUnmanagedCodeSecurity skips the code-access security stack walk on each
    /// call.
    /// </summary>
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr HLRBRep_PolyHLRToShape_Create_0();
    /// <summary>
    /// A is declared as IntPtr here although Update passes a PolyAlgo, so a conversion from the
    /// managed wrapper to its native pointer is applied at the call site.
    /// </summary>
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void HLRBRep_PolyHLRToShape_Update_1(IntPtr handle, IntPtr A);
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void HLRBRep_PolyHLRToShape_Show_2(IntPtr handle);
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void HLRBRep_PolyHLRToShape_Hide_3(IntPtr handle);
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr HLRBRep_PolyHLRToShape_VCompound_4(IntPtr handle);
    /// <summary>
    /// Each overload that takes S receives the shape's native pointer as a second argument, after
    /// the wrapper's own handle.
    /// </summary>
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr HLRBRep_PolyHLRToShape_VCompound_5(IntPtr handle, IntPtr S);
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr HLRBRep_PolyHLRToShape_Rg1LineVCompound_6(IntPtr handle);
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr HLRBRep_PolyHLRToShape_Rg1LineVCompound_7(IntPtr handle, IntPtr S);
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr HLRBRep_PolyHLRToShape_RgNLineVCompound_8(IntPtr handle);
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr HLRBRep_PolyHLRToShape_RgNLineVCompound_9(IntPtr handle, IntPtr S);
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr HLRBRep_PolyHLRToShape_OutLineVCompound_10(IntPtr handle);
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr HLRBRep_PolyHLRToShape_OutLineVCompound_11(IntPtr handle, IntPtr S);
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr HLRBRep_PolyHLRToShape_HCompound_12(IntPtr handle);
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr HLRBRep_PolyHLRToShape_HCompound_13(IntPtr handle, IntPtr S);
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr HLRBRep_PolyHLRToShape_Rg1LineHCompound_14(IntPtr handle);
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr HLRBRep_PolyHLRToShape_Rg1LineHCompound_15(IntPtr handle, IntPtr S);
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr HLRBRep_PolyHLRToShape_RgNLineHCompound_16(IntPtr handle);
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr HLRBRep_PolyHLRToShape_RgNLineHCompound_17(IntPtr handle, IntPtr S);
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr HLRBRep_PolyHLRToShape_OutLineHCompound_18(IntPtr handle);
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr HLRBRep_PolyHLRToShape_OutLineHCompound_19(IntPtr handle, IntPtr S);
    /// <summary>
    /// Adopts a native pointer that already exists instead of creating a new native object.
    /// </summary>
    internal PolyHLRToShape(IntPtr h):base(h){}
    
    /// <summary>
    /// The base gets IntPtr.Zero first, and the real pointer is stored only after the native create
    /// call returns. If that call faults, handle stays zero and the constructor throws rather than
    /// returning a wrapper.
    /// </summary>
    public PolyHLRToShape():base(IntPtr.Zero){
      try {
        handle=HLRBRep_PolyHLRToShape_Create_0();
      }catch(SEHException ex){
        throw new OpenCascade.Exception();
      }catch(AccessViolationException ex){
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
      /// <summary>
      /// Hands A to the native Update call, and this class keeps no managed reference to A after
      /// the call returns.
      /// </summary>
      public virtual void Update(PolyAlgo A) {
        try {
          HLRBRep_PolyHLRToShape_Update_1(handle, A);
        }catch(SEHException ex){
          throw new OpenCascade.Exception();
        }catch(AccessViolationException ex){
          throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
      }
      /// <summary>
      /// Show and Hide pass only the handle and return nothing, so whatever they change stays
      /// inside the native object.
      /// </summary>
      public virtual void Show() {
        try {
          HLRBRep_PolyHLRToShape_Show_2(handle);
        }catch(SEHException ex){
          throw new OpenCascade.Exception();
        }catch(AccessViolationException ex){
          throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
      }
      public virtual void Hide() {
        try {
          HLRBRep_PolyHLRToShape_Hide_3(handle);
        }catch(SEHException ex){
          throw new OpenCascade.Exception();
        }catch(AccessViolationException ex){
          throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
      }
      /// <summary>
      /// Each getter turns the native pointer it receives into a managed object through
      /// OpenCascade.Handle.Create. The as cast yields null instead of throwing when that object is
      /// not a TopoDS.Shape, so a null return is possible.
      /// </summary>
      public virtual TopoDS.Shape VCompound() {
        try {
          TopoDS.Shape returnValue = OpenCascade.Handle.Create(HLRBRep_PolyHLRToShape_VCompound_4(handle)) as TopoDS.Shape;
          return returnValue;
        }catch(SEHException ex){
          throw new OpenCascade.Exception();
        }catch(AccessViolationException ex){
          throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
      }
      /// <summary>
      /// Follows the same wrap-and-cast path as the parameterless form but also passes S, and S is
      /// not checked for null here.
      /// </summary>
      public virtual TopoDS.Shape VCompound(TopoDS.Shape S) {
        try {
          TopoDS.Shape returnValue = OpenCascade.Handle.Create(HLRBRep_PolyHLRToShape_VCompound_5(handle, S)) as TopoDS.Shape;
          return returnValue;
        }catch(SEHException ex){
          throw new OpenCascade.Exception();
        }catch(AccessViolationException ex){
          throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
      }
      /// <summary>
      /// Differs from VCompound only in the native entry point it calls, _6 here and _7 for the S
      /// overload below.
      /// </summary>
      public virtual TopoDS.Shape Rg1LineVCompound() {
        try {
          TopoDS.Shape returnValue = OpenCascade.Handle.Create(HLRBRep_PolyHLRToShape_Rg1LineVCompound_6(handle)) as TopoDS.Shape;
          return returnValue;
        }catch(SEHException ex){
          throw new OpenCascade.Exception();
        }catch(AccessViolationException ex){
          throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
      }
      /// <summary>
      /// Like every S overload, this can return null through the same as cast when the wrapped
      /// result is not a TopoDS.Shape.
      /// </summary>
      public virtual TopoDS.Shape Rg1LineVCompound(TopoDS.Shape S) {
        try {
          TopoDS.Shape returnValue = OpenCascade.Handle.Create(HLRBRep_PolyHLRToShape_Rg1LineVCompound_7(handle, S)) as TopoDS.Shape;
          return returnValue;
        }catch(SEHException ex){
          throw new OpenCascade.Exception();
        }catch(AccessViolationException ex){
          throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
      }
      /// <summary>
      /// Bound to entry point _8, while the S overload below uses _9.
      /// </summary>
      public virtual TopoDS.Shape RgNLineVCompound() {
        try {
          TopoDS.Shape returnValue = OpenCascade.Handle.Create(HLRBRep_PolyHLRToShape_RgNLineVCompound_8(handle)) as TopoDS.Shape;
          return returnValue;
        }catch(SEHException ex){
          throw new OpenCascade.Exception();
        }catch(AccessViolationException ex){
          throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
      }
      /// <summary>
      /// Passes S's pointer straight through to _9 with no managed-side check.
      /// </summary>
      public virtual TopoDS.Shape RgNLineVCompound(TopoDS.Shape S) {
        try {
          TopoDS.Shape returnValue = OpenCascade.Handle.Create(HLRBRep_PolyHLRToShape_RgNLineVCompound_9(handle, S)) as TopoDS.Shape;
          return returnValue;
        }catch(SEHException ex){
          throw new OpenCascade.Exception();
        }catch(AccessViolationException ex){
          throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
      }
      /// <summary>
      /// Bound to entry points _10 and _11, the last pair of the V getters.
      /// </summary>
      public virtual TopoDS.Shape OutLineVCompound() {
        try {
          TopoDS.Shape returnValue = OpenCascade.Handle.Create(HLRBRep_PolyHLRToShape_OutLineVCompound_10(handle)) as TopoDS.Shape;
          return returnValue;
        }catch(SEHException ex){
          throw new OpenCascade.Exception();
        }catch(AccessViolationException ex){
          throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
      }
      /// <summary>
      /// Same wrap-and-cast path as the other S overloads, calling _11.
      /// </summary>
      public virtual TopoDS.Shape OutLineVCompound(TopoDS.Shape S) {
        try {
          TopoDS.Shape returnValue = OpenCascade.Handle.Create(HLRBRep_PolyHLRToShape_OutLineVCompound_11(handle, S)) as TopoDS.Shape;
          return returnValue;
        }catch(SEHException ex){
          throw new OpenCascade.Exception();
        }catch(AccessViolationException ex){
          throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
      }
      /// <summary>
      /// The H getters mirror the four V getters one for one, using entry points _12 to _19 in the
      /// same order: plain, Rg1Line, RgNLine, OutLine.
      /// </summary>
      public virtual TopoDS.Shape HCompound() {
        try {
          TopoDS.Shape returnValue = OpenCascade.Handle.Create(HLRBRep_PolyHLRToShape_HCompound_12(handle)) as TopoDS.Shape;
          return returnValue;
        }catch(SEHException ex){
          throw new OpenCascade.Exception();
        }catch(AccessViolationException ex){
          throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
      }
      /// <summary>
      /// Passes S with the handle to _13, and the result goes through the same Handle.Create and as
      /// cast as HCompound.
      /// </summary>
      public virtual TopoDS.Shape HCompound(TopoDS.Shape S) {
        try {
          TopoDS.Shape returnValue = OpenCascade.Handle.Create(HLRBRep_PolyHLRToShape_HCompound_13(handle, S)) as TopoDS.Shape;
          return returnValue;
        }catch(SEHException ex){
          throw new OpenCascade.Exception();
        }catch(AccessViolationException ex){
          throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
      }
      /// <summary>
      /// Calls _14, the H counterpart of Rg1LineVCompound.
      /// </summary>
      public virtual TopoDS.Shape Rg1LineHCompound() {
        try {
          TopoDS.Shape returnValue = OpenCascade.Handle.Create(HLRBRep_PolyHLRToShape_Rg1LineHCompound_14(handle)) as TopoDS.Shape;
          return returnValue;
        }catch(SEHException ex){
          throw new OpenCascade.Exception();
        }catch(AccessViolationException ex){
          throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
      }
      /// <summary>
      /// Calls _15 with S, and a null result is possible through the as cast.
      /// </summary>
      public virtual TopoDS.Shape Rg1LineHCompound(TopoDS.Shape S) {
        try {
          TopoDS.Shape returnValue = OpenCascade.Handle.Create(HLRBRep_PolyHLRToShape_Rg1LineHCompound_15(handle, S)) as TopoDS.Shape;
          return returnValue;
        }catch(SEHException ex){
          throw new OpenCascade.Exception();
        }catch(AccessViolationException ex){
          throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
      }
      /// <summary>
      /// Calls _16, the H counterpart of RgNLineVCompound.
      /// </summary>
      public virtual TopoDS.Shape RgNLineHCompound() {
        try {
          TopoDS.Shape returnValue = OpenCascade.Handle.Create(HLRBRep_PolyHLRToShape_RgNLineHCompound_16(handle)) as TopoDS.Shape;
          return returnValue;
        }catch(SEHException ex){
          throw new OpenCascade.Exception();
        }catch(AccessViolationException ex){
          throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
      }
      /// <summary>
      /// Calls _17 with S, following the same pattern as the other S overloads.
      /// </summary>
      public virtual TopoDS.Shape RgNLineHCompound(TopoDS.Shape S) {
        try {
          TopoDS.Shape returnValue = OpenCascade.Handle.Create(HLRBRep_PolyHLRToShape_RgNLineHCompound_17(handle, S)) as TopoDS.Shape;
          return returnValue;
        }catch(SEHException ex){
          throw new OpenCascade.Exception();
        }catch(AccessViolationException ex){
          throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
      }
      /// <summary>
      /// Calls _18, the H counterpart of OutLineVCompound.
      /// </summary>
      public virtual TopoDS.Shape OutLineHCompound() {
        try {
          TopoDS.Shape returnValue = OpenCascade.Handle.Create(HLRBRep_PolyHLRToShape_OutLineHCompound_18(handle)) as TopoDS.Shape;
          return returnValue;
        }catch(SEHException ex){
          throw new OpenCascade.Exception();
        }catch(AccessViolationException ex){
          throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
      }
      /// <summary>
      /// Calls _19 with S, the last getter, wrapped in the same catch pair as every other method.
      /// </summary>
      public virtual TopoDS.Shape OutLineHCompound(TopoDS.Shape S) {
        try {
          TopoDS.Shape returnValue = OpenCascade.Handle.Create(HLRBRep_PolyHLRToShape_OutLineHCompound_19(handle, S)) as TopoDS.Shape;
          return returnValue;
        }catch(SEHException ex){
          throw new OpenCascade.Exception();
        }catch(AccessViolationException ex){
          throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
      }
    }
}
