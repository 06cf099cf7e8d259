/*
 * Wraps a native file-description object behind a handle. It forwards each public call to a native
 * entry point, then throws any exception the native side left pending. For overridable methods it
 * uses reflection to see whether the runtime type is a managed subclass that overrides the method,
 * and picks between two native entry points on that basis. The public constructor connects
 * callbacks: it builds a delegate for each method a subclass overrides and hands all 32 slots to
 * native code, so native virtual calls reach the managed overrides. Each callback turns raw
 * pointers into wrappers, calls the managed method and returns a raw handle.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Each instance holds two pointers. The base class keeps the upcast pointer and this class keeps
/// the original one in swigCPtr; every native call here passes swigCPtr.
/// </summary>
public class OdDAI_FileDescription : OdDAI_ApplicationInstance {
  /// <summary>
  /// A HandleRef keeps this wrapper reachable while a native call that receives the pointer is
  /// running. Dispose replaces it with a zero handle, which makes later disposal a no-op.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The callback signatures follow one pattern: objects cross as raw IntPtr, enums cross as int,
  /// and names cross as string. Numbers 0 to 31 match the swigMethodTypes arrays and the
  /// swigDelegate fields with the same suffix.
  /// </summary>
  public delegate System.IntPtr
      SwigDelegateOdDAI_FileDescription_0(System.IntPtr protocolClass);
  public delegate System.IntPtr SwigDelegateOdDAI_FileDescription_1();
  public delegate void SwigDelegateOdDAI_FileDescription_2(System.IntPtr pSource);
  public delegate int SwigDelegateOdDAI_FileDescription_3();
  public delegate bool SwigDelegateOdDAI_FileDescription_4();
  public delegate System.IntPtr SwigDelegateOdDAI_FileDescription_5();
  public delegate void SwigDelegateOdDAI_FileDescription_6(System.IntPtr pGsNode);
  public delegate System.IntPtr SwigDelegateOdDAI_FileDescription_7();
  public delegate void SwigDelegateOdDAI_FileDescription_8(System.IntPtr arg0);
  public delegate uint SwigDelegateOdDAI_FileDescription_9(System.IntPtr vd);
  public delegate uint SwigDelegateOdDAI_FileDescription_10();
  public delegate System.IntPtr SwigDelegateOdDAI_FileDescription_11();
  public delegate bool
      SwigDelegateOdDAI_FileDescription_12(string entityName);
  public delegate bool SwigDelegateOdDAI_FileDescription_13(System.IntPtr entityDef);
  public delegate bool
      SwigDelegateOdDAI_FileDescription_14(string entityName);
  public delegate bool SwigDelegateOdDAI_FileDescription_15(System.IntPtr entityDef);
  public delegate System.IntPtr SwigDelegateOdDAI_FileDescription_16();
  public delegate System.IntPtr
      SwigDelegateOdDAI_FileDescription_17(string attrName);
  public delegate bool
      SwigDelegateOdDAI_FileDescription_18(string explicitAttrName);
  public delegate bool SwigDelegateOdDAI_FileDescription_19(System.IntPtr attribute);
  public delegate void SwigDelegateOdDAI_FileDescription_20();
  public delegate void SwigDelegateOdDAI_FileDescription_21();
  public delegate bool SwigDelegateOdDAI_FileDescription_22(
      string explicitAttrName, System.IntPtr val);
  public delegate bool SwigDelegateOdDAI_FileDescription_23(
      System.IntPtr explicitAttr, System.IntPtr val);
  public delegate void SwigDelegateOdDAI_FileDescription_24(string explicitAttrName);
  public delegate int SwigDelegateOdDAI_FileDescription_25(System.IntPtr otherInstance);
  public delegate void SwigDelegateOdDAI_FileDescription_26(System.IntPtr otherInstance);
  public delegate bool SwigDelegateOdDAI_FileDescription_27(System.IntPtr otherInstance);
  public delegate System.IntPtr SwigDelegateOdDAI_FileDescription_28();
  public delegate bool SwigDelegateOdDAI_FileDescription_29(int entityType);
  public delegate bool SwigDelegateOdDAI_FileDescription_30(int entityType);
  public delegate int SwigDelegateOdDAI_FileDescription_31();
  /// <summary>
  /// The delegates are kept in fields so the garbage collector cannot reclaim them while native
  /// code still holds their function pointers. A field stays null when its method is not
  /// overridden, and null is what gets passed to native code.
  /// </summary>
  private SwigDelegateOdDAI_FileDescription_0 swigDelegate0;
  private SwigDelegateOdDAI_FileDescription_1 swigDelegate1;
  private SwigDelegateOdDAI_FileDescription_2 swigDelegate2;
  private SwigDelegateOdDAI_FileDescription_3 swigDelegate3;
  private SwigDelegateOdDAI_FileDescription_4 swigDelegate4;
  private SwigDelegateOdDAI_FileDescription_5 swigDelegate5;
  private SwigDelegateOdDAI_FileDescription_6 swigDelegate6;
  private SwigDelegateOdDAI_FileDescription_7 swigDelegate7;
  private SwigDelegateOdDAI_FileDescription_8 swigDelegate8;
  private SwigDelegateOdDAI_FileDescription_9 swigDelegate9;
  private SwigDelegateOdDAI_FileDescription_10 swigDelegate10;
  private SwigDelegateOdDAI_FileDescription_11 swigDelegate11;
  private SwigDelegateOdDAI_FileDescription_12 swigDelegate12;
  private SwigDelegateOdDAI_FileDescription_13 swigDelegate13;
  private SwigDelegateOdDAI_FileDescription_14 swigDelegate14;
  private SwigDelegateOdDAI_FileDescription_15 swigDelegate15;
  private SwigDelegateOdDAI_FileDescription_16 swigDelegate16;
  private SwigDelegateOdDAI_FileDescription_17 swigDelegate17;
  private SwigDelegateOdDAI_FileDescription_18 swigDelegate18;
  private SwigDelegateOdDAI_FileDescription_19 swigDelegate19;
  private SwigDelegateOdDAI_FileDescription_20 swigDelegate20;
  private SwigDelegateOdDAI_FileDescription_21 swigDelegate21;
  private SwigDelegateOdDAI_FileDescription_22 swigDelegate22;
  private SwigDelegateOdDAI_FileDescription_23 swigDelegate23;
  private SwigDelegateOdDAI_FileDescription_24 swigDelegate24;
  private SwigDelegateOdDAI_FileDescription_25 swigDelegate25;
  private SwigDelegateOdDAI_FileDescription_26 swigDelegate26;
  private SwigDelegateOdDAI_FileDescription_27 swigDelegate27;
  private SwigDelegateOdDAI_FileDescription_28 swigDelegate28;
  private SwigDelegateOdDAI_FileDescription_29 swigDelegate29;
  private SwigDelegateOdDAI_FileDescription_30 swigDelegate30;
  private SwigDelegateOdDAI_FileDescription_31 swigDelegate31;

  /// <summary>
  /// The base class is built with the upcast pointer, while this class stores the pointer it was
  /// given. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(
      global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_FileDescription(IntPtr cPtr, bool cMemoryOwn)
      : base(sdai_GlobalsPINVOKE.OdDAI_FileDescription_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null into a native call sends a null pointer
  /// rather than throwing.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(
      global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_FileDescription obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  object locker = new object();

  /// <summary>
  /// Runs under a lock on the instance. Native deletion happens only when the handle is non-zero
  /// and this wrapper owns the memory. The base Dispose runs in every case.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so a repeated Dispose, or one
          // reached through the base class, cannot delete the same native object twice.
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_FileDescription(swigCPtr);
        }
        // The handle is zeroed even when this wrapper does not own the memory, so later calls
        // through getCPtr pass a null pointer instead of a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }


  /// <summary>
  /// The static desc hides the inherited one with new. It returns the native class descriptor for
  /// this type, fetched without an instance.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_FileDescription_desc(), false, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA, calling the virtual native entry would route back
  /// through the connected delegate into that override. The explicitly qualified native entry is
  /// used then, to reach this class's own implementation. Without a subclass override, the ordinary
  /// virtual entry is called.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? sdai_GlobalsPINVOKE.OdDAI_FileDescription_isASwigExplicitOdDAI_FileDescription(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_FileDescription_isA(swigCPtr), false, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Uses the same explicit-or-virtual choice as isA, with swigMethodTypes0 picking the overload
  /// that takes one OdRxClass. The protocol class crosses as a raw handle.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? sdai_GlobalsPINVOKE.OdDAI_FileDescription_queryXSwigExplicitOdDAI_FileDescription(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_FileDescription_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Static and instance-free: it passes only the entity's handle to native code, then throws any
  /// pending exception.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    sdai_GlobalsPINVOKE.OdDAI_FileDescription_initEntity(OdDAI_Entity.getCPtr(entity));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Casting is done by native code on the object's handle; the result is wrapped as an
  /// OdDAI_FileDescription.
  /// </summary>
  public static OdDAI_FileDescription cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      OdDAI_FileDescription ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_FileDescription>(sdai_GlobalsPINVOKE.OdDAI_FileDescription_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// The caller supplies the string array instead of receiving one back, and only its handle is
  /// passed to the native call. The same holds for setDescription.
  /// </summary>
  public void getDescription(QUALENIX.Kernel.TD_RootIntegrated.OdAnsiStringArray aggregate) {
    sdai_GlobalsPINVOKE.OdDAI_FileDescription_getDescription(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdAnsiStringArray.getCPtr(aggregate));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDescription(QUALENIX.Kernel.TD_RootIntegrated.OdAnsiStringArray aggregate) {
    sdai_GlobalsPINVOKE.OdDAI_FileDescription_setDescription(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdAnsiStringArray.getCPtr(aggregate));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The string comes straight from the native call. It is returned only after the
  /// pending-exception check, so a failed native call throws instead of returning.
  /// </summary>
  public string getImplementationLevel() {
    string ret = sdai_GlobalsPINVOKE.OdDAI_FileDescription_getImplementationLevel(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setImplementationLevel(string ImplementationLevel) {
    sdai_GlobalsPINVOKE.OdDAI_FileDescription_setImplementationLevel(swigCPtr, ImplementationLevel);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum crosses as its underlying int. swigMethodTypes29 picks this enum overload out of the
  /// isKindOf overloads that take a string or an OdDAI_Entity.
  /// </summary>
  public virtual bool isKindOf(OdDAI_OdHeaderEntityType entityType) {
    bool ret = SwigDerivedClassHasMethod("isKindOf", swigMethodTypes29) ? sdai_GlobalsPINVOKE.OdDAI_FileDescription_isKindOfSwigExplicitOdDAI_FileDescription(swigCPtr, (int)entityType) : sdai_GlobalsPINVOKE.OdDAI_FileDescription_isKindOf(swigCPtr, (int)entityType);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows isKindOf, with swigMethodTypes30 picking the overload that takes an
  /// OdDAI_OdHeaderEntityType.
  /// </summary>
  public virtual bool isInstanceOf(OdDAI_OdHeaderEntityType entityType) {
    bool ret = SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes30) ? sdai_GlobalsPINVOKE.OdDAI_FileDescription_isInstanceOfSwigExplicitOdDAI_FileDescription(swigCPtr, (int)entityType) : sdai_GlobalsPINVOKE.OdDAI_FileDescription_isInstanceOf(swigCPtr, (int)entityType);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdDAI_Entity getInstanceType() {
      OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? sdai_GlobalsPINVOKE.OdDAI_FileDescription_getInstanceTypeSwigExplicitOdDAI_FileDescription(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_FileDescription_getInstanceType(swigCPtr), false, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Native code returns a plain int, and the cast to the enum comes only after the
  /// pending-exception check.
  /// </summary>
  public virtual OdDAI_OdHeaderEntityType type() {
    int ret = SwigDerivedClassHasMethod("type", swigMethodTypes31) ? sdai_GlobalsPINVOKE.OdDAI_FileDescription_typeSwigExplicitOdDAI_FileDescription(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_FileDescription_type(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // An int with no matching named enum member still casts without error and keeps its numeric
    // value.
    return (OdDAI_OdHeaderEntityType)ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The returned value is wrapped without taking ownership.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? sdai_GlobalsPINVOKE.OdDAI_FileDescription_getAttrSwigExplicitOdDAI_FileDescription(swigCPtr, attrName) : sdai_GlobalsPINVOKE.OdDAI_FileDescription_getAttr(swigCPtr, attrName), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The void form of the explicit-or-virtual choice: one of the two native entry points is called,
  /// then pending exceptions are checked.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      sdai_GlobalsPINVOKE.OdDAI_FileDescription_unsetAttrSwigExplicitOdDAI_FileDescription(swigCPtr, explicitAttrName);
    else
      sdai_GlobalsPINVOKE.OdDAI_FileDescription_unsetAttr(swigCPtr, explicitAttrName);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? sdai_GlobalsPINVOKE.OdDAI_FileDescription_testAttrSwigExplicitOdDAI_FileDescription(swigCPtr, explicitAttrName) : sdai_GlobalsPINVOKE.OdDAI_FileDescription_testAttr(swigCPtr, explicitAttrName);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value crosses as its handle only. swigMethodTypes22 pins the string-named overload apart
  /// from the one taking an OdDAI_ExplicitAttribute.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? sdai_GlobalsPINVOKE.OdDAI_FileDescription_putAttrSwigExplicitOdDAI_FileDescription(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : sdai_GlobalsPINVOKE.OdDAI_FileDescription_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and takes a raw pointer rather than a wrapper, so it can query the native class name of
  /// an object before any wrapper exists for it.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_FileDescription_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native object through its factory and wraps it. Unlike the public constructor, it
  /// does not call SwigDirectorConnect, so native virtual calls on the result are not routed into
  /// managed overrides.
  /// </summary>
  public static OdDAI_FileDescription createObject() {
      OdDAI_FileDescription ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_FileDescription>(sdai_GlobalsPINVOKE.OdDAI_FileDescription_createObject(), true, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// The native object is created first and owned by this wrapper. The constructor chained to with
  /// this(...) sets up swigCPtr before the body runs, which SwigDirectorConnect needs.
  /// </summary>
  public OdDAI_FileDescription() : this(sdai_GlobalsPINVOKE.new_OdDAI_FileDescription(), true) {
    // The pending-exception check comes before connecting callbacks, so a failed native
    // construction throws before any delegate is handed over.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after swigCPtr is set, because the connect call passes it to native code. GetType()
    // here already returns the most-derived managed type, so subclass overrides are detected.
    SwigDirectorConnect();

    // The instance is handed to the kernel DelegateHolder together with its callback delegates.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// For each of the 32 overridable methods, a delegate is built only when the runtime type
  /// overrides it. For example, a subclass that overrides only isA gets swigDelegate1 and 31 null
  /// slots.
  /// </summary>
  private
  void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAI_FileDescription_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_FileDescription_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 =
          new SwigDelegateOdDAI_FileDescription_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 =
          new SwigDelegateOdDAI_FileDescription_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 =
          new SwigDelegateOdDAI_FileDescription_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDAI_FileDescription_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 =
          new SwigDelegateOdDAI_FileDescription_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDAI_FileDescription_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 =
          new SwigDelegateOdDAI_FileDescription_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 =
          new SwigDelegateOdDAI_FileDescription_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 =
          new SwigDelegateOdDAI_FileDescription_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 =
          new SwigDelegateOdDAI_FileDescription_11(SwigDirectorMethodowningModel);
    // Overloads that share a name are checked separately by parameter types. isInstanceOf is
    // checked three times, with string, OdDAI_Entity and OdDAI_OdHeaderEntityType, so each
    // overridden overload gets its own slot.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 =
          new SwigDelegateOdDAI_FileDescription_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 =
          new SwigDelegateOdDAI_FileDescription_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 =
          new SwigDelegateOdDAI_FileDescription_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 =
          new SwigDelegateOdDAI_FileDescription_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 =
          new SwigDelegateOdDAI_FileDescription_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 =
          new SwigDelegateOdDAI_FileDescription_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 =
          new SwigDelegateOdDAI_FileDescription_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 =
          new SwigDelegateOdDAI_FileDescription_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 =
          new SwigDelegateOdDAI_FileDescription_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 =
          new SwigDelegateOdDAI_FileDescription_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 =
          new SwigDelegateOdDAI_FileDescription_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 =
          new SwigDelegateOdDAI_FileDescription_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 =
          new SwigDelegateOdDAI_FileDescription_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 =
          new SwigDelegateOdDAI_FileDescription_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 =
          new SwigDelegateOdDAI_FileDescription_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 =
          new SwigDelegateOdDAI_FileDescription_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 =
          new SwigDelegateOdDAI_FileDescription_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes29))
      swigDelegate29 =
          new SwigDelegateOdDAI_FileDescription_29(SwigDirectorMethodisKindOf);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes30))
      swigDelegate30 =
          new SwigDelegateOdDAI_FileDescription_30(SwigDirectorMethodisInstanceOf);
    if (SwigDerivedClassHasMethod("type", swigMethodTypes31))
      swigDelegate31 =
          new SwigDelegateOdDAI_FileDescription_31(SwigDirectorMethodtype);
    // All 32 slots are passed in a fixed order that matches the delegate numbering. Null slots
    // leave the matching native virtual method unredirected.
    sdai_GlobalsPINVOKE.OdDAI_FileDescription_director_connect(swigCPtr, swigDelegate0,
                                             swigDelegate1,
                                             swigDelegate2,
                                             swigDelegate3,
                                             swigDelegate4,
                                             swigDelegate5,
                                             swigDelegate6,
                                             swigDelegate7,
                                             swigDelegate8,
                                             swigDelegate9,
                                             swigDelegate10,
                                             swigDelegate11,
                                             swigDelegate12,
                                             swigDelegate13,
                                             swigDelegate14,
                                             swigDelegate15,
                                             swigDelegate16,
                                             swigDelegate17,
                                             swigDelegate18,
                                             swigDelegate19,
                                             swigDelegate20,
                                             swigDelegate21,
                                             swigDelegate22,
                                             swigDelegate23,
                                             swigDelegate24,
                                             swigDelegate25,
                                             swigDelegate26,
                                             swigDelegate27,
                                             swigDelegate28,
                                             swigDelegate29,
                                             swigDelegate30,
                                             swigDelegate31);
  }

  /// <summary>
  /// Looks up the method with the exact parameter types on the runtime type, then asks whether its
  /// declaring type is a strict subclass. For example, for a plain OdDAI_FileDescription, isA is
  /// declared here, and IsSubclassOf of the same type is false. For a subclass Foo that overrides
  /// isA, the declaring type is Foo and the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself and for its bases. So a method that is declared
    // only in a base class, and not overridden below here, also yields false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_FileDescription));
    return hasDerivedMethod;
  }
  /// <summary>
  /// Called from native code. The raw class pointer is wrapped, the managed queryX runs, possibly a
  /// subclass override, and the result goes back as a raw handle.
  /// </summary>
  System.IntPtr SwigDirectorMethodqueryX(System.IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions must not escape into native code, so each kind is caught and reported to the native
  /// side. OdError-family exceptions are passed as errors, and any other exception is passed as its
  /// ToString text.
  /// </summary>
  void SwigDirectorMethodcopyFrom(System.IntPtr pSource) {
    try {
      copyFrom (QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {     sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {     sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {     sdai_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {     sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  int SwigDirectorMethoddrawableType() {
    return (int) drawableType();
  }

  bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// The try block is wrapped in an immediately invoked Func because the method must return a
  /// value. Each catch reports the exception to native code and then rethrows it, so no path ends
  /// without either a return or a throw.
  /// </summary>
  System.IntPtr SwigDirectorMethodid() {
	return new System.Func<System.IntPtr>(() => {
	try {
      System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
      return ret.Handle;
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {      sdai_Globals.throw_native_OdError(e);
      // After reporting to native code, the same managed exception object is thrown again.
      throw e;
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {      sdai_Globals.throw_native_OdError(e);
      throw e;
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {      sdai_Globals.throw_native_OdError(e);
      throw e;
	} catch (System.Exception e) {      sdai_Globals.throw_native_exception_string(e.ToString());
      throw e;
	}
	}).Invoke();
  }

  void SwigDirectorMethodsetGsNode(System.IntPtr pGsNode) {
    try {
      setGsNode (QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {     sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {     sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {     sdai_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {     sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  void SwigDirectorMethodsubViewportDraw(System.IntPtr arg0) {
    try {
      subViewportDraw (QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {     sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {     sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {     sdai_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {     sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  uint SwigDirectorMethodsubViewportDrawLogicalFlags(System.IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  System.IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// Forwards to the string overload of isInstanceOf. That method is not in this class, so it is
  /// reached through inheritance or a subclass override.
  /// </summary>
  bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  bool SwigDirectorMethodisInstanceOf__SWIG_1(System.IntPtr entityDef) {
    return this.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  bool SwigDirectorMethodisKindOf__SWIG_1(System.IntPtr entityDef) {
    return this.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  System.IntPtr SwigDirectorMethodgetInstanceType() {
      return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
	return new System.Func<System.IntPtr>(() => {
	try {
      System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
      return ret.Handle;
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {      sdai_Globals.throw_native_OdError(e);
      throw e;
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {      sdai_Globals.throw_native_OdError(e);
      throw e;
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {      sdai_Globals.throw_native_OdError(e);
      throw e;
	} catch (System.Exception e) {      sdai_Globals.throw_native_exception_string(e.ToString());
      throw e;
	}
	}).Invoke();
  }

  bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  bool SwigDirectorMethodtestAttr__SWIG_1(System.IntPtr attribute) {
    // Unlike most callbacks here, this one passes true as the second flag to GetRXObject when
    // wrapping the attribute pointer.
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {     sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {     sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {     sdai_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {     sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {     sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {     sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {     sdai_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {     sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The incoming value is wrapped with ownership left to the native caller, so the wrapper does
  /// not free memory the caller still holds.
  /// </summary>
  bool SwigDirectorMethodputAttr(string explicitAttrName, System.IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Both pointers are wrapped: the attribute through GetRXObject with true as the second flag, and
  /// the value without ownership, as in putAttr.
  /// </summary>
  bool SwigDirectorMethodputAttr__SWIG_1(System.IntPtr explicitAttr, System.IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {     sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {     sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {     sdai_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {     sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The managed result is cast to int for the native side. It is the reverse of the int-to-enum
  /// casts in the isKindOf and isInstanceOf callbacks.
  /// </summary>
  int SwigDirectorMethodcomparedToLateImpl(System.IntPtr otherInstance) {
    return (int) comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  void SwigDirectorMethodcopyFromLateImpl(System.IntPtr otherInstance) {
    try {
      copyFromLateImpl (QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {     sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {     sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {     sdai_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {     sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  bool SwigDirectorMethodcopyFromEarlyImpl(System.IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
	return new System.Func<System.IntPtr>(() => {
	try {
      System.Runtime.InteropServices.HandleRef ret = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      return ret.Handle;
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {      sdai_Globals.throw_native_OdError(e);
      throw e;
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {      sdai_Globals.throw_native_OdError(e);
      throw e;
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {      sdai_Globals.throw_native_OdError(e);
      throw e;
	} catch (System.Exception e) {      sdai_Globals.throw_native_exception_string(e.ToString());
      throw e;
	}
	}).Invoke();
  }

  /// <summary>
  /// Native code passes the enum as an int, and the cast restores it. This picks the
  /// OdDAI_OdHeaderEntityType overload instead of the string or entity ones.
  /// </summary>
  bool SwigDirectorMethodisKindOf(int entityType) {
    return isKindOf((OdDAI_OdHeaderEntityType) entityType);
  }

  bool SwigDirectorMethodisInstanceOf(int entityType) {
    return isInstanceOf((OdDAI_OdHeaderEntityType) entityType);
  }

  /// <summary>
  /// The enum from type() goes back to native code as its underlying int.
  /// </summary>
  int SwigDirectorMethodtype() {
    return (int) type();
  }

  /// <summary>
  /// Each array lists the exact parameter types for one overridable method, used by
  /// SwigDerivedClassHasMethod to pick a single overload. An empty array matches only the
  /// parameterless form.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
  /// <summary>
  /// Arrays 29 and 30 differ from 14 and 12 only by parameter type. They let the enum overloads of
  /// isKindOf and isInstanceOf be detected apart from the string overloads.
  /// </summary>
  private static Type[] swigMethodTypes29 = new Type[] { typeof(OdDAI_OdHeaderEntityType) };
  private static Type[] swigMethodTypes30 = new Type[] { typeof(OdDAI_OdHeaderEntityType) };
  private static Type[] swigMethodTypes31 = new Type[] {  };
}

}
