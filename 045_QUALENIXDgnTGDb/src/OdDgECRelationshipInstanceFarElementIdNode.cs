/*
 * Wraps a native relationship-instance node that carries an element id, an xref id and an index,
 * and exposes it to .NET through calls on TG_Db_GlobalsPINVOKE. Each call passes the stored native
 * pointer, then checks SWIGPendingException and rethrows any error the native side recorded during
 * the call. Subclasses can override the virtual members: the parameterless constructor uses
 * reflection to find which overrides exist and hands native code one delegate for each, so native
 * virtual calls come back into managed code. Dispose deletes the native object only while this
 * wrapper still owns it.
 */
namespace QUALENIX.Dgn.TG_Db {
using System;
using System.Runtime.InteropServices;

public class OdDgECRelationshipInstanceFarElementIdNode : OdDgECRelationshipInstanceNode {
  /// <summary>
  /// Pointer to this class's native object, kept apart from the base class's copy so that each
  /// level holds a pointer typed for its own native class. Dispose resets it to zero, which later
  /// Dispose calls check.
  /// </summary>
  new private HandleRef swigCPtr;
  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object. The base receives the pointer
  /// after OdDgECRelationshipInstanceFarElementIdNode_SWIGUpcast converts it, while this class
  /// keeps cPtr exactly as passed in.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgECRelationshipInstanceFarElementIdNode(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceFarElementIdNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a handle holding IntPtr.Zero, so a null argument reaches native code as
  /// a null pointer and not as a NullReferenceException.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgECRelationshipInstanceFarElementIdNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock on this stops two concurrent Dispose calls from both reaching the delete. The handle
  /// is set to zero whether or not this wrapper owned the object, so a second call skips the whole
  /// block. base.Dispose runs in every case, including when the handle was already zero, so the
  /// base always releases its own pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete, so even if the delete fails, a later
          // call cannot try to delete the same object again.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgECRelationshipInstanceFarElementIdNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passes the native pointer of pObj to the native cast and wraps whatever pointer comes back. A
  /// null pObj is sent as a zero pointer through getCPtr. Any error recorded by the native cast is
  /// thrown only after the wrapper is built.
  /// </summary>
  public static OdDgECRelationshipInstanceFarElementIdNode cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgECRelationshipInstanceFarElementIdNode ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECRelationshipInstanceFarElementIdNode>(TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceFarElementIdNode_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and declared with new, so it hides the base class's desc and returns the class
  /// descriptor for this native type, not for the base.
  /// </summary>
  new public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceFarElementIdNode_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a subclass overrides isA, the explicit native entry is called and not the virtual one. That
  /// way a call to base.isA() from inside the override reaches the native implementation and does
  /// not dispatch back through the delegate into the same override.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceFarElementIdNode_isASwigExplicitOdDgECRelationshipInstanceFarElementIdNode(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceFarElementIdNode_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses between the two native entries the same way isA does, so that base.queryX(...) called
  /// from an override runs the native code and does not loop back into the override. A null
  /// protocolClass is passed on as a zero pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceFarElementIdNode_queryXSwigExplicitOdDgECRelationshipInstanceFarElementIdNode(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceFarElementIdNode_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static factory: native code creates the object, and the result is wrapped with the same flags
  /// that cast uses. Unlike the public constructor, it connects no callback delegates.
  /// </summary>
  public static OdDgECRelationshipInstanceFarElementIdNode createObject() {
    OdDgECRelationshipInstanceFarElementIdNode ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECRelationshipInstanceFarElementIdNode>(TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceFarElementIdNode_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the 64-bit xref id straight from the native object; nothing is cached on the managed
  /// side. A subclass override of this member is also what native code reaches through the
  /// getXRefId callback.
  /// </summary>
  public virtual ulong getXRefId() {
    ulong ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceFarElementIdNode_getXRefId(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value is passed through unchanged. Any rejection by native code surfaces here as an
  /// exception once the call has returned.
  /// </summary>
  public virtual void setXRefId(ulong uId) {
    TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceFarElementIdNode_setXRefId(swigCPtr, uId);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the 32-bit index from the native object, using the same pending-exception check as the
  /// other accessors.
  /// </summary>
  public virtual uint getIndex() {
    uint ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceFarElementIdNode_getIndex(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the index through without any range check on the managed side.
  /// </summary>
  public virtual void setIndex(uint uIndex) {
    TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceFarElementIdNode_setIndex(swigCPtr, uIndex);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the 64-bit element id held by the native object.
  /// </summary>
  public virtual ulong getElementId() {
    ulong ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceFarElementIdNode_getElementId(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value goes to native code unchanged. A native error is rethrown after the call, so the
  /// managed caller sees it as an exception.
  /// </summary>
  public virtual void setElementId(ulong uElmId) {
    TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceFarElementIdNode_setElementId(swigCPtr, uElmId);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer and not a wrapper, so it can be called with no wrapper instance at hand.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceFarElementIdNode_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native object is created and owned by this wrapper. The pending-exception check runs
  /// before the delegates are connected, so a failed construction throws before any callback is
  /// registered. The delegates created by SwigDirectorConnect are kept only in this object's
  /// fields, and the instance is then passed to DelegateHolder.OnHoldSwigDirectorDelegates.
  /// </summary>
  public OdDgECRelationshipInstanceFarElementIdNode() : this(TG_Db_GlobalsPINVOKE.new_OdDgECRelationshipInstanceFarElementIdNode(), true) {
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdDgECRelationshipInstanceFarElementIdNode>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  private object locker = new object();

  /// <summary>
  /// One delegate type for each virtual member that native code may call back into. Index N here
  /// matches swigDelegateN, swigMethodTypesN and position N in the director_connect argument list,
  /// so all four must be kept in step. Native objects travel as IntPtr, and strings as
  /// null-terminated UTF-16 (LPWStr).
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_1();
  public delegate IntPtr SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_2();
  public delegate void SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_3(IntPtr pSource);
  /// <summary>
  /// getType is carried as an int because its enum value crosses the native boundary as a plain
  /// integer.
  /// </summary>
  public delegate int SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_4();
  public delegate bool SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_5();
  public delegate bool SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_6();
  public delegate bool SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_7();
  /// <summary>
  /// The returned string is marshalled to native code as LPWStr.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate String SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_8();
  public delegate void SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_9([MarshalAs(UnmanagedType.LPWStr)] string strName);
  public delegate ushort SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_10();
  public delegate void SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_11(ushort uIndex);
  public delegate uint SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_12();
  public delegate void SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_13(uint uIndex);
  public delegate ulong SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_14();
  public delegate void SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_15(ulong uValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate String SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_16();
  public delegate void SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_17([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  public delegate ulong SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_18();
  public delegate void SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_19(ulong uElmId);
  public delegate IntPtr SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_20();
  public delegate bool SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_21();
  public delegate bool SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_22(IntPtr pObj);
  public delegate ulong SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_23();
  public delegate void SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_24(ulong uId);
  public delegate uint SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_25();
  public delegate void SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_26(uint uIndex);

  /// <summary>
  /// Each field is set only when the matching member is overridden and otherwise stays null. The
  /// null is still passed in its slot to director_connect.
  /// </summary>
  private SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_0 swigDelegate0;
  private SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_1 swigDelegate1;
  private SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_2 swigDelegate2;
  private SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_3 swigDelegate3;
  private SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_4 swigDelegate4;
  private SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_5 swigDelegate5;
  private SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_6 swigDelegate6;
  private SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_7 swigDelegate7;
  private SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_8 swigDelegate8;
  private SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_9 swigDelegate9;
  private SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_10 swigDelegate10;
  private SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_11 swigDelegate11;
  private SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_12 swigDelegate12;
  private SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_13 swigDelegate13;
  private SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_14 swigDelegate14;
  private SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_15 swigDelegate15;
  private SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_16 swigDelegate16;
  private SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_17 swigDelegate17;
  private SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_18 swigDelegate18;
  private SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_19 swigDelegate19;
  private SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_20 swigDelegate20;
  private SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_21 swigDelegate21;
  private SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_22 swigDelegate22;
  private SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_23 swigDelegate23;
  private SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_24 swigDelegate24;
  private SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_25 swigDelegate25;
  private SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_26 swigDelegate26;

  /// <summary>
  /// Each of the 27 members, indexes 0 to 26, is checked for an override, and only overridden
  /// members get a delegate. The 27 delegates are then passed by position in a single native call,
  /// so adding, removing or reordering a member means changing the delegate type, the field, the
  /// type array and the argument position together.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getType", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_4(SwigDirectorMethodgetType);
    if (SwigDerivedClassHasMethod("getUseHandlerNameFlag", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_5(SwigDirectorMethodgetUseHandlerNameFlag);
    if (SwigDerivedClassHasMethod("getUseExtendedValueFlag", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_6(SwigDirectorMethodgetUseExtendedValueFlag);
    if (SwigDerivedClassHasMethod("getUseDataStringFlag", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_7(SwigDirectorMethodgetUseDataStringFlag);
    if (SwigDerivedClassHasMethod("getHandlerName", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_8(SwigDirectorMethodgetHandlerName);
    if (SwigDerivedClassHasMethod("setHandlerName", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_9(SwigDirectorMethodsetHandlerName);
    if (SwigDerivedClassHasMethod("getLocalIndexExtValue", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_10(SwigDirectorMethodgetLocalIndexExtValue);
    if (SwigDerivedClassHasMethod("setLocalIndexExtValue", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_11(SwigDirectorMethodsetLocalIndexExtValue);
    if (SwigDerivedClassHasMethod("getLocalIndexValue", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_12(SwigDirectorMethodgetLocalIndexValue);
    if (SwigDerivedClassHasMethod("setLocalIndexValue", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_13(SwigDirectorMethodsetLocalIndexValue);
    if (SwigDerivedClassHasMethod("getExtendedValue", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_14(SwigDirectorMethodgetExtendedValue);
    if (SwigDerivedClassHasMethod("setExtendedValue", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_15(SwigDirectorMethodsetExtendedValue);
    if (SwigDerivedClassHasMethod("getDataString", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_16(SwigDirectorMethodgetDataString);
    if (SwigDerivedClassHasMethod("setDataString", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_17(SwigDirectorMethodsetDataString);
    if (SwigDerivedClassHasMethod("getElementId", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_18(SwigDirectorMethodgetElementId);
    if (SwigDerivedClassHasMethod("setElementId", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_19(SwigDirectorMethodsetElementId);
    if (SwigDerivedClassHasMethod("getOwner", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_20(SwigDirectorMethodgetOwner);
    if (SwigDerivedClassHasMethod("isModified", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_21(SwigDirectorMethodisModified);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_22(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getXRefId", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_23(SwigDirectorMethodgetXRefId);
    if (SwigDerivedClassHasMethod("setXRefId", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_24(SwigDirectorMethodsetXRefId);
    if (SwigDerivedClassHasMethod("getIndex", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_25(SwigDirectorMethodgetIndex);
    if (SwigDerivedClassHasMethod("setIndex", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDgECRelationshipInstanceFarElementIdNode_26(SwigDirectorMethodsetIndex);
    TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceFarElementIdNode_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26);
  }

  /// <summary>
  /// GetMethod looks for an instance method, public or not, whose parameter types exactly match
  /// methodTypes, and returns the most-derived declaration. IsSubclassOf is strict, so a method
  /// declared in this class or in a base gives false. For example, for a class Foo derived from
  /// this one that overrides getIndex(), DeclaringType is Foo and the result is true. For a plain
  /// instance it is this class and the result is false. Every name and type list must resolve to a
  /// method, because DeclaringType is read without a null check.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgECRelationshipInstanceFarElementIdNode));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the incoming native class pointer, calls the virtual queryX (which reaches the subclass
  /// override) and returns the native handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Calls the virtual clone and returns the result's native handle to the caller on the native
  /// side.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Any exception is caught here and turned into a native error through TG_Db_Globals, so it does
  /// not unwind across native frames. The more specific input exceptions are listed before OdError
  /// so that each is caught by its own clause. Any other exception is forwarded as its ToString()
  /// text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Casts the enum result to int to fit the delegate's return type.
  /// </summary>
  private int SwigDirectorMethodgetType() {
    return (int)getType();
  }

  /// <summary>
  /// The three flag callbacks only forward the override's result. They have no catch block, unlike
  /// the setter callbacks.
  /// </summary>
  private bool SwigDirectorMethodgetUseHandlerNameFlag() {
    return getUseHandlerNameFlag();
  }

  private bool SwigDirectorMethodgetUseExtendedValueFlag() {
    return getUseExtendedValueFlag();
  }

  private bool SwigDirectorMethodgetUseDataStringFlag() {
    return getUseDataStringFlag();
  }

  /// <summary>
  /// The override's string is returned to native code as LPWStr.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private String SwigDirectorMethodgetHandlerName() {
    return getHandlerName();
  }

  /// <summary>
  /// Exceptions from the override are converted into native errors in the same way as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetHandlerName([MarshalAs(UnmanagedType.LPWStr)] string strName) {
    try {
      setHandlerName(strName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the 16-bit local index extension value from the override.
  /// </summary>
  private ushort SwigDirectorMethodgetLocalIndexExtValue() {
    return getLocalIndexExtValue();
  }

  /// <summary>
  /// Takes the 16-bit value, matching the ushort in swigMethodTypes11, and converts exceptions the
  /// same way as the other setters.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndexExtValue(ushort uIndex) {
    try {
      setLocalIndexExtValue(uIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the 32-bit local index value from the override.
  /// </summary>
  private uint SwigDirectorMethodgetLocalIndexValue() {
    return getLocalIndexValue();
  }

  /// <summary>
  /// Forwards the 32-bit index and turns any exception into a native error.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndexValue(uint uIndex) {
    try {
      setLocalIndexValue(uIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the 64-bit extended value from the override.
  /// </summary>
  private ulong SwigDirectorMethodgetExtendedValue() {
    return getExtendedValue();
  }

  /// <summary>
  /// Forwards the 64-bit value and turns any exception into a native error.
  /// </summary>
  private void SwigDirectorMethodsetExtendedValue(ulong uValue) {
    try {
      setExtendedValue(uValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The data string goes back to native code as LPWStr.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private String SwigDirectorMethodgetDataString() {
    return getDataString();
  }

  /// <summary>
  /// The incoming LPWStr is marshalled to a managed string before the override is called.
  /// Exceptions are converted as in the other setters.
  /// </summary>
  private void SwigDirectorMethodsetDataString([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setDataString(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Lets native code read the element id through a subclass override of getElementId.
  /// </summary>
  private ulong SwigDirectorMethodgetElementId() {
    return getElementId();
  }

  /// <summary>
  /// Forwards the new element id to the override and converts any exception into a native error.
  /// </summary>
  private void SwigDirectorMethodsetElementId(ulong uElmId) {
    try {
      setElementId(uElmId);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the native handle of the owning element, got through OdDgElement.getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetOwner() {
    return OdDgElement.getCPtr(getOwner()).Handle;
  }

  /// <summary>
  /// Forwards the override's modified flag unchanged.
  /// </summary>
  private bool SwigDirectorMethodisModified() {
    return isModified();
  }

  /// <summary>
  /// Wraps the incoming pointer as the base node type before calling isEqualTo. The flags passed to
  /// GetRXObject here differ from those used in the other callbacks.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECRelationshipInstanceNode>(pObj, true, false));
  }

  /// <summary>
  /// Lets native code read the xref id through a subclass override.
  /// </summary>
  private ulong SwigDirectorMethodgetXRefId() {
    return getXRefId();
  }

  /// <summary>
  /// Forwards the xref id to the override and turns any exception into a native error.
  /// </summary>
  private void SwigDirectorMethodsetXRefId(ulong uId) {
    try {
      setXRefId(uId);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Lets native code read the index through a subclass override.
  /// </summary>
  private uint SwigDirectorMethodgetIndex() {
    return getIndex();
  }

  /// <summary>
  /// Forwards the index to the override and turns any exception into a native error.
  /// </summary>
  private void SwigDirectorMethodsetIndex(uint uIndex) {
    try {
      setIndex(uIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Exact parameter lists that SwigDerivedClassHasMethod uses to pick one overload. An empty array
  /// matches only the parameterless form. For example, swigMethodTypes11 holds ushort, so only
  /// setLocalIndexExtValue(ushort) counts as an override for delegate 11.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] {  };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] {  };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] {  };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(String) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(ushort) };
  private static Type[] swigMethodTypes12 = new Type[] {  };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes14 = new Type[] {  };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(ulong) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(String) };
  private static Type[] swigMethodTypes18 = new Type[] {  };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(ulong) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  /// <summary>
  /// The parameter type is the base node class, so an override of isEqualTo must take
  /// OdDgECRelationshipInstanceNode to be detected.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(OdDgECRelationshipInstanceNode) };
  private static Type[] swigMethodTypes23 = new Type[] {  };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(ulong) };
  private static Type[] swigMethodTypes25 = new Type[] {  };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(uint) };
}

}
