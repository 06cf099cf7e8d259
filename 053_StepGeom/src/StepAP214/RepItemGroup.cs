/*
 * Wraps a native AP214 group of representation items and adds a link to one representation item to
 * the inherited basic group. Init sets the group name, a flag saying whether a description is
 * present, the description and the representation item's name in one native call. The
 * representation item itself is read and replaced through its own getter and setter, each bound to
 * a separate export.
 */
namespace StepAP214 {
  using System;
  using System.Runtime.InteropServices;
  [System.Security.SuppressUnmanagedCodeSecurity]
  public class RepItemGroup : StepBasic.Group {
    [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_RepItemGroup_Create_0")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr StepAP214_RepItemGroup_Create_0();
    /// <summary>
    /// hasGroup_Description is marshalled as a 4-byte Win32 BOOL, so true arrives as 1 and false as
    /// 0. The native signature must expect that width.
    /// </summary>
    [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_RepItemGroup_Init_1")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void StepAP214_RepItemGroup_Init_1(IntPtr handle, IntPtr aGroup_Name, [MarshalAs(UnmanagedType.Bool)] bool hasGroup_Description, IntPtr aGroup_Description, IntPtr aRepresentationItem_Name);
    [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_RepItemGroup_RepresentationItem_2")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr StepAP214_RepItemGroup_RepresentationItem_2(IntPtr handle);
    [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_RepItemGroup_SetRepresentationItem_3")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void StepAP214_RepItemGroup_SetRepresentationItem_3(IntPtr handle, IntPtr RepresentationItem);
  #region Constructor
    internal RepItemGroup(IntPtr h) : base(h)
    {}
    public RepItemGroup() : base(IntPtr.Zero)
    {
      // Until this assignment runs, the base holds the zero pointer.
      try { handle = StepAP214_RepItemGroup_Create_0(); }
      catch(SEHException eSE) { throw new OpenCascade.Exception(); }
      catch(AccessViolationException eAE) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
    }
#endregion

  #region Init
    /// <summary>
    /// hasGroup_Description tells the native side whether aGroup_Description is present; the
    /// description handle is passed in either case.
    /// </summary>
    public virtual void Init(TCollection.HAsciiString aGroup_Name, bool hasGroup_Description, TCollection.HAsciiString aGroup_Description, TCollection.HAsciiString aRepresentationItem_Name)
    {
      try { StepAP214_RepItemGroup_Init_1(handle, (OpenCascade.Handle)aGroup_Name, hasGroup_Description, (OpenCascade.Handle)aGroup_Description, (OpenCascade.Handle)aRepresentationItem_Name); }
      catch(SEHException eSE) { throw new OpenCascade.Exception(); }
      catch(AccessViolationException eAE) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
    }
  #endregion
    public virtual StepRepr.RepresentationItem RepresentationItem()
    {
      // The returned pointer is wrapped and narrowed with as, so an object of another type gives
      // null.
      try { StepRepr.RepresentationItem ret = (OpenCascade.Handle.Create(StepAP214_RepItemGroup_RepresentationItem_2(handle))) as StepRepr.RepresentationItem;
        return ret;
      }
      catch(SEHException eSE) { throw new OpenCascade.Exception(); }
      catch(AccessViolationException eAE) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
    }
    public virtual void SetRepresentationItem(StepRepr.RepresentationItem RepresentationItem)
    {
      // Replaces the linked representation item with one native call; Init does not set this link.
      try { StepAP214_RepItemGroup_SetRepresentationItem_3(handle, (OpenCascade.Handle)RepresentationItem); }
      catch(SEHException eSE) { throw new OpenCascade.Exception(); }
      catch(AccessViolationException eAE) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
    }
  }
}
