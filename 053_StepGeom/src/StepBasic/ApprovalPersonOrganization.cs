/*
 * Wraps a native STEP record that ties together a person/organization select, an approval and an
 * approval role. Unlike the other wrappers here, it derives directly from MMgt.TShared. Each of
 * the three fields has its own setter and getter, each a separate native export, and Init sets all
 * three at once. Nothing is cached on the managed side, so each getter asks the native object
 * again. Every native failure is rethrown as OpenCascade.Exception.
 */
namespace StepBasic {
  using System;
  using System.Runtime.InteropServices;
  [System.Security.SuppressUnmanagedCodeSecurity]
  public class ApprovalPersonOrganization : MMgt.TShared {
    /// <summary>
    /// The numeric suffixes _0 to _7 keep the export names unique. The EntryPoint string, not the
    /// C# method name, decides which export is bound.
    /// </summary>
    [DllImport("OCasToDotNet.dll", EntryPoint = "StepBasic_ApprovalPersonOrganization_Create_0")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr StepBasic_ApprovalPersonOrganization_Create_0();
    /// <summary>
    /// The native side receives the arguments in the order person/organization, approval, role, and
    /// the managed Init passes them in that same order.
    /// </summary>
    [DllImport("OCasToDotNet.dll", EntryPoint = "StepBasic_ApprovalPersonOrganization_Init_1")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void StepBasic_ApprovalPersonOrganization_Init_1(IntPtr handle, IntPtr aPersonOrganization, IntPtr aAuthorizedApproval, IntPtr aRole);
    [DllImport("OCasToDotNet.dll", EntryPoint = "StepBasic_ApprovalPersonOrganization_SetPersonOrganization_2")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void StepBasic_ApprovalPersonOrganization_SetPersonOrganization_2(IntPtr handle, IntPtr aPersonOrganization);
    [DllImport("OCasToDotNet.dll", EntryPoint = "StepBasic_ApprovalPersonOrganization_PersonOrganization_3")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr StepBasic_ApprovalPersonOrganization_PersonOrganization_3(IntPtr handle);
    [DllImport("OCasToDotNet.dll", EntryPoint = "StepBasic_ApprovalPersonOrganization_SetAuthorizedApproval_4")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void StepBasic_ApprovalPersonOrganization_SetAuthorizedApproval_4(IntPtr handle, IntPtr aAuthorizedApproval);
    [DllImport("OCasToDotNet.dll", EntryPoint = "StepBasic_ApprovalPersonOrganization_AuthorizedApproval_5")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr StepBasic_ApprovalPersonOrganization_AuthorizedApproval_5(IntPtr handle);
    [DllImport("OCasToDotNet.dll", EntryPoint = "StepBasic_ApprovalPersonOrganization_SetRole_6")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void StepBasic_ApprovalPersonOrganization_SetRole_6(IntPtr handle, IntPtr aRole);
    [DllImport("OCasToDotNet.dll", EntryPoint = "StepBasic_ApprovalPersonOrganization_Role_7")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr StepBasic_ApprovalPersonOrganization_Role_7(IntPtr handle);
  #region Constructor
    /// <summary>
    /// Wraps an existing native pointer without creating a new object.
    /// </summary>
    internal ApprovalPersonOrganization(IntPtr h) : base(h)
    {}
    /// <summary>
    /// The base receives the zero pointer first; the handle becomes valid only after Create_0
    /// succeeds.
    /// </summary>
    public ApprovalPersonOrganization() : base(IntPtr.Zero)
    {
      try { handle = StepBasic_ApprovalPersonOrganization_Create_0(); }
      catch(SEHException eSE) { throw new OpenCascade.Exception(); }
      catch(AccessViolationException eAE) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
    }
#endregion

  #region Init
    /// <summary>
    /// Sets all three fields in one native call, so the separate setters are not needed after it.
    /// </summary>
    public virtual void Init(StepBasic.PersonOrganizationSelect aPersonOrganization, StepBasic.Approval aAuthorizedApproval, StepBasic.ApprovalRole aRole)
    {
      try { StepBasic_ApprovalPersonOrganization_Init_1(handle, (OpenCascade.Handle)aPersonOrganization, (OpenCascade.Handle)aAuthorizedApproval, (OpenCascade.Handle)aRole); }
      catch(SEHException eSE) { throw new OpenCascade.Exception(); }
      catch(AccessViolationException eAE) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
    }
  #endregion
    /// <summary>
    /// The select wrapper is cast to OpenCascade.Handle so that its native pointer can be passed.
    /// </summary>
    public virtual void SetPersonOrganization(StepBasic.PersonOrganizationSelect aPersonOrganization)
    {
      try { StepBasic_ApprovalPersonOrganization_SetPersonOrganization_2(handle, (OpenCascade.Handle)aPersonOrganization); }
      catch(SEHException eSE) { throw new OpenCascade.Exception(); }
      catch(AccessViolationException eAE) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
    }
    public virtual StepBasic.PersonOrganizationSelect PersonOrganization()
    {
      // as gives null if the native object is not wrapped as a PersonOrganizationSelect.
      try { StepBasic.PersonOrganizationSelect ret = (OpenCascade.Handle.Create(StepBasic_ApprovalPersonOrganization_PersonOrganization_3(handle))) as StepBasic.PersonOrganizationSelect;
        return ret;
      }
      catch(SEHException eSE) { throw new OpenCascade.Exception(); }
      catch(AccessViolationException eAE) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
    }
    /// <summary>
    /// Replaces only the approval; the person/organization and role are not sent.
    /// </summary>
    public virtual void SetAuthorizedApproval(StepBasic.Approval aAuthorizedApproval)
    {
      try { StepBasic_ApprovalPersonOrganization_SetAuthorizedApproval_4(handle, (OpenCascade.Handle)aAuthorizedApproval); }
      catch(SEHException eSE) { throw new OpenCascade.Exception(); }
      catch(AccessViolationException eAE) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
    }
    public virtual StepBasic.Approval AuthorizedApproval()
    {
      // Wraps the native approval pointer; as turns a mismatched wrapper type into null.
      try { StepBasic.Approval ret = (OpenCascade.Handle.Create(StepBasic_ApprovalPersonOrganization_AuthorizedApproval_5(handle))) as StepBasic.Approval;
        return ret;
      }
      catch(SEHException eSE) { throw new OpenCascade.Exception(); }
      catch(AccessViolationException eAE) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
    }
    /// <summary>
    /// Replaces only the role and forwards its handle unchanged.
    /// </summary>
    public virtual void SetRole(StepBasic.ApprovalRole aRole)
    {
      try { StepBasic_ApprovalPersonOrganization_SetRole_6(handle, (OpenCascade.Handle)aRole); }
      catch(SEHException eSE) { throw new OpenCascade.Exception(); }
      catch(AccessViolationException eAE) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
    }
    public virtual StepBasic.ApprovalRole Role()
    {
      // Reads the role from the native object on each call; the managed side holds no field for
      // it.
      try { StepBasic.ApprovalRole ret = (OpenCascade.Handle.Create(StepBasic_ApprovalPersonOrganization_Role_7(handle))) as StepBasic.ApprovalRole;
        return ret;
      }
      catch(SEHException eSE) { throw new OpenCascade.Exception(); }
      catch(AccessViolationException eAE) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
    }
  }
}
