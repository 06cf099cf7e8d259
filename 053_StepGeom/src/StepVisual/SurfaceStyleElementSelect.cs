/*
 * Wraps a native select object from OCasToDotNet.dll that holds one of several surface style
 * element kinds. It offers a case query and one typed getter for each kind. Every member passes
 * the wrapper's handle to a matching native export. SEH and access-violation failures from that
 * export come back as OpenCascade.Exception, and the original exception is not attached. Build the
 * object with a constructor first, because every call depends on handle.
 */
using System;
using System.Runtime.InteropServices;
using global::System.Text;
namespace StepVisual {
  [System.Security.SuppressUnmanagedCodeSecurity]
  public class SurfaceStyleElementSelect : StepData.SelectType {
    /// <summary>
    /// Adopts an existing native pointer as it is, and allocates no new native object.
    /// </summary>
    internal SurfaceStyleElementSelect(System.IntPtr h) : base(h) {}
    [DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_SurfaceStyleElementSelect_Create_0"), System.Security.SuppressUnmanagedCodeSecurity]
    static extern private System.IntPtr StepVisual_SurfaceStyleElementSelect_Create_0();
    /// <summary>
    /// The base receives a zero pointer, and handle is set only when the native create export
    /// returns. If that export fails, the caller gets OpenCascade.Exception and no wrapper.
    /// </summary>
    public  SurfaceStyleElementSelect() : base(System.IntPtr.Zero) {try {   handle = StepVisual_SurfaceStyleElementSelect_Create_0(); } catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException ) { throw new OpenCascade.Exception("Access violation in OpenCascade");} }
    [DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_SurfaceStyleElementSelect_CaseNum_1"), System.Security.SuppressUnmanagedCodeSecurity]
    static extern private int StepVisual_SurfaceStyleElementSelect_CaseNum_1(System.IntPtr handle, System.IntPtr ent);
    /// <summary>
    /// The entity goes through explicit conversions, first to OpenCascade.Handle and then to
    /// IntPtr, so native code receives the entity's pointer beside this select's handle. The int
    /// result is returned unchanged.
    /// </summary>
    virtual public int CaseNum(Standard.Transient ent) {try {    int __retres =     StepVisual_SurfaceStyleElementSelect_CaseNum_1(handle, (System.IntPtr)(OpenCascade.Handle)ent);
    return __retres;} catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException ) { throw new OpenCascade.Exception("Access violation in OpenCascade");} }
    [DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_SurfaceStyleElementSelect_SurfaceStyleFillArea_2"), System.Security.SuppressUnmanagedCodeSecurity]
    static extern private System.IntPtr StepVisual_SurfaceStyleElementSelect_SurfaceStyleFillArea_2(System.IntPtr handle);
    /// <summary>
    /// Wraps the returned pointer through OpenCascade.Handle.Create. The as-cast gives null when
    /// that wrapper is not a SurfaceStyleFillArea, so check the result before use.
    /// </summary>
    virtual public StepVisual.SurfaceStyleFillArea SurfaceStyleFillArea() {try {    StepVisual.SurfaceStyleFillArea __retres = OpenCascade.Handle.Create(StepVisual_SurfaceStyleElementSelect_SurfaceStyleFillArea_2(handle)) as StepVisual.SurfaceStyleFillArea;
    return __retres;} catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException ) { throw new OpenCascade.Exception("Access violation in OpenCascade");} }
    [DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_SurfaceStyleElementSelect_SurfaceStyleBoundary_3"), System.Security.SuppressUnmanagedCodeSecurity]
    static extern private System.IntPtr StepVisual_SurfaceStyleElementSelect_SurfaceStyleBoundary_3(System.IntPtr handle);
    /// <summary>
    /// Follows the same pattern as the fill-area getter: null comes back when the created wrapper
    /// is not a SurfaceStyleBoundary.
    /// </summary>
    virtual public StepVisual.SurfaceStyleBoundary SurfaceStyleBoundary() {try {    StepVisual.SurfaceStyleBoundary __retres = OpenCascade.Handle.Create(StepVisual_SurfaceStyleElementSelect_SurfaceStyleBoundary_3(handle)) as StepVisual.SurfaceStyleBoundary;
    return __retres;} catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException ) { throw new OpenCascade.Exception("Access violation in OpenCascade");} }
    [DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_SurfaceStyleElementSelect_SurfaceStyleParameterLine_4"), System.Security.SuppressUnmanagedCodeSecurity]
    static extern private System.IntPtr StepVisual_SurfaceStyleElementSelect_SurfaceStyleParameterLine_4(System.IntPtr handle);
    /// <summary>
    /// A null result means the wrapper built from the native pointer was not a
    /// SurfaceStyleParameterLine.
    /// </summary>
    virtual public StepVisual.SurfaceStyleParameterLine SurfaceStyleParameterLine() {try {    StepVisual.SurfaceStyleParameterLine __retres = OpenCascade.Handle.Create(StepVisual_SurfaceStyleElementSelect_SurfaceStyleParameterLine_4(handle)) as StepVisual.SurfaceStyleParameterLine;
    return __retres;} catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException ) { throw new OpenCascade.Exception("Access violation in OpenCascade");} }
  }
}
