/*
 * Wraps a native AP214 nominal date-and-time assignment and adds an array of items to the
 * inherited date-and-time assignment. There are two Init overloads. The two-argument form sets
 * only the date-and-time and the role; the three-argument form also stores the items array.
 * SetItems can attach or replace that array later. Items returns the whole array, while NbItems
 * and ItemsValue read the count and a single entry through separate native calls. A loop over the
 * entries therefore makes one native transition per element. Every native failure surfaces as
 * OpenCascade.Exception.
 */
namespace StepAP214 {
  using System;
  using System.Runtime.InteropServices;
  [System.Security.SuppressUnmanagedCodeSecurity]
  public class AutoDesignNominalDateAndTimeAssignment : StepBasic.DateAndTimeAssignment {
    [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_AutoDesignNominalDateAndTimeAssignment_Create_0")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr StepAP214_AutoDesignNominalDateAndTimeAssignment_Create_0();
    /// <summary>
    /// Init_1 and Init_2 are separate exports. C# overload resolution picks between them by
    /// argument count: Init(d, r) reaches Init_1, and Init(d, r, items) reaches Init_2.
    /// </summary>
    [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_AutoDesignNominalDateAndTimeAssignment_Init_1")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void StepAP214_AutoDesignNominalDateAndTimeAssignment_Init_1(IntPtr handle, IntPtr aAssignedDateAndTime, IntPtr aRole);
    [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_AutoDesignNominalDateAndTimeAssignment_Init_2")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void StepAP214_AutoDesignNominalDateAndTimeAssignment_Init_2(IntPtr handle, IntPtr aAssignedDateAndTime, IntPtr aRole, IntPtr aItems);
    [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_AutoDesignNominalDateAndTimeAssignment_SetItems_3")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void StepAP214_AutoDesignNominalDateAndTimeAssignment_SetItems_3(IntPtr handle, IntPtr aItems);
    [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_AutoDesignNominalDateAndTimeAssignment_Items_4")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr StepAP214_AutoDesignNominalDateAndTimeAssignment_Items_4(IntPtr handle);
    /// <summary>
    /// num is marshalled as a 32-bit integer and passed through unchanged; the native side decides
    /// which values are valid.
    /// </summary>
    [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_AutoDesignNominalDateAndTimeAssignment_ItemsValue_5")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr StepAP214_AutoDesignNominalDateAndTimeAssignment_ItemsValue_5(IntPtr handle, Int32 num);
    [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_AutoDesignNominalDateAndTimeAssignment_NbItems_6")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern Int32 StepAP214_AutoDesignNominalDateAndTimeAssignment_NbItems_6(IntPtr handle);
  #region Constructor
    /// <summary>
    /// Wraps a pointer that already refers to a native instance, so no Create_0 call is made.
    /// </summary>
    internal AutoDesignNominalDateAndTimeAssignment(IntPtr h) : base(h)
    {}
    public AutoDesignNominalDateAndTimeAssignment() : base(IntPtr.Zero)
    {
      // Until Create_0 returns, the object holds the zero pointer that was given to the base
      // constructor.
      try { handle = StepAP214_AutoDesignNominalDateAndTimeAssignment_Create_0(); }
      catch(SEHException eSE) { throw new OpenCascade.Exception(); }
      catch(AccessViolationException eAE) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
    }
#endregion

  #region Init
    /// <summary>
    /// Passes no items; to attach them, use the three-argument overload or call SetItems
    /// afterwards.
    /// </summary>
    public virtual void Init(StepBasic.DateAndTime aAssignedDateAndTime, StepBasic.DateTimeRole aRole)
    {
      try { StepAP214_AutoDesignNominalDateAndTimeAssignment_Init_1(handle, (OpenCascade.Handle)aAssignedDateAndTime, (OpenCascade.Handle)aRole); }
      catch(SEHException eSE) { throw new OpenCascade.Exception(); }
      catch(AccessViolationException eAE) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
    }
    public virtual void Init(StepBasic.DateAndTime aAssignedDateAndTime, StepBasic.DateTimeRole aRole, HArray1OfAutoDesignDateAndTimeItem aItems)
    {
      try { StepAP214_AutoDesignNominalDateAndTimeAssignment_Init_2(handle, (OpenCascade.Handle)aAssignedDateAndTime, (OpenCascade.Handle)aRole, (OpenCascade.Handle)aItems); }
      catch(SEHException eSE) { throw new OpenCascade.Exception(); }
      catch(AccessViolationException eAE) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
    }
  #endregion
    /// <summary>
    /// The whole array is handed over in one call; entries are not merged with any existing ones.
    /// </summary>
    public virtual void SetItems(HArray1OfAutoDesignDateAndTimeItem aItems)
    {
      try { StepAP214_AutoDesignNominalDateAndTimeAssignment_SetItems_3(handle, (OpenCascade.Handle)aItems); }
      catch(SEHException eSE) { throw new OpenCascade.Exception(); }
      catch(AccessViolationException eAE) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
    }
    public virtual HArray1OfAutoDesignDateAndTimeItem Items()
    {
      // as turns a wrapper of an unexpected type into null instead of throwing.
      try { HArray1OfAutoDesignDateAndTimeItem ret = (OpenCascade.Handle.Create(StepAP214_AutoDesignNominalDateAndTimeAssignment_Items_4(handle))) as HArray1OfAutoDesignDateAndTimeItem;
        return ret;
      }
      catch(SEHException eSE) { throw new OpenCascade.Exception(); }
      catch(AccessViolationException eAE) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
    }
    /// <summary>
    /// Reads one entry without fetching the array. For example, if NbItems() returns 3, a loop that
    /// calls ItemsValue once per position makes four native calls in all.
    /// </summary>
    public virtual AutoDesignDateAndTimeItem ItemsValue(int num)
    {
      try { AutoDesignDateAndTimeItem ret = (OpenCascade.Handle.Create(StepAP214_AutoDesignNominalDateAndTimeAssignment_ItemsValue_5(handle, num))) as AutoDesignDateAndTimeItem;
        return ret;
      }
      catch(SEHException eSE) { throw new OpenCascade.Exception(); }
      catch(AccessViolationException eAE) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
    }
    /// <summary>
    /// Nothing is cached on the managed side; each call asks the native object for its current
    /// count.
    /// </summary>
    public virtual int NbItems()
    {
      try { int ret = StepAP214_AutoDesignNominalDateAndTimeAssignment_NbItems_6(handle);
        return ret;
      }
      catch(SEHException eSE) { throw new OpenCascade.Exception(); }
      catch(AccessViolationException eAE) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
    }
  }
}
