/*
 * Wraps a native region link node behind a managed class: each public getter and setter forwards
 * to an entry point in TG_Db_GlobalsPINVOKE, and afterwards throws any error that native code left
 * pending. A managed subclass may override the virtual members. At construction, reflection finds
 * which of the 36 tracked members the runtime type overrides, and only those get a delegate. The
 * delegates go to native code through director_connect, so native calls on those members come back
 * into managed code. The callbacks wrap native pointers, call the virtual member and turn managed
 * exceptions into native errors. Dispose frees the native object only when the swigCPtr handle is
 * non-zero and the ownership flag is set.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Inherits the file-link members from OdDgFileLinkNode. This class adds the model and region
/// members and the callback wiring. It keeps its own swigCPtr next to the base class's handle, so
/// both levels have a pointer to the same native object.
/// </summary>
public class OdDgRegionLinkNode : OdDgFileLinkNode {
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public new static HandleRef getCPtr(OdDgRegionLinkNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgRegionLinkNode(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgRegionLinkNode_SWIGUpcast(cPtr), cMemoryOwn) {
    // The HandleRef keeps this wrapper reachable for the duration of any P/Invoke call that uses
    // it. Without that, the object could be collected and finalized while native code still works
    // on its pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Releases this level's native reference first and then lets the base class release its own. A
  /// wrapper that does not own the native memory only drops its pointer and never deletes.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // The lock serialises Dispose on the same instance. This matters because a finalizer thread
    // and an explicit Dispose call could otherwise overlap.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is set by the constructor's cMemoryOwn argument. For example, createObject and
        // the default constructor produce wrappers that own their object, while wrappers around
        // borrowed pointers do not.
        if (swigCMemOwn)
        {
          // The flag is cleared before the delete call. A second pass through Dispose therefore
          // cannot delete the same native object twice, even if the delete call re-enters.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgRegionLinkNode(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the memory. Later calls on a
        // disposed wrapper then pass a null pointer instead of a freed address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class is called inside the same lock and after this level's pointer is cleared,
      // so the order of teardown is always derived first, then base.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to convert pObj to this class and wraps the result, using the same two true
  /// flags that createObject uses. A null pObj goes down as a zero pointer through
  /// OdRxObject.getCPtr.
  /// </summary>
  public static OdDgRegionLinkNode cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    QUALENIX.Dgn.TG_Db.OdDgRegionLinkNode ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Dgn.TG_Db.OdDgRegionLinkNode>(TG_Db_GlobalsPINVOKE.OdDgRegionLinkNode_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native entries cannot throw into managed frames. Instead, they record an error that this
    // check turns into a managed exception once the call has returned. Every wrapper in this class
    // repeats this step immediately after its native call.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the class descriptor of this type from native code. The call needs no instance, so it
  /// works before any object exists.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgRegionLinkNode_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides isA so that native and managed callers see the same class descriptor.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // If a managed subclass overrides isA, the call goes to the explicit native entry for this
    // class. That entry reaches the native implementation directly rather than the virtual
    // dispatch that could route back into the managed override. Otherwise the ordinary virtual
    // entry is used. Reflection runs on every call.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgRegionLinkNode_isASwigExplicitOdDgRegionLinkNode(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgRegionLinkNode_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same two-entry choice as isA, keyed on swigMethodTypes0, which must match the
  /// single OdRxClass parameter for the override lookup to find it.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgRegionLinkNode_queryXSwigExplicitOdDgRegionLinkNode(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgRegionLinkNode_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a fresh native instance through the native factory entry. The wrapper owns that
  /// instance, as shown by the first flag being true, as it is for cast.
  /// </summary>
  public static OdDgRegionLinkNode createObject() {
    QUALENIX.Dgn.TG_Db.OdDgRegionLinkNode ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Dgn.TG_Db.OdDgRegionLinkNode>(TG_Db_GlobalsPINVOKE.OdDgRegionLinkNode_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts the native int straight into the link-node enum. C# performs no range check, so an
  /// int with no named member still yields an enum value.
  /// </summary>
  public virtual QUALENIX.Dgn.TG_Db.OdDgLinkNode_OdDgLinkNodeType getType() {
    QUALENIX.Dgn.TG_Db.OdDgLinkNode_OdDgLinkNodeType ret = (QUALENIX.Dgn.TG_Db.OdDgLinkNode_OdDgLinkNodeType)TG_Db_GlobalsPINVOKE.OdDgRegionLinkNode_getType(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the model type from native code using the same unchecked int-to-enum cast as getType.
  /// </summary>
  public virtual QUALENIX.Dgn.TG_Db.OdDgModelLinkNode_OdDgModelLinkNodeType getModelType() {
    QUALENIX.Dgn.TG_Db.OdDgModelLinkNode_OdDgModelLinkNodeType ret = (QUALENIX.Dgn.TG_Db.OdDgModelLinkNode_OdDgModelLinkNodeType)TG_Db_GlobalsPINVOKE.OdDgRegionLinkNode_getModelType(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is sent to native code as its underlying int, which is the reverse of the cast in
  /// getModelType.
  /// </summary>
  public virtual void setModelType(QUALENIX.Dgn.TG_Db.OdDgModelLinkNode_OdDgModelLinkNodeType uType) {
    TG_Db_GlobalsPINVOKE.OdDgRegionLinkNode_setModelType(swigCPtr, (int)uType);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The string is marshaled back from native code by the declaration in TG_Db_GlobalsPINVOKE,
  /// which is not part of this class.
  /// </summary>
  public virtual string getModelTypeName() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgRegionLinkNode_getModelTypeName(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the model type name in the native object. Any error recorded natively surfaces from the
  /// pending-exception check that follows.
  /// </summary>
  public virtual void setModelTypeName(string strModelTypeName) {
    TG_Db_GlobalsPINVOKE.OdDgRegionLinkNode_setModelTypeName(swigCPtr, strModelTypeName);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getModelName() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgRegionLinkNode_getModelName(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setModelName(string strModelName) {
    TG_Db_GlobalsPINVOKE.OdDgRegionLinkNode_setModelName(swigCPtr, strModelName);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The extended type names below follow the same get and set pair pattern as the model name
  /// members.
  /// </summary>
  public virtual string getExtendedModelTypeName() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgRegionLinkNode_getExtendedModelTypeName(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setExtendedModelTypeName(string strTypeName) {
    TG_Db_GlobalsPINVOKE.OdDgRegionLinkNode_setExtendedModelTypeName(swigCPtr, strTypeName);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getExtendedModelMarkUpTypeName() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgRegionLinkNode_getExtendedModelMarkUpTypeName(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setExtendedModelMarkUpTypeName(string strTypeName) {
    TG_Db_GlobalsPINVOKE.OdDgRegionLinkNode_setExtendedModelMarkUpTypeName(swigCPtr, strTypeName);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the region-specific enum rather than the link-node or model enums. Each of the three enum
  /// types has its own getter and director slot.
  /// </summary>
  public virtual OdDgRegionLinkNode_OdDgRegionLinkNodeType getRegionType() {
    QUALENIX.Dgn.TG_Db.OdDgRegionLinkNode_OdDgRegionLinkNodeType ret = (QUALENIX.Dgn.TG_Db.OdDgRegionLinkNode_OdDgRegionLinkNodeType)TG_Db_GlobalsPINVOKE.OdDgRegionLinkNode_getRegionType(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the region enum to native code as an int, matching how the director callback for
  /// setRegionType receives it.
  /// </summary>
  public virtual void setRegionType(OdDgRegionLinkNode_OdDgRegionLinkNodeType uType) {
    TG_Db_GlobalsPINVOKE.OdDgRegionLinkNode_setRegionType(swigCPtr, (int)uType);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getRegionTypeName() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgRegionLinkNode_getRegionTypeName(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setRegionTypeName(string strRegionTypeName) {
    TG_Db_GlobalsPINVOKE.OdDgRegionLinkNode_setRegionTypeName(swigCPtr, strRegionTypeName);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The region name, sub type and image members below all pass strings to and from native code
  /// without any managed-side processing.
  /// </summary>
  public virtual string getRegionName() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgRegionLinkNode_getRegionName(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setRegionName(string strRegionName) {
    TG_Db_GlobalsPINVOKE.OdDgRegionLinkNode_setRegionName(swigCPtr, strRegionName);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getRegionSubType() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgRegionLinkNode_getRegionSubType(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setRegionSubType(string strTypeName) {
    TG_Db_GlobalsPINVOKE.OdDgRegionLinkNode_setRegionSubType(swigCPtr, strTypeName);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the region image value as a string, exactly as native code reports it.
  /// </summary>
  public virtual string getRegionImage() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgRegionLinkNode_getRegionImage(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setRegionImage(string strRegionImage) {
    TG_Db_GlobalsPINVOKE.OdDgRegionLinkNode_setRegionImage(swigCPtr, strRegionImage);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// pRet works as both input and output. Native code may keep the pointer it is given, replace it
  /// or clear it, and the finally block then makes the managed reference match the result.
  /// </summary>
  public virtual bool clone(ref QUALENIX.Dgn.TG_Db.OdDgLinkNode pRet) {
    // A null input becomes a zero pointer. After the call, the pointer value is the only way to
    // tell whether native code produced a node.
    IntPtr pRet_Input = (pRet == null) ? IntPtr.Zero : OdDgLinkNode.getCPtr(pRet).Handle;
    try {
      // The pointer is passed by ref so that native code can write back a different object
      // address.
      bool ret = TG_Db_GlobalsPINVOKE.OdDgRegionLinkNode_clone(swigCPtr, ref pRet_Input);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // This runs in finally, so pRet is brought in line even when a pending native error is
      // thrown. If the result is zero, pRet becomes null. If the result differs from the pointer
      // pRet already held, a new owning wrapper replaces pRet. If the result is the same, the
      // existing wrapper is kept. For example, a null pRet with a non-zero result gets a new
      // wrapper.
      if (pRet_Input == IntPtr.Zero)
        pRet = null;
      else if (pRet_Input != (pRet == null ? IntPtr.Zero : OdDgLinkNode.getCPtr(pRet).Handle))
        pRet = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Dgn.TG_Db.OdDgLinkNode>(pRet_Input, true, true);
    }
  }

  /// <summary>
  /// Compares two nodes on the native side only. A null pObj reaches native code as a zero pointer
  /// through getCPtr.
  /// </summary>
  public virtual bool isEqual(OdDgLinkNode pObj) {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgRegionLinkNode_isEqual(swigCPtr, OdDgLinkNode.getCPtr(pObj));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base helper and asks native code for the real class name behind a raw pointer. It
  /// needs no wrapper instance, so it can run before the right managed type is chosen.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgRegionLinkNode_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// There is one delegate type per overridable member, numbered 0 to 35. Each number matches the
  /// swigMethodTypes array and the director method with the same slot, and the position of its
  /// argument in director_connect.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgRegionLinkNode_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgRegionLinkNode_1();
  public delegate void SwigDelegateOdDgRegionLinkNode_2(IntPtr pSource);
  public delegate int SwigDelegateOdDgRegionLinkNode_3();
  public delegate bool SwigDelegateOdDgRegionLinkNode_4();
  /// <summary>
  /// String callbacks marshal as LPWStr, meaning null-terminated UTF-16. The native side must read
  /// and write strings in that form for the values to arrive intact.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRegionLinkNode_5();
  public delegate void SwigDelegateOdDgRegionLinkNode_6([MarshalAs(UnmanagedType.LPWStr)] string strName);
  public delegate bool SwigDelegateOdDgRegionLinkNode_7(IntPtr pRet);
  public delegate bool SwigDelegateOdDgRegionLinkNode_8(IntPtr pObj);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRegionLinkNode_9();
  public delegate void SwigDelegateOdDgRegionLinkNode_10([MarshalAs(UnmanagedType.LPWStr)] string strFileName);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRegionLinkNode_11();
  public delegate void SwigDelegateOdDgRegionLinkNode_12([MarshalAs(UnmanagedType.LPWStr)] string strPath);
  public delegate void SwigDelegateOdDgRegionLinkNode_13(bool bSet);
  public delegate bool SwigDelegateOdDgRegionLinkNode_14();
  public delegate void SwigDelegateOdDgRegionLinkNode_15(bool bSet);
  public delegate int SwigDelegateOdDgRegionLinkNode_16();
  public delegate void SwigDelegateOdDgRegionLinkNode_17(int uType);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRegionLinkNode_18();
  public delegate void SwigDelegateOdDgRegionLinkNode_19([MarshalAs(UnmanagedType.LPWStr)] string strModelTypeName);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRegionLinkNode_20();
  public delegate void SwigDelegateOdDgRegionLinkNode_21([MarshalAs(UnmanagedType.LPWStr)] string strModelName);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRegionLinkNode_22();
  public delegate void SwigDelegateOdDgRegionLinkNode_23([MarshalAs(UnmanagedType.LPWStr)] string strTypeName);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRegionLinkNode_24();
  public delegate void SwigDelegateOdDgRegionLinkNode_25([MarshalAs(UnmanagedType.LPWStr)] string strTypeName);
  public delegate int SwigDelegateOdDgRegionLinkNode_26();
  public delegate void SwigDelegateOdDgRegionLinkNode_27(int uType);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRegionLinkNode_28();
  public delegate void SwigDelegateOdDgRegionLinkNode_29([MarshalAs(UnmanagedType.LPWStr)] string strRegionTypeName);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRegionLinkNode_30();
  public delegate void SwigDelegateOdDgRegionLinkNode_31([MarshalAs(UnmanagedType.LPWStr)] string strRegionName);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRegionLinkNode_32();
  public delegate void SwigDelegateOdDgRegionLinkNode_33([MarshalAs(UnmanagedType.LPWStr)] string strTypeName);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRegionLinkNode_34();
  public delegate void SwigDelegateOdDgRegionLinkNode_35([MarshalAs(UnmanagedType.LPWStr)] string strRegionImage);

  /// <summary>
  /// This is the native pointer for this class's view of the object. Dispose sets it to zero, and
  /// every wrapper method passes it as the instance argument.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// These fields keep the callback delegates reachable for as long as this wrapper lives. Native
  /// code holds only function pointers to them, and a delegate that the garbage collector reclaims
  /// would leave those pointers invalid. A field stays null when its member is not overridden.
  /// </summary>
  private SwigDelegateOdDgRegionLinkNode_0 swigDelegate0;
  private SwigDelegateOdDgRegionLinkNode_1 swigDelegate1;
  private SwigDelegateOdDgRegionLinkNode_2 swigDelegate2;
  private SwigDelegateOdDgRegionLinkNode_3 swigDelegate3;
  private SwigDelegateOdDgRegionLinkNode_4 swigDelegate4;
  private SwigDelegateOdDgRegionLinkNode_5 swigDelegate5;
  private SwigDelegateOdDgRegionLinkNode_6 swigDelegate6;
  private SwigDelegateOdDgRegionLinkNode_7 swigDelegate7;
  private SwigDelegateOdDgRegionLinkNode_8 swigDelegate8;
  private SwigDelegateOdDgRegionLinkNode_9 swigDelegate9;
  private SwigDelegateOdDgRegionLinkNode_10 swigDelegate10;
  private SwigDelegateOdDgRegionLinkNode_11 swigDelegate11;
  private SwigDelegateOdDgRegionLinkNode_12 swigDelegate12;
  private SwigDelegateOdDgRegionLinkNode_13 swigDelegate13;
  private SwigDelegateOdDgRegionLinkNode_14 swigDelegate14;
  private SwigDelegateOdDgRegionLinkNode_15 swigDelegate15;
  private SwigDelegateOdDgRegionLinkNode_16 swigDelegate16;
  private SwigDelegateOdDgRegionLinkNode_17 swigDelegate17;
  private SwigDelegateOdDgRegionLinkNode_18 swigDelegate18;
  private SwigDelegateOdDgRegionLinkNode_19 swigDelegate19;
  private SwigDelegateOdDgRegionLinkNode_20 swigDelegate20;
  private SwigDelegateOdDgRegionLinkNode_21 swigDelegate21;
  private SwigDelegateOdDgRegionLinkNode_22 swigDelegate22;
  private SwigDelegateOdDgRegionLinkNode_23 swigDelegate23;
  private SwigDelegateOdDgRegionLinkNode_24 swigDelegate24;
  private SwigDelegateOdDgRegionLinkNode_25 swigDelegate25;
  private SwigDelegateOdDgRegionLinkNode_26 swigDelegate26;
  private SwigDelegateOdDgRegionLinkNode_27 swigDelegate27;
  private SwigDelegateOdDgRegionLinkNode_28 swigDelegate28;
  private SwigDelegateOdDgRegionLinkNode_29 swigDelegate29;
  private SwigDelegateOdDgRegionLinkNode_30 swigDelegate30;
  private SwigDelegateOdDgRegionLinkNode_31 swigDelegate31;
  private SwigDelegateOdDgRegionLinkNode_32 swigDelegate32;
  private SwigDelegateOdDgRegionLinkNode_33 swigDelegate33;
  private SwigDelegateOdDgRegionLinkNode_34 swigDelegate34;
  private SwigDelegateOdDgRegionLinkNode_35 swigDelegate35;

  /// <summary>
  /// Creates and owns a new native object, then wires up the callbacks. This is the constructor a
  /// managed subclass runs, so reflection sees the subclass's overrides at this point.
  /// </summary>
  public OdDgRegionLinkNode() : this(TG_Db_GlobalsPINVOKE.new_OdDgRegionLinkNode(), true) {
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the native object exists, because director_connect is called with swigCPtr.
    // It also runs after the pending-error check, so a failed creation never gets connected.
    SwigDirectorConnect();
    // Passes this instance, with its delegate fields already set, to DelegateHolder.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  private object locker = new object();

  /// <summary>
  /// Builds a delegate for each member the runtime type overrides and registers all 36 slots with
  /// the native object in one call.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each test pairs a member name with its parameter-type array. A delegate is created only when
    // the lookup finds an override in a subclass, so a plain OdDgRegionLinkNode passes all nulls
    // and native code keeps its own behaviour.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgRegionLinkNode_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgRegionLinkNode_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgRegionLinkNode_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgRegionLinkNode_3(SwigDirectorMethodgetType);
    if (SwigDerivedClassHasMethod("getValidFlag", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgRegionLinkNode_4(SwigDirectorMethodgetValidFlag);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgRegionLinkNode_5(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("setName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgRegionLinkNode_6(SwigDirectorMethodsetName);
    // clone is looked up with a by-ref parameter type, from swigMethodTypes7. A lookup using the
    // plain type would not match the ref signature.
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgRegionLinkNode_7(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("isEqual", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgRegionLinkNode_8(SwigDirectorMethodisEqual);
    if (SwigDerivedClassHasMethod("getFileName", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgRegionLinkNode_9(SwigDirectorMethodgetFileName);
    if (SwigDerivedClassHasMethod("setFileName", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgRegionLinkNode_10(SwigDirectorMethodsetFileName);
    if (SwigDerivedClassHasMethod("getFullPath", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgRegionLinkNode_11(SwigDirectorMethodgetFullPath);
    if (SwigDerivedClassHasMethod("setFullPath", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgRegionLinkNode_12(SwigDirectorMethodsetFullPath);
    if (SwigDerivedClassHasMethod("setValidFlag", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgRegionLinkNode_13(SwigDirectorMethodsetValidFlag);
    if (SwigDerivedClassHasMethod("getRelativeFileLinkFlag", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgRegionLinkNode_14(SwigDirectorMethodgetRelativeFileLinkFlag);
    if (SwigDerivedClassHasMethod("setRelativeFileLinkFlag", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgRegionLinkNode_15(SwigDirectorMethodsetRelativeFileLinkFlag);
    if (SwigDerivedClassHasMethod("getModelType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgRegionLinkNode_16(SwigDirectorMethodgetModelType);
    if (SwigDerivedClassHasMethod("setModelType", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgRegionLinkNode_17(SwigDirectorMethodsetModelType);
    if (SwigDerivedClassHasMethod("getModelTypeName", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgRegionLinkNode_18(SwigDirectorMethodgetModelTypeName);
    if (SwigDerivedClassHasMethod("setModelTypeName", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgRegionLinkNode_19(SwigDirectorMethodsetModelTypeName);
    if (SwigDerivedClassHasMethod("getModelName", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgRegionLinkNode_20(SwigDirectorMethodgetModelName);
    if (SwigDerivedClassHasMethod("setModelName", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgRegionLinkNode_21(SwigDirectorMethodsetModelName);
    if (SwigDerivedClassHasMethod("getExtendedModelTypeName", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgRegionLinkNode_22(SwigDirectorMethodgetExtendedModelTypeName);
    if (SwigDerivedClassHasMethod("setExtendedModelTypeName", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgRegionLinkNode_23(SwigDirectorMethodsetExtendedModelTypeName);
    if (SwigDerivedClassHasMethod("getExtendedModelMarkUpTypeName", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgRegionLinkNode_24(SwigDirectorMethodgetExtendedModelMarkUpTypeName);
    if (SwigDerivedClassHasMethod("setExtendedModelMarkUpTypeName", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgRegionLinkNode_25(SwigDirectorMethodsetExtendedModelMarkUpTypeName);
    if (SwigDerivedClassHasMethod("getRegionType", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDgRegionLinkNode_26(SwigDirectorMethodgetRegionType);
    if (SwigDerivedClassHasMethod("setRegionType", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDgRegionLinkNode_27(SwigDirectorMethodsetRegionType);
    if (SwigDerivedClassHasMethod("getRegionTypeName", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDgRegionLinkNode_28(SwigDirectorMethodgetRegionTypeName);
    if (SwigDerivedClassHasMethod("setRegionTypeName", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDgRegionLinkNode_29(SwigDirectorMethodsetRegionTypeName);
    if (SwigDerivedClassHasMethod("getRegionName", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDgRegionLinkNode_30(SwigDirectorMethodgetRegionName);
    if (SwigDerivedClassHasMethod("setRegionName", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDgRegionLinkNode_31(SwigDirectorMethodsetRegionName);
    if (SwigDerivedClassHasMethod("getRegionSubType", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDgRegionLinkNode_32(SwigDirectorMethodgetRegionSubType);
    if (SwigDerivedClassHasMethod("setRegionSubType", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDgRegionLinkNode_33(SwigDirectorMethodsetRegionSubType);
    if (SwigDerivedClassHasMethod("getRegionImage", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDgRegionLinkNode_34(SwigDirectorMethodgetRegionImage);
    if (SwigDerivedClassHasMethod("setRegionImage", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDgRegionLinkNode_35(SwigDirectorMethodsetRegionImage);
    // The order of the arguments is the slot order native code expects. Swapping two of them would
    // send native calls for one member to another member's callback.
    TG_Db_GlobalsPINVOKE.OdDgRegionLinkNode_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35);
  }

  /// <summary>
  /// Reports whether the member that the runtime type resolves to is declared below this class. For
  /// example, if Foo derives from OdDgRegionLinkNode and overrides getRegionName, the lookup
  /// returns Foo.getRegionName, Foo is a subclass, and the result is true. For a plain instance,
  /// the declaring type is OdDgRegionLinkNode itself, and IsSubclassOf of itself is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Searches public and non-public instance members of the most-derived type with exact
    // parameter types, so overloads with other signatures are ignored.
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is strict. A member declared in this class or in one of its bases gives false,
    // so only overrides in a derived type count.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgRegionLinkNode));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called by native code. It wraps the raw protocol class pointer with both flags false, calls
  /// the virtual queryX, and returns the result's native pointer. A null result turns into a zero
  /// pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the native descriptor pointer of whatever class descriptor the managed isA override
  /// produces.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Wraps the source pointer, with both flags false, for the managed copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      // The library's error types go back through throw_native_OdError.
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      // Any other managed exception is flattened to its ToString text and raised natively as a
      // string error, so no managed exception unwinds through native frames.
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Converts the managed enum back to the int that the native slot for getType returns.
  /// </summary>
  private int SwigDirectorMethodgetType() {
    return (int)getType();
  }

  private bool SwigDirectorMethodgetValidFlag() {
    return getValidFlag();
  }

  [return: MarshalAs (UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetName() {
    return getName();
  }

  /// <summary>
  /// Setter callbacks share one shape. They call the virtual member, then map the two input-error
  /// types and OdError to native errors, and map everything else through its text.
  /// </summary>
  private void SwigDirectorMethodsetName([MarshalAs (UnmanagedType.LPWStr)] string strName) {
    try {
      setName(strName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Native code passes one packed pointer that holds both the input node and an owner pointer that
  /// can receive a replacement. This callback must free the packed pointer before it returns.
  /// </summary>
  private bool SwigDirectorMethodclone(IntPtr pRet) {
    IntPtr pRet_Input;
    IntPtr pRet_OwnerPointer;
    // Splits the packed data into the current node pointer and the owner pointer that
    // director_callUpdateFunction uses later.
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(pRet, out pRet_Input, out pRet_OwnerPointer);
    // Wraps the input node with the same flags that the managed clone wrapper uses for a
    // replacement node.
    QUALENIX.Dgn.TG_Db.OdDgLinkNode pRet_Object = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Dgn.TG_Db.OdDgLinkNode>(pRet_Input, true, true);
    try {
      // Calls the virtual clone, which may be a managed override that assigns a different node to
      // the ref argument or clears it.
      return clone(ref pRet_Object);
    } finally {
      // getCPtr maps a null pObject to a zero pointer, so a cleared reference is also detected as
      // a change.
      IntPtr pRet_Output = OdDgLinkNode.getCPtr(pRet_Object).Handle;
      // The owner's update function is called only when the node changed, so native code is not
      // notified when the override leaves the reference alone.
      if (pRet_Input != pRet_Output) {
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(pRet_OwnerPointer, pRet_Output);
      }
      // This runs in finally, so the packed data is freed even if the managed clone throws.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(pRet);
    }
  }

  /// <summary>
  /// Wraps pObj with flags true and false, the same as the wrapper for the input node in the clone
  /// callback.
  /// </summary>
  private bool SwigDirectorMethodisEqual(IntPtr pObj) {
    return isEqual(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Dgn.TG_Db.OdDgLinkNode>(pObj, true, false));
  }

  [return: MarshalAs (UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetFileName() {
    return getFileName();
  }

  private void SwigDirectorMethodsetFileName([MarshalAs (UnmanagedType.LPWStr)] string strFileName) {
    try {
      setFileName(strFileName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  [return: MarshalAs (UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetFullPath() {
    return getFullPath();
  }

  private void SwigDirectorMethodsetFullPath([MarshalAs (UnmanagedType.LPWStr)] string strPath) {
    try {
      setFullPath(strPath);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodsetValidFlag(bool bSet) {
    try {
      setValidFlag(bSet);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private bool SwigDirectorMethodgetRelativeFileLinkFlag() {
    return getRelativeFileLinkFlag();
  }

  private void SwigDirectorMethodsetRelativeFileLinkFlag(bool bSet) {
    try {
      setRelativeFileLinkFlag(bSet);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Converts the model enum to the int form that delegate type 16 returns.
  /// </summary>
  private int SwigDirectorMethodgetModelType() {
    return (int)getModelType();
  }

  /// <summary>
  /// The int from native code is cast to the model enum without validation before the override
  /// receives it.
  /// </summary>
  private void SwigDirectorMethodsetModelType(int uType) {
    try {
      // The cast targets the model enum because the setModelType lookup in swigMethodTypes17 was
      // keyed on that enum type. An override taking an int would not have been detected.
      setModelType((QUALENIX.Dgn.TG_Db.OdDgModelLinkNode_OdDgModelLinkNodeType)uType);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  [return: MarshalAs (UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetModelTypeName() {
    return getModelTypeName();
  }

  private void SwigDirectorMethodsetModelTypeName([MarshalAs (UnmanagedType.LPWStr)] string strModelTypeName) {
    try {
      setModelTypeName(strModelTypeName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  [return: MarshalAs (UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetModelName() {
    return getModelName();
  }

  private void SwigDirectorMethodsetModelName([MarshalAs (UnmanagedType.LPWStr)] string strModelName) {
    try {
      setModelName(strModelName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  [return: MarshalAs (UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetExtendedModelTypeName() {
    return getExtendedModelTypeName();
  }

  private void SwigDirectorMethodsetExtendedModelTypeName([MarshalAs (UnmanagedType.LPWStr)] string strTypeName) {
    try {
      setExtendedModelTypeName(strTypeName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  [return: MarshalAs (UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetExtendedModelMarkUpTypeName() {
    return getExtendedModelMarkUpTypeName();
  }

  private void SwigDirectorMethodsetExtendedModelMarkUpTypeName([MarshalAs (UnmanagedType.LPWStr)] string strTypeName) {
    try {
      setExtendedModelMarkUpTypeName(strTypeName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the region enum as the int that delegate type 26 expects.
  /// </summary>
  private int SwigDirectorMethodgetRegionType() {
    return (int)getRegionType();
  }

  /// <summary>
  /// Receives the region type as an int and casts it, unchecked, to the region enum for the
  /// override.
  /// </summary>
  private void SwigDirectorMethodsetRegionType(int uType) {
    try {
      setRegionType((QUALENIX.Dgn.TG_Db.OdDgRegionLinkNode_OdDgRegionLinkNodeType)uType);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  [return: MarshalAs (UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetRegionTypeName() {
    return getRegionTypeName();
  }

  private void SwigDirectorMethodsetRegionTypeName([MarshalAs (UnmanagedType.LPWStr)] string strRegionTypeName) {
    try {
      setRegionTypeName(strRegionTypeName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  [return: MarshalAs (UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetRegionName() {
    return getRegionName();
  }

  private void SwigDirectorMethodsetRegionName([MarshalAs (UnmanagedType.LPWStr)] string strRegionName) {
    try {
      setRegionName(strRegionName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  [return: MarshalAs (UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetRegionSubType() {
    return getRegionSubType();
  }

  private void SwigDirectorMethodsetRegionSubType([MarshalAs (UnmanagedType.LPWStr)] string strTypeName) {
    try {
      setRegionSubType(strTypeName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the region image string from the virtual member, marshaled as LPWStr.
  /// </summary>
  [return: MarshalAs (UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetRegionImage() {
    return getRegionImage();
  }

  /// <summary>
  /// This is the last setter callback, slot 35, and it uses the same exception mapping as the other
  /// setters.
  /// </summary>
  private void SwigDirectorMethodsetRegionImage([MarshalAs (UnmanagedType.LPWStr)] string strRegionImage) {
    try {
      setRegionImage(strRegionImage);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Each array lists the exact parameter types used to find an override of member n. An empty
  /// array matches only the parameterless form. If a signature changes, the array must change with
  /// it, or the lookup will not find that member.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(string) };
  /// <summary>
  /// MakeByRefType matches clone's ref parameter. With a plain OdDgLinkNode the lookup would search
  /// for a different signature.
  /// </summary>
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] { typeof(OdDgLinkNode).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(OdDgLinkNode) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(bool) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(bool) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
  /// <summary>
  /// Uses the model enum type so that the lookup matches the setModelType signature declared in
  /// this class.
  /// </summary>
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(OdDgModelLinkNode_OdDgModelLinkNodeType) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] {  };
  /// <summary>
  /// Uses the region enum type, which matches the parameter of setRegionType.
  /// </summary>
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(OdDgRegionLinkNode_OdDgRegionLinkNodeType) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes29 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes30 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes31 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes32 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes33 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes34 = new global::System.Type[] {  };
  /// <summary>
  /// This is the final slot, 35, and it pairs with swigDelegate35 and the last argument of
  /// director_connect.
  /// </summary>
  private static global::System.Type[] swigMethodTypes35 = new global::System.Type[] { typeof(string) };
}

}
