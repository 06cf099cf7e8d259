/*
 * Wraps a native object so managed code can call it and also subclass it. Each public method
 * forwards to a native entry point through DOMAINMODEL_GlobalsPINVOKE, passing the stored handle,
 * and rethrows any exception the native side left pending. Overridable methods check by reflection
 * whether a managed subclass overrides them and pick one of two native entry points on that basis.
 * The parameterless constructor creates an owned native instance and registers delegates for each
 * overridden method, so native code can call back into the managed override. The callback methods
 * turn raw pointers into wrappers and turn managed exceptions into native errors.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {
/// <summary>
/// Derives from Domainmodel_DetailedGeometricModelItem. A managed subclass that overrides any of
/// the 29 callback-capable methods listed in SwigDirectorConnect has its override called when
/// native code invokes that method on the object.
/// </summary>
public class Domainmodel_Cylindrical11 : Domainmodel_DetailedGeometricModelItem {
  /// <summary>
  /// Wraps an existing native pointer. The base class receives the pointer after
  /// Domainmodel_Cylindrical11_SWIGUpcast converts it to the base view, while this class keeps the
  /// original. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_Cylindrical11(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Cylindrical11_SWIGUpcast(cPtr), cMemoryOwn) {
    // Every native call in this class passes swigCPtr, so it must hold the pointer as this type,
    // not the upcast one the base constructor stored.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
  /// wrapper throwing a NullReferenceException.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_Cylindrical11 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance so concurrent Dispose calls cannot both delete. The
  /// ownership flag is cleared before the delete, and the handle is then zeroed. A repeated call
  /// therefore skips both steps, but base.Dispose still runs every time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_Cylindrical11(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the runtime class descriptor for this type through the native static entry point. It
  /// is declared with new because the base type has its own static desc().
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Cylindrical11_desc(), false, true);
    // Native failures are recorded rather than thrown across the boundary. Each call must check
    // Pending right after it returns and throw the retrieved exception before the result is used.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the object's runtime class. Reflection decides which native entry to call, so an
  /// override in a managed subclass changes the path.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a managed subclass overrides isA, the explicit entry is used. This lets a base.isA()
    // call from the override reach the native implementation instead of being dispatched back to
    // the managed override through the registered delegate.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Cylindrical11_isASwigExplicitDomainmodel_Cylindrical11(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Cylindrical11_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up the protocol extension object for protocolClass. A null protocolClass is passed as a
  /// zero handle through OdRxClass.getCPtr. Dispatch follows the same override check as isA, using
  /// swigMethodTypes0.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Cylindrical11_queryXSwigExplicitDomainmodel_Cylindrical11(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Cylindrical11_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static call that initialises the given entity definition natively. It hides the base class's
  /// static initEntity rather than overriding it.
  /// </summary>
  public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Cylindrical11_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new instance inside the given model through the first native overload. The first
  /// GetRXObject flag is true here, where desc, isA and queryX pass false.
  /// </summary>
  public new static Domainmodel_Cylindrical11 createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_Cylindrical11 ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Cylindrical11>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Cylindrical11_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a generic object to this type through the native cast entry. A null pObj is passed as
  /// a zero handle.
  /// </summary>
  public new static Domainmodel_Cylindrical11 cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_Cylindrical11 ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Cylindrical11>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Cylindrical11_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's collection with the guide curve ids. The raw IntPtr is passed instead of a
  /// HandleRef, so the caller must keep GuideCurves referenced until the call returns.
  /// </summary>
  public void getGuideCurves(QUALENIX.Sdai.sdai.OdDAIObjectIds GuideCurves) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Cylindrical11_getGuideCurves(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(GuideCurves).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the guide curve set as a wrapper built with false as its second argument, the same
  /// position this class's own constructor uses for ownership.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId guideCurves() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Cylindrical11_guideCurves(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Reads an attribute by name. The returned OdRxValue wrapper is constructed with false in the
  /// same argument position. When a subclass overrides getAttr, the explicit entry is used, found
  /// through swigMethodTypes17.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Cylindrical11_getAttrSwigExplicitDomainmodel_Cylindrical11(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Cylindrical11_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition describing this instance's type, choosing the entry point
  /// through swigMethodTypes16.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Cylindrical11_getInstanceTypeSwigExplicitDomainmodel_Cylindrical11(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Cylindrical11_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes a value to a named explicit attribute and returns the native success flag. The
  /// string-keyed overload is matched through swigMethodTypes22, not the OdDAI_ExplicitAttribute
  /// overload in swigMethodTypes23.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Cylindrical11_putAttrSwigExplicitDomainmodel_Cylindrical11(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Cylindrical11_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the native result for the named attribute. The string overload is matched through
  /// swigMethodTypes18, separately from the attribute-object overload.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Cylindrical11_testAttrSwigExplicitDomainmodel_Cylindrical11(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Cylindrical11_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears the named attribute. It uses the same explicit-or-virtual choice as the value-returning
  /// methods, written as an if/else because there is no result to assign.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Cylindrical11_unsetAttrSwigExplicitDomainmodel_Cylindrical11(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Cylindrical11_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native class name for a raw pointer without wrapping it. It is static and
  /// protected, and hides the base version.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Cylindrical11_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an instance through the second native overload, which takes no model, unlike
  /// createObject(model).
  /// </summary>
  public new static Domainmodel_Cylindrical11 createObject() {
    Domainmodel_Cylindrical11 ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Cylindrical11>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Cylindrical11_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new native instance that this wrapper owns (true). The chained constructor sets
  /// swigCPtr first, so the native object exists before the callbacks are connected.
  /// </summary>
  public Domainmodel_Cylindrical11() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_Cylindrical11(), true) {
    // A failed native creation is surfaced before any delegate is registered against the pointer.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // This must run after swigCPtr is set, because the connect call passes it to native code.
    SwigDirectorConnect();
    // Passes this instance to DelegateHolder after the delegates exist, so the holder sees the
    // final set of assigned delegate fields.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager manager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    manager.GetCurrentTransaction();
  }

  /// <summary>
  /// Builds one delegate for each of the 29 overridable methods that a managed subclass overrides.
  /// Each delegate field uses the same index as its swigMethodTypes array, and methods that are not
  /// overridden leave their field null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_Cylindrical11_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_Cylindrical11_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_Cylindrical11_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_Cylindrical11_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_Cylindrical11_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_Cylindrical11_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_Cylindrical11_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_Cylindrical11_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_Cylindrical11_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_Cylindrical11_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_Cylindrical11_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_Cylindrical11_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, told apart by their parameter arrays: a string in
    // swigMethodTypes12 and an OdDAI_Entity in swigMethodTypes13. Each overload gets its own
    // delegate slot.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_Cylindrical11_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_Cylindrical11_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    // isKindOf is split the same way, by entity name (14) or entity definition (15).
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_Cylindrical11_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_Cylindrical11_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_Cylindrical11_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_Cylindrical11_17(SwigDirectorMethodgetAttr);
    // testAttr by name (18) and by OdDAI_Attribute (19) get separate slots. The same holds for
    // putAttr with 22 and 23.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_Cylindrical11_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_Cylindrical11_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_Cylindrical11_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_Cylindrical11_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_Cylindrical11_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_Cylindrical11_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_Cylindrical11_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_Cylindrical11_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_Cylindrical11_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_Cylindrical11_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_Cylindrical11_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // Hands all 29 delegates, null or not, to native code in index order. The order must match the
    // native signature exactly. The delegates stay in fields, so they remain reachable for as long
    // as this object is.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Cylindrical11_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Returns true only when the runtime type's method with exactly methodTypes is declared in a
  /// class derived from this one. For a plain Domainmodel_Cylindrical11, isA's DeclaringType is
  /// this class itself, and IsSubclassOf is false for the same type, so the native path is taken.
  /// For a subclass Foo that overrides isA, DeclaringType is Foo, and the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // A method inherited from a base class above this one, such as an unoverridden copyFrom, has
    // that base as DeclaringType. IsSubclassOf is then false, and no delegate is created for it.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_Cylindrical11));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this when queryX is overridden. It wraps the incoming class pointer and
  /// returns the raw handle of the result. A null result becomes a zero pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the managed isA() result to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks wrap the call in try/catch because managed exceptions cannot propagate into
  /// native code. Each kind is instead reported to the native side.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int, the type the native delegate signature uses.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks run inside an immediately invoked Func&lt;IntPtr&gt;. After
  /// reporting the error natively, each catch rethrows, which gives every path through the lambda
  /// an exit the compiler accepts.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return 
((Func<IntPtr>)
         (() => {
            try {
              // Converts the managed id() result into its raw stub pointer for native code.
              HandleRef tempreturn = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
              return tempreturn.Handle;
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
              throw e;
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
              throw e;
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
              throw e;
            }
            catch (Exception e) {
              DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
              throw e;
            }
         }))();
  }

  /// <summary>
  /// Wraps the incoming cache pointer and passes it to the managed setGsNode. Exceptions are
  /// converted as in SwigDirectorMethodcopyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the managed gsNode() result. A null cache becomes a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the native viewport draw context and calls the managed subViewportDraw. Errors are
  /// converted to native errors, not rethrown.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport draw context and returns the managed flags unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Passes the managed regen flags straight back to native code.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw pointer of the owning model reported by the managed override.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// The name-based overload passes the marshalled string straight through.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// The definition-based overload wraps the pointer as OdDAI_Entity before calling the managed
  /// method.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// The name-based isKindOf callback, matched through swigMethodTypes14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  /// <summary>
  /// The definition-based isKindOf callback, which wraps the entity pointer first.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw pointer of the entity definition from the managed getInstanceType.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the raw OdRxValue handle from the managed getAttr. Exceptions are reported natively
  /// and then rethrown inside the lambda, as in SwigDirectorMethodid.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return 
((Func<IntPtr>)
         (() => {
            try {
              HandleRef tempreturn = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
              return tempreturn.Handle;
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
              throw e;
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
              throw e;
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
              throw e;
            }
            catch (Exception e) {
              DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
              throw e;
            }
         }))();
  }

  /// <summary>
  /// Name-based testAttr callback, which returns the managed result unchanged.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Attribute-based callback. The first GetRXObject flag is true here, where most callbacks pass
  /// false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Calls the managed setInverseCounterParts. Errors are converted to native errors, as in the
  /// other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Calls the managed resetInverseCounterParts, with the same exception conversion.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the native value with false in the constructor's second argument, then calls the
  /// string-keyed managed putAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Explicit-attribute overload. It wraps the attribute with a true first flag and the value as in
  /// the string overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Calls the managed unsetAttr for the named attribute, converting any exception into a native
  /// error.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int for the native delegate signature.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and calls the managed copyFromLateImpl, converting exceptions to
  /// native errors.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance and returns the managed copyFromEarlyImpl result unchanged.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw key-collection pointer from the managed override. It uses the same
  /// catch-and-rethrow lambda pattern as SwigDirectorMethodid.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return 
((Func<IntPtr>)
         (() => {
            try {
              HandleRef tempreturn = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
              return tempreturn.Handle;
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
              throw e;
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
              throw e;
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
              throw e;
            }
            catch (Exception e) {
              DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
              throw e;
            }
         }))();
  }

  /// <summary>
  /// The native pointer as this derived type. Dispose sets it to a zero handle.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();
  /// <summary>
  /// Each swigMethodTypesN holds the exact parameter types SwigDerivedClassHasMethod looks up for
  /// callback N. An empty array matches a parameterless method.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  /// <summary>
  /// Each SwigDelegate type is the native-facing signature of a callback. Wrapper parameters and
  /// results appear as IntPtr, and enums as int.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_Cylindrical11_0(IntPtr protocolClass);
  private SwigDelegateDomainmodel_Cylindrical11_0 swigDelegate0;
  public delegate IntPtr SwigDelegateDomainmodel_Cylindrical11_1();
  private SwigDelegateDomainmodel_Cylindrical11_1 swigDelegate1;
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  public delegate void SwigDelegateDomainmodel_Cylindrical11_2(IntPtr pSource);
  private SwigDelegateDomainmodel_Cylindrical11_2 swigDelegate2;
  private static Type[] swigMethodTypes3 = new Type[] {  };
  public delegate int SwigDelegateDomainmodel_Cylindrical11_3();
  private SwigDelegateDomainmodel_Cylindrical11_3 swigDelegate3;
  private static Type[] swigMethodTypes4 = new Type[] {  };
  public delegate bool SwigDelegateDomainmodel_Cylindrical11_4();
  private SwigDelegateDomainmodel_Cylindrical11_4 swigDelegate4;
  private static Type[] swigMethodTypes5 = new Type[] {  };
  public delegate IntPtr SwigDelegateDomainmodel_Cylindrical11_5();
  private SwigDelegateDomainmodel_Cylindrical11_5 swigDelegate5;
  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  public delegate void SwigDelegateDomainmodel_Cylindrical11_6(IntPtr pGsNode);
  private SwigDelegateDomainmodel_Cylindrical11_6 swigDelegate6;
  private static Type[] swigMethodTypes7 = new Type[] {  };
  public delegate IntPtr SwigDelegateDomainmodel_Cylindrical11_7();
  private SwigDelegateDomainmodel_Cylindrical11_7 swigDelegate7;
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  public delegate void SwigDelegateDomainmodel_Cylindrical11_8(IntPtr arg0);
  private SwigDelegateDomainmodel_Cylindrical11_8 swigDelegate8;
  private static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  public delegate uint SwigDelegateDomainmodel_Cylindrical11_9(IntPtr vd);
  private SwigDelegateDomainmodel_Cylindrical11_9 swigDelegate9;
  private static Type[] swigMethodTypes10 = new Type[] {  };
  public delegate uint SwigDelegateDomainmodel_Cylindrical11_10();
  private SwigDelegateDomainmodel_Cylindrical11_10 swigDelegate10;
  private static Type[] swigMethodTypes11 = new Type[] {  };
  public delegate IntPtr SwigDelegateDomainmodel_Cylindrical11_11();
  private SwigDelegateDomainmodel_Cylindrical11_11 swigDelegate11;
  /// <summary>
  /// Entries 12 and 13 differ only in their parameter type. This is what separates the two
  /// isInstanceOf overloads during reflection.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  public delegate bool SwigDelegateDomainmodel_Cylindrical11_12(string entityName);
  private SwigDelegateDomainmodel_Cylindrical11_12 swigDelegate12;
  private static Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  public delegate bool SwigDelegateDomainmodel_Cylindrical11_13(IntPtr entityDef);
  private SwigDelegateDomainmodel_Cylindrical11_13 swigDelegate13;
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  public delegate bool SwigDelegateDomainmodel_Cylindrical11_14(string entityName);
  private SwigDelegateDomainmodel_Cylindrical11_14 swigDelegate14;
  private static Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  public delegate bool SwigDelegateDomainmodel_Cylindrical11_15(IntPtr entityDef);
  private SwigDelegateDomainmodel_Cylindrical11_15 swigDelegate15;
  private static Type[] swigMethodTypes16 = new Type[] {  };
  public delegate IntPtr SwigDelegateDomainmodel_Cylindrical11_16();
  private SwigDelegateDomainmodel_Cylindrical11_16 swigDelegate16;
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  public delegate IntPtr SwigDelegateDomainmodel_Cylindrical11_17(string attrName);
  private SwigDelegateDomainmodel_Cylindrical11_17 swigDelegate17;
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  public delegate bool SwigDelegateDomainmodel_Cylindrical11_18(string explicitAttrName);
  private SwigDelegateDomainmodel_Cylindrical11_18 swigDelegate18;
  /// <summary>
  /// A testAttr overload taking OdDAI_Attribute, separate from the string form in entry 18.
  /// </summary>
  private static Type[] swigMethodTypes19 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  public delegate bool SwigDelegateDomainmodel_Cylindrical11_19(IntPtr attribute);
  private SwigDelegateDomainmodel_Cylindrical11_19 swigDelegate19;
  private static Type[] swigMethodTypes20 = new Type[] {  };
  public delegate void SwigDelegateDomainmodel_Cylindrical11_20();
  private SwigDelegateDomainmodel_Cylindrical11_20 swigDelegate20;
  private static Type[] swigMethodTypes21 = new Type[] {  };
  public delegate void SwigDelegateDomainmodel_Cylindrical11_21();
  private SwigDelegateDomainmodel_Cylindrical11_21 swigDelegate21;
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  public delegate bool SwigDelegateDomainmodel_Cylindrical11_22(string explicitAttrName, IntPtr val);
  private SwigDelegateDomainmodel_Cylindrical11_22 swigDelegate22;
  /// <summary>
  /// The putAttr overload keyed by an OdDAI_ExplicitAttribute object, as opposed to entry 22's
  /// attribute name.
  /// </summary>
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  public delegate bool SwigDelegateDomainmodel_Cylindrical11_23(IntPtr explicitAttr, IntPtr val);
  private SwigDelegateDomainmodel_Cylindrical11_23 swigDelegate23;
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  public delegate void SwigDelegateDomainmodel_Cylindrical11_24(string explicitAttrName);
  private SwigDelegateDomainmodel_Cylindrical11_24 swigDelegate24;
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  public delegate int SwigDelegateDomainmodel_Cylindrical11_25(IntPtr otherInstance);
  private SwigDelegateDomainmodel_Cylindrical11_25 swigDelegate25;
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  public delegate void SwigDelegateDomainmodel_Cylindrical11_26(IntPtr otherInstance);
  private SwigDelegateDomainmodel_Cylindrical11_26 swigDelegate26;
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  public delegate bool SwigDelegateDomainmodel_Cylindrical11_27(IntPtr otherInstance);
  private SwigDelegateDomainmodel_Cylindrical11_27 swigDelegate27;
  /// <summary>
  /// The last of the 29 entries. Its index must stay aligned with its position in the
  /// Domainmodel_Cylindrical11_director_connect argument list.
  /// </summary>
  private static Type[] swigMethodTypes28 = new Type[] {  };
  public delegate IntPtr SwigDelegateDomainmodel_Cylindrical11_28();
  private SwigDelegateDomainmodel_Cylindrical11_28 swigDelegate28;
}

}
