/*
 * Wraps a native STEP AP214 applied external identification assignment in a managed class and adds
 * a list of identified items to the inherited external identification assignment. Each managed
 * method passes the object's native pointer and its arguments to one exported function in
 * OCasToDotNet.dll. Native structured exceptions and access violations are rethrown as
 * OpenCascade.Exception. An instance either comes from the public constructor, which asks the
 * native side for a new object, or from the internal constructor, which wraps a pointer obtained
 * elsewhere. Init then sets the assigned id, role, source and items in a single call.
 */
namespace StepAP214 {
  using System;
  using System.Runtime.InteropServices;
  [System.Security.SuppressUnmanagedCodeSecurity]
  public class AppliedExternalIdentificationAssignment : StepBasic.ExternalIdentificationAssignment {
    /// <summary>
    /// Each export is bound by its exact EntryPoint string when it is first called, so a name
    /// mismatch surfaces as an EntryPointNotFoundException on that call rather than when the class
    /// loads.
    /// </summary>
    [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_AppliedExternalIdentificationAssignment_Create_0")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr StepAP214_AppliedExternalIdentificationAssignment_Create_0();
    [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_AppliedExternalIdentificationAssignment_Init_1")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void StepAP214_AppliedExternalIdentificationAssignment_Init_1(IntPtr handle, IntPtr aIdentificationAssignment_AssignedId, IntPtr aIdentificationAssignment_Role, IntPtr aExternalIdentificationAssignment_Source, IntPtr aItems);
    [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_AppliedExternalIdentificationAssignment_Items_2")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr StepAP214_AppliedExternalIdentificationAssignment_Items_2(IntPtr handle);
    [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_AppliedExternalIdentificationAssignment_SetItems_3")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void StepAP214_AppliedExternalIdentificationAssignment_SetItems_3(IntPtr handle, IntPtr Items);
  #region Constructor
    internal AppliedExternalIdentificationAssignment(IntPtr h) : base(h)
    {}
    /// <summary>
    /// The base receives IntPtr.Zero because no native object exists yet; the inherited handle is
    /// replaced only after Create_0 returns.
    /// </summary>
    public AppliedExternalIdentificationAssignment() : base(IntPtr.Zero)
    {
      try { handle = StepAP214_AppliedExternalIdentificationAssignment_Create_0(); }
      catch(SEHException eSE) { throw new OpenCascade.Exception(); }
      catch(AccessViolationException eAE) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
    }
#endregion

  #region Init
    /// <summary>
    /// Each wrapper is cast to OpenCascade.Handle so that its native pointer can be passed.
    /// </summary>
    public virtual void Init(TCollection.HAsciiString aIdentificationAssignment_AssignedId, StepBasic.IdentificationRole aIdentificationAssignment_Role, StepBasic.ExternalSource aExternalIdentificationAssignment_Source, HArray1OfExternalIdentificationItem aItems)
    {
      try { StepAP214_AppliedExternalIdentificationAssignment_Init_1(handle, (OpenCascade.Handle)aIdentificationAssignment_AssignedId, (OpenCascade.Handle)aIdentificationAssignment_Role, (OpenCascade.Handle)aExternalIdentificationAssignment_Source, (OpenCascade.Handle)aItems); }
      catch(SEHException eSE) { throw new OpenCascade.Exception(); }
      catch(AccessViolationException eAE) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
    }
  #endregion
    public virtual HArray1OfExternalIdentificationItem Items()
    {
      // The raw pointer is wrapped by Handle.Create and narrowed with as, so a wrapper of any
      // other type gives null rather than an InvalidCastException.
      try { HArray1OfExternalIdentificationItem ret = (OpenCascade.Handle.Create(StepAP214_AppliedExternalIdentificationAssignment_Items_2(handle))) as HArray1OfExternalIdentificationItem;
        return ret;
      }
      catch(SEHException eSE) { throw new OpenCascade.Exception(); }
      catch(AccessViolationException eAE) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
    }
    public virtual void SetItems(HArray1OfExternalIdentificationItem Items)
    {
      // Replaces the native reference to the items array as a whole; the managed side keeps no
      // copy.
      try { StepAP214_AppliedExternalIdentificationAssignment_SetItems_3(handle, (OpenCascade.Handle)Items); }
      catch(SEHException eSE) { throw new OpenCascade.Exception(); }
      catch(AccessViolationException eAE) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
    }
  }
}
