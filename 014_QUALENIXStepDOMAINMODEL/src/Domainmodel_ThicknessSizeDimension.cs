/*
 * Wraps a native domain-model instance that holds an Id select and two object-id references,
 * AppliedTo and Thickness, and exposes these together with the generic attribute and type-query
 * calls of its base. Each public call passes the stored native handle to a
 * DOMAINMODEL_GlobalsPINVOKE entry point, then rethrows on the managed side any exception that the
 * native call left pending. The class also acts as a director: reflection detects which virtual
 * methods a managed subclass overrides, and the parameterless constructor gives the native object
 * one delegate per overridden method so that native code calls back into those overrides.
 * Ownership of the native object is tracked through swigCMemOwn and is released in Dispose.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// The base constructor receives the upcast native pointer, while this class keeps the pointer of
/// its own native type for its own entry points.
/// </summary>
public class Domainmodel_ThicknessSizeDimension : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer of this exact type, passed to every entry point of this class. HandleRef keeps
  /// this wrapper reachable for the duration of each P/Invoke call, so the object cannot be
  /// collected in the middle of a call. Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps a native object that already exists, and cMemoryOwn decides whether Dispose deletes it.
  /// Unlike the parameterless constructor, it never calls SwigDirectorConnect, so no callbacks are
  /// registered for an object wrapped this way.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_ThicknessSizeDimension(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessSizeDimension_SWIGUpcast(cPtr), cMemoryOwn) {
    // The original, non-upcast pointer is stored here because the class's own entry points expect
    // a pointer of this type, while the base keeps the converted one.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ThicknessSizeDimension obj) {
    // A null wrapper maps to a zero handle, so a null argument reaches native code as a null
    // pointer instead of failing here with a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock prevents two threads that dispose the same wrapper at the same time from both
    // reaching the native delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object. One built with cMemoryOwn false only
        // forgets its pointer.
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a repeated or re-entered Dispose on the same
          // thread, which the reentrant lock allows, cannot delete the same native object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ThicknessSizeDimension(swigCPtr);
        }
        // The handle is zeroed whether or not the object was owned, so any later Dispose skips
        // this whole block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Base cleanup runs on every call and inside the same lock, even when this level had nothing
      // left to release.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static lookup of the class descriptor for this type. Unlike isA, it needs no instance.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessSizeDimension_desc(), false, true);
    // An error raised inside the native call is kept as pending and surfaced here as a managed
    // exception. The same check follows every native call in the class, and removing it would let
    // a failed call return a result as if it had succeeded.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class descriptor of this instance.
  /// </summary>
  public override OdRxClass isA() {
    // When a subclass overrides isA, its base.isA() call reaches this method. The explicit entry
    // then runs the native implementation directly. The plain entry would dispatch virtually
    // through the director back into the override and recurse without end.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessSizeDimension_isASwigExplicitDomainmodel_ThicknessSizeDimension(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessSizeDimension_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native object for the protocol extension registered for protocolClass, using the same
  /// explicit-or-virtual choice as isA.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessSizeDimension_queryXSwigExplicitDomainmodel_ThicknessSizeDimension(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessSizeDimension_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static call that works on the entity definition passed in, not on an instance, and sends only
  /// its handle to native code.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessSizeDimension_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside the given model and wraps it. The wrapper uses the flag
  /// pair (true, true), unlike the (false, true) pair used for the descriptors from desc and isA.
  /// </summary>
  public static Domainmodel_ThicknessSizeDimension createObject(OdDAI_Model model) {
    Domainmodel_ThicknessSizeDimension ret = Helpers.GetRXObject<Domainmodel_ThicknessSizeDimension>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessSizeDimension_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a generic object handle to this wrapper type through the native cast entry, using the
  /// same flag pair as createObject.
  /// </summary>
  public static Domainmodel_ThicknessSizeDimension cast(OdRxObject pObj) {
    Domainmodel_ThicknessSizeDimension ret = Helpers.GetRXObject<Domainmodel_ThicknessSizeDimension>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessSizeDimension_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the Id select wrapped with ownership true, so the new wrapper is responsible for
  /// deleting its native value. The object-id getters below use ownership false.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessSizeDimension_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the AppliedTo reference. The result is wrapped with ownership false, so disposing it
  /// does not delete native memory.
  /// </summary>
  public OdDAIObjectId getAppliedTo() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessSizeDimension_getAppliedTo(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends only the handle of the given id to native code to replace the AppliedTo reference.
  /// </summary>
  public void setAppliedTo(OdDAIObjectId AppliedTo) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessSizeDimension_setAppliedTo(swigCPtr, OdDAIObjectId.getCPtr(AppliedTo));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the Thickness reference, which is also wrapped with ownership false.
  /// </summary>
  public OdDAIObjectId getThickness() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessSizeDimension_getThickness(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the Thickness reference through the handle of the given id.
  /// </summary>
  public void setThickness(OdDAIObjectId Thickness) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessSizeDimension_setThickness(swigCPtr, OdDAIObjectId.getCPtr(Thickness));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object, owned by this wrapper, through the pointer constructor, and then
  /// enables callbacks to managed overrides.
  /// </summary>
  public Domainmodel_ThicknessSizeDimension() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ThicknessSizeDimension(), true) {
    // This check runs before the connect, so a failed native construction throws before any
    // delegate is created or handed to native code.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // This must follow the chained constructor because it passes swigCPtr to native code, and
    // swigCPtr is set only there.
    SwigDirectorConnect();
    // This runs after SwigDirectorConnect, so every swigDelegate field is already filled in when
    // this object is handed over.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// When a subclass overrides getAttr, the explicit entry is chosen so that base.getAttr reaches
  /// the native implementation without calling the override again.
  /// </summary>
  public override OdRxValue getAttr(String attrName) {
    // The returned value is wrapped with ownership false.
    OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessSizeDimension_getAttrSwigExplicitDomainmodel_ThicknessSizeDimension(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessSizeDimension_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition that describes this instance's type, with the same
  /// explicit-or-virtual choice as isA.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessSizeDimension_getInstanceTypeSwigExplicitDomainmodel_ThicknessSizeDimension(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessSizeDimension_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores val under the named explicit attribute and returns the native success flag. Only the
  /// handle of val crosses to native code.
  /// </summary>
  public override bool putAttr(String explicitAttrName, OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessSizeDimension_putAttrSwigExplicitDomainmodel_ThicknessSizeDimension(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessSizeDimension_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A void method, so the only thing to check after the chosen entry runs is the pending
  /// exception.
  /// </summary>
  public override void setInverseCounterParts() {
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessSizeDimension_setInverseCounterPartsSwigExplicitDomainmodel_ThicknessSizeDimension(swigCPtr); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessSizeDimension_setInverseCounterParts(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native answer for whether the named attribute has a value.
  /// </summary>
  public override bool testAttr(String explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessSizeDimension_testAttrSwigExplicitDomainmodel_ThicknessSizeDimension(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessSizeDimension_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears the named attribute through the explicit or the virtual entry, chosen the same way as
  /// for putAttr.
  /// </summary>
  public override void unsetAttr(String explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessSizeDimension_unsetAttrSwigExplicitDomainmodel_ThicknessSizeDimension(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessSizeDimension_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and working on a raw pointer, so it can report the native class name before or without
  /// any wrapper for that pointer.
  /// </summary>
  protected static String getRealClassName(IntPtr ptr) {
    String ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessSizeDimension_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload that creates an instance without a model. It uses the same wrapper flags as
  /// createObject(model).
  /// </summary>
  public static Domainmodel_ThicknessSizeDimension createObject() {
    Domainmodel_ThicknessSizeDimension ret = Helpers.GetRXObject<Domainmodel_ThicknessSizeDimension>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessSizeDimension_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private object locker = new object();

  /// <summary>
  /// The delegate types are numbered to match the swigDelegate fields, the swigMethodTypes arrays
  /// and the argument order of director_connect. Object parameters and results cross as IntPtr, and
  /// enum results cross as int or uint.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ThicknessSizeDimension_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ThicknessSizeDimension_1();
  public delegate void SwigDelegateDomainmodel_ThicknessSizeDimension_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ThicknessSizeDimension_3();
  public delegate bool SwigDelegateDomainmodel_ThicknessSizeDimension_4();
  public delegate IntPtr SwigDelegateDomainmodel_ThicknessSizeDimension_5();
  public delegate void SwigDelegateDomainmodel_ThicknessSizeDimension_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ThicknessSizeDimension_7();
  public delegate void SwigDelegateDomainmodel_ThicknessSizeDimension_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ThicknessSizeDimension_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ThicknessSizeDimension_10();
  public delegate IntPtr SwigDelegateDomainmodel_ThicknessSizeDimension_11();
  public delegate bool SwigDelegateDomainmodel_ThicknessSizeDimension_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ThicknessSizeDimension_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ThicknessSizeDimension_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ThicknessSizeDimension_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ThicknessSizeDimension_16();
  public delegate IntPtr SwigDelegateDomainmodel_ThicknessSizeDimension_17(String attrName);
  public delegate bool SwigDelegateDomainmodel_ThicknessSizeDimension_18(String explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ThicknessSizeDimension_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ThicknessSizeDimension_20();
  public delegate void SwigDelegateDomainmodel_ThicknessSizeDimension_21();
  public delegate bool SwigDelegateDomainmodel_ThicknessSizeDimension_22(String explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ThicknessSizeDimension_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ThicknessSizeDimension_24(String explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ThicknessSizeDimension_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ThicknessSizeDimension_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ThicknessSizeDimension_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ThicknessSizeDimension_28();

  /// <summary>
  /// Storing each delegate in a field keeps it alive as long as this wrapper. The garbage collector
  /// therefore does not reclaim a delegate whose function pointer native code still holds. A field
  /// stays null when its method is not overridden.
  /// </summary>
  private SwigDelegateDomainmodel_ThicknessSizeDimension_0 swigDelegate0;
  private SwigDelegateDomainmodel_ThicknessSizeDimension_1 swigDelegate1;
  private SwigDelegateDomainmodel_ThicknessSizeDimension_2 swigDelegate2;
  private SwigDelegateDomainmodel_ThicknessSizeDimension_3 swigDelegate3;
  private SwigDelegateDomainmodel_ThicknessSizeDimension_4 swigDelegate4;
  private SwigDelegateDomainmodel_ThicknessSizeDimension_5 swigDelegate5;
  private SwigDelegateDomainmodel_ThicknessSizeDimension_6 swigDelegate6;
  private SwigDelegateDomainmodel_ThicknessSizeDimension_7 swigDelegate7;
  private SwigDelegateDomainmodel_ThicknessSizeDimension_8 swigDelegate8;
  private SwigDelegateDomainmodel_ThicknessSizeDimension_9 swigDelegate9;
  private SwigDelegateDomainmodel_ThicknessSizeDimension_10 swigDelegate10;
  private SwigDelegateDomainmodel_ThicknessSizeDimension_11 swigDelegate11;
  private SwigDelegateDomainmodel_ThicknessSizeDimension_12 swigDelegate12;
  private SwigDelegateDomainmodel_ThicknessSizeDimension_13 swigDelegate13;
  private SwigDelegateDomainmodel_ThicknessSizeDimension_14 swigDelegate14;
  private SwigDelegateDomainmodel_ThicknessSizeDimension_15 swigDelegate15;
  private SwigDelegateDomainmodel_ThicknessSizeDimension_16 swigDelegate16;
  private SwigDelegateDomainmodel_ThicknessSizeDimension_17 swigDelegate17;
  private SwigDelegateDomainmodel_ThicknessSizeDimension_18 swigDelegate18;
  private SwigDelegateDomainmodel_ThicknessSizeDimension_19 swigDelegate19;
  private SwigDelegateDomainmodel_ThicknessSizeDimension_20 swigDelegate20;
  private SwigDelegateDomainmodel_ThicknessSizeDimension_21 swigDelegate21;
  private SwigDelegateDomainmodel_ThicknessSizeDimension_22 swigDelegate22;
  private SwigDelegateDomainmodel_ThicknessSizeDimension_23 swigDelegate23;
  private SwigDelegateDomainmodel_ThicknessSizeDimension_24 swigDelegate24;
  private SwigDelegateDomainmodel_ThicknessSizeDimension_25 swigDelegate25;
  private SwigDelegateDomainmodel_ThicknessSizeDimension_26 swigDelegate26;
  private SwigDelegateDomainmodel_ThicknessSizeDimension_27 swigDelegate27;
  private SwigDelegateDomainmodel_ThicknessSizeDimension_28 swigDelegate28;

  /// <summary>
  /// Creates delegates only for the virtual methods that the runtime subclass overrides, then
  /// passes all 29 slots to native code in one call.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each test pairs a method name with its exact parameter types. A false result leaves the slot
    // null, so calls to methods that are not overridden stay entirely on the native side.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ThicknessSizeDimension_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ThicknessSizeDimension_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ThicknessSizeDimension_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ThicknessSizeDimension_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ThicknessSizeDimension_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ThicknessSizeDimension_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ThicknessSizeDimension_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ThicknessSizeDimension_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ThicknessSizeDimension_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ThicknessSizeDimension_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ThicknessSizeDimension_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ThicknessSizeDimension_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, told apart by swigMethodTypes12 (string) and
    // swigMethodTypes13 (OdDAI_Entity). Each overload gets its own delegate.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ThicknessSizeDimension_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ThicknessSizeDimension_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    // isKindOf follows the same pattern with arrays 14 and 15.
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ThicknessSizeDimension_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ThicknessSizeDimension_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ThicknessSizeDimension_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ThicknessSizeDimension_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ThicknessSizeDimension_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ThicknessSizeDimension_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ThicknessSizeDimension_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ThicknessSizeDimension_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ThicknessSizeDimension_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ThicknessSizeDimension_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ThicknessSizeDimension_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ThicknessSizeDimension_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ThicknessSizeDimension_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ThicknessSizeDimension_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ThicknessSizeDimension_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order must match the delegate numbering exactly. A slot that is still null is
    // passed as null.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessSizeDimension_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Reports whether the runtime type overrides a method. Example: for a plain
  /// Domainmodel_ThicknessSizeDimension, GetMethod("isA") finds the override declared in this
  /// class, and IsSubclassOf returns false for the class itself, so the result is false. For a
  /// subclass MyDim that overrides isA, DeclaringType is MyDim and the result is true. A subclass
  /// that does not override it also gets false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Passing the exact parameter types selects a single overload, which matters when several
    // methods share a name, such as testAttr or putAttr. It includes non-public instance methods.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ThicknessSizeDimension));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called by native code. It wraps the incoming pointer without ownership, dispatches to the
  /// possibly overridden queryX, and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the descriptor from the overriding isA.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Native code calls void callbacks like this one, so every managed exception is caught here and
  /// passed back as a native error rather than left to unwind across the boundary.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
   try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      // The specific error types are caught first and passed on as native errors. The order
      // matters because C# selects the first catch clause that matches.
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      // Anything that is not an OdError is reduced to its text and sent to native code as a string
      // exception.
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Converts the enum result to int for the native side.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// Passes the override's persistence flag straight through.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks run inside an immediately invoked lambda so that the same
  /// catch-and-forward logic can wrap the return.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new System.Func<IntPtr>(()=>
      {
        try {
          return OdDbStub.getCPtr(id()).Handle;
        }
        catch (OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          // The rethrow makes every path of the lambda end in a return or a throw, which C#
          // requires of a lambda that returns a value.
          throw;
        } catch (OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw;
        } catch (OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw;
        } catch (System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw;
        }
      }
    )();
  }

  /// <summary>
  /// Wraps the graphics cache pointer without ownership and forwards it to setGsNode, with the same
  /// error forwarding as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
   try {
      setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the cache object that gsNode returns.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Forwards the viewport-draw context to the override, and any exception goes back to native
  /// code.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
   try {
      subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's uint flags unchanged. This callback has no exception handling.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the handle of the owning model reported by the override.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// String overload of isInstanceOf. The native string arrives already converted to a managed
  /// string.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload, wrapped without ownership before dispatch.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the entity definition from the overriding getInstanceType.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Same lambda-and-rethrow structure as the id callback, applied to attribute reads.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(String attrName) {
    return new System.Func<IntPtr>(()=>
      {
        try {
          return OdRxValue.getCPtr(getAttr(attrName)).Handle;
        }
        catch (OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw;
        } catch (OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw;
        } catch (OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw;
        } catch (System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw;
        }
      }
    )();
  }

  /// <summary>
  /// Forwards to the string overload of testAttr.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(String explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most callbacks here, this one wraps the attribute pointer with true as the first flag.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Forwards setInverseCounterParts and converts exceptions the same way as the other void
  /// callbacks.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
   try {
      setInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for resetInverseCounterParts, which has no managed wrapper method in this class, so
  /// it reaches whatever the class hierarchy provides.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
   try {
      resetInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// val is wrapped with ownership false because native code keeps the value, so disposing the
  /// temporary wrapper does not free it.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Overload that identifies the attribute by definition. Its wrapper uses true as the first flag,
  /// as in testAttr__SWIG_1.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Forwards unsetAttr and converts its exceptions into native errors.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(String explicitAttrName) {
   try {
      unsetAttr(explicitAttrName);
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Converts the comparison result, an enum, to int for native code.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance without ownership and forwards it to copyFromLateImpl, with the same
  /// error forwarding as the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
   try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool result directly, without exception handling.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the key collection and uses the lambda pattern so that errors are
  /// forwarded before the rethrow.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new System.Func<IntPtr>(()=>
      {
        try {
          return OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
        }
        catch (OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw;
        } catch (OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw;
        } catch (OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw;
        } catch (System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw;
        }
      }
    )();
  }

  /// <summary>
  /// Static parameter-type arrays, indexed to match the delegate numbers. Each array has to equal
  /// the override's signature exactly, or the reflection lookup will not find that override.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  /// <summary>
  /// string and String are the same type, so arrays 12 and 17 select by the same parameter type.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(String) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(String) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  /// <summary>
  /// Arrays 22 and 23 separate the two putAttr overloads, by attribute name and by attribute
  /// definition.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(String), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(String) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  /// <summary>
  /// An empty array matches only the parameterless overload of getDynamicAttributesKeyData.
  /// </summary>
  private static Type[] swigMethodTypes28 = new Type[] {  };
}

}
