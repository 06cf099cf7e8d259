/*
 * Wraps a native AP214 nominal date assignment and adds an array of dated items to the inherited
 * date assignment. It follows the same pattern as the date-and-time variant, but its item types
 * take a plain date and a date role. Init can set the date and role alone, or together with the
 * items. SetItems, Items, ItemsValue and NbItems then manage the array through individual native
 * exports. Every native call is wrapped the same way: structured exceptions and access violations
 * from the native library become OpenCascade.Exception.
 */
namespace StepAP214 {
  using System;
  using System.Runtime.InteropServices;
  [System.Security.SuppressUnmanagedCodeSecurity]
  public class AutoDesignNominalDateAssignment : StepBasic.DateAssignment {
    [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_AutoDesignNominalDateAssignment_Create_0")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr StepAP214_AutoDesignNominalDateAssignment_Create_0();
    [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_AutoDesignNominalDateAssignment_Init_1")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void StepAP214_AutoDesignNominalDateAssignment_Init_1(IntPtr handle, IntPtr aAssignedDate, IntPtr aRole);
    /// <summary>
    /// Init_2 matches Init_1 except that it takes a trailing items pointer. Both bind to separately
    /// named exports rather than to one function with an optional argument.
    /// </summary>
    [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_AutoDesignNominalDateAssignment_Init_2")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void StepAP214_AutoDesignNominalDateAssignment_Init_2(IntPtr handle, IntPtr aAssignedDate, IntPtr aRole, IntPtr aItems);
    [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_AutoDesignNominalDateAssignment_SetItems_3")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void StepAP214_AutoDesignNominalDateAssignment_SetItems_3(IntPtr handle, IntPtr aItems);
    [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_AutoDesignNominalDateAssignment_Items_4")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr StepAP214_AutoDesignNominalDateAssignment_Items_4(IntPtr handle);
    /// <summary>
    /// Returns a raw pointer that the managed method must wrap before use; the index is forwarded
    /// without any range check on this side.
    /// </summary>
    [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_AutoDesignNominalDateAssignment_ItemsValue_5")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr StepAP214_AutoDesignNominalDateAssignment_ItemsValue_5(IntPtr handle, Int32 num);
    [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_AutoDesignNominalDateAssignment_NbItems_6")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern Int32 StepAP214_AutoDesignNominalDateAssignment_NbItems_6(IntPtr handle);
  #region Constructor
    /// <summary>
    /// Used when a native pointer is already in hand, for example one returned by another wrapper's
    /// getter.
    /// </summary>
    internal AutoDesignNominalDateAssignment(IntPtr h) : base(h)
    {}
    public AutoDesignNominalDateAssignment() : base(IntPtr.Zero)
    {
      // An SEHException becomes an OpenCascade.Exception with no message, and an access violation
      // becomes one with a fixed message. Neither keeps the original exception as an inner
      // exception.
      try { handle = StepAP214_AutoDesignNominalDateAssignment_Create_0(); }
      catch(SEHException eSE) { throw new OpenCascade.Exception(); }
      catch(AccessViolationException eAE) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
    }
#endregion

  #region Init
    /// <summary>
    /// Leaves the items array untouched from the managed side; only the date and role are sent.
    /// </summary>
    public virtual void Init(StepBasic.Date aAssignedDate, StepBasic.DateRole aRole)
    {
      try { StepAP214_AutoDesignNominalDateAssignment_Init_1(handle, (OpenCascade.Handle)aAssignedDate, (OpenCascade.Handle)aRole); }
      catch(SEHException eSE) { throw new OpenCascade.Exception(); }
      catch(AccessViolationException eAE) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
    }
    /// <summary>
    /// The items array is passed by handle together with the date and role, so all three are set in
    /// one native call.
    /// </summary>
    public virtual void Init(StepBasic.Date aAssignedDate, StepBasic.DateRole aRole, HArray1OfAutoDesignDatedItem aItems)
    {
      try { StepAP214_AutoDesignNominalDateAssignment_Init_2(handle, (OpenCascade.Handle)aAssignedDate, (OpenCascade.Handle)aRole, (OpenCascade.Handle)aItems); }
      catch(SEHException eSE) { throw new OpenCascade.Exception(); }
      catch(AccessViolationException eAE) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
    }
  #endregion
    /// <summary>
    /// Setting items is independent of Init, so it can follow either overload.
    /// </summary>
    public virtual void SetItems(HArray1OfAutoDesignDatedItem aItems)
    {
      try { StepAP214_AutoDesignNominalDateAssignment_SetItems_3(handle, (OpenCascade.Handle)aItems); }
      catch(SEHException eSE) { throw new OpenCascade.Exception(); }
      catch(AccessViolationException eAE) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
    }
    public virtual HArray1OfAutoDesignDatedItem Items()
    {
      // as yields null if the wrapped object is not an HArray1OfAutoDesignDatedItem.
      try { HArray1OfAutoDesignDatedItem ret = (OpenCascade.Handle.Create(StepAP214_AutoDesignNominalDateAssignment_Items_4(handle))) as HArray1OfAutoDesignDatedItem;
        return ret;
      }
      catch(SEHException eSE) { throw new OpenCascade.Exception(); }
      catch(AccessViolationException eAE) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
    }
    /// <summary>
    /// Fetches a single dated item by position; pair it with NbItems to walk the array without
    /// retrieving the whole array wrapper.
    /// </summary>
    public virtual AutoDesignDatedItem ItemsValue(int num)
    {
      try { AutoDesignDatedItem ret = (OpenCascade.Handle.Create(StepAP214_AutoDesignNominalDateAssignment_ItemsValue_5(handle, num))) as AutoDesignDatedItem;
        return ret;
      }
      catch(SEHException eSE) { throw new OpenCascade.Exception(); }
      catch(AccessViolationException eAE) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
    }
    public virtual int NbItems()
    {
      // The value comes straight from the native export as a 32-bit integer on every call.
      try { int ret = StepAP214_AutoDesignNominalDateAssignment_NbItems_6(handle);
        return ret;
      }
      catch(SEHException eSE) { throw new OpenCascade.Exception(); }
      catch(AccessViolationException eAE) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
    }
  }
}
