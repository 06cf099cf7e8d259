/*
 * Wraps a native STEP external identification assignment and adds an external source to the
 * inherited identification assignment's assigned id and role. The AP214
 * AppliedExternalIdentificationAssignment wrapper derives from this class and passes its pointer
 * through this class's internal constructor. Init sets the id, role and source in one native call,
 * while Source and SetSource read or replace only the source.
 */
namespace StepBasic {
  using System;
  using System.Runtime.InteropServices;
  [System.Security.SuppressUnmanagedCodeSecurity]
  public class ExternalIdentificationAssignment : StepBasic.IdentificationAssignment {
    [DllImport("OCasToDotNet.dll", EntryPoint = "StepBasic_ExternalIdentificationAssignment_Create_0")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr StepBasic_ExternalIdentificationAssignment_Create_0();
    /// <summary>
    /// The id and role are sent as pointers ahead of the source, and this order must match the
    /// native export.
    /// </summary>
    [DllImport("OCasToDotNet.dll", EntryPoint = "StepBasic_ExternalIdentificationAssignment_Init_1")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void StepBasic_ExternalIdentificationAssignment_Init_1(IntPtr handle, IntPtr aIdentificationAssignment_AssignedId, IntPtr aIdentificationAssignment_Role, IntPtr aSource);
    [DllImport("OCasToDotNet.dll", EntryPoint = "StepBasic_ExternalIdentificationAssignment_Source_2")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr StepBasic_ExternalIdentificationAssignment_Source_2(IntPtr handle);
    [DllImport("OCasToDotNet.dll", EntryPoint = "StepBasic_ExternalIdentificationAssignment_SetSource_3")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void StepBasic_ExternalIdentificationAssignment_SetSource_3(IntPtr handle, IntPtr Source);
  #region Constructor
    /// <summary>
    /// Lets derived wrappers and internal callers supply a pointer to an existing native object; no
    /// Create_0 call is made.
    /// </summary>
    internal ExternalIdentificationAssignment(IntPtr h) : base(h)
    {}
    public ExternalIdentificationAssignment() : base(IntPtr.Zero)
    {
      try { handle = StepBasic_ExternalIdentificationAssignment_Create_0(); }
      catch(SEHException eSE) { throw new OpenCascade.Exception(); }
      catch(AccessViolationException eAE) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
    }
#endregion

  #region Init
    /// <summary>
    /// The id string and role come from the inherited identification assignment, and the source
    /// belongs to this class. All three are sent together.
    /// </summary>
    public virtual void Init(TCollection.HAsciiString aIdentificationAssignment_AssignedId, StepBasic.IdentificationRole aIdentificationAssignment_Role, StepBasic.ExternalSource aSource)
    {
      try { StepBasic_ExternalIdentificationAssignment_Init_1(handle, (OpenCascade.Handle)aIdentificationAssignment_AssignedId, (OpenCascade.Handle)aIdentificationAssignment_Role, (OpenCascade.Handle)aSource); }
      catch(SEHException eSE) { throw new OpenCascade.Exception(); }
      catch(AccessViolationException eAE) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
    }
  #endregion
    public virtual StepBasic.ExternalSource Source()
    {
      // The pointer is wrapped by Handle.Create and narrowed with as, so a result of another type
      // gives null.
      try { StepBasic.ExternalSource ret = (OpenCascade.Handle.Create(StepBasic_ExternalIdentificationAssignment_Source_2(handle))) as StepBasic.ExternalSource;
        return ret;
      }
      catch(SEHException eSE) { throw new OpenCascade.Exception(); }
      catch(AccessViolationException eAE) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
    }
    /// <summary>
    /// Replaces only the source on the native object; the id and role stay as they are.
    /// </summary>
    public virtual void SetSource(StepBasic.ExternalSource Source)
    {
      try { StepBasic_ExternalIdentificationAssignment_SetSource_3(handle, (OpenCascade.Handle)Source); }
      catch(SEHException eSE) { throw new OpenCascade.Exception(); }
      catch(AccessViolationException eAE) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
    }
  }
}
