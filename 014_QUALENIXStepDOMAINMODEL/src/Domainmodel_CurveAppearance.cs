/*
 * Wraps a native curve-appearance object: each instance method forwards to
 * DOMAINMODEL_GlobalsPINVOKE with the held native pointer, and a native error left pending by the
 * call is rethrown as a managed exception. The object carries a colour and a font, both held as
 * object ids, and a width as a double, plus generic attribute access by name. When a managed
 * subclass overrides virtual members, the parameterless constructor builds one delegate per
 * overridden member and registers them with the native object, so native callers reach the
 * override through the private director methods. Dispose deletes the native object only when this
 * wrapper owns it.
 */
using System;
using QUALENIX.Kernel.TD_RootIntegrated;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {
/// <summary>
/// Every value this class exposes lives in the native object. The class itself holds only the
/// native handle, the director delegates and their parameter-type tables.
/// </summary>
public class Domainmodel_CurveAppearance : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Wraps an existing native pointer. The base class receives the pointer after the native upcast
  /// to its own type, while this class keeps the unconverted pointer for its own calls. cMemoryOwn
  /// decides whether Dispose deletes the native object. Only the parameterless constructor below
  /// connects director delegates; this one does not.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_CurveAppearance(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurveAppearance_SWIGUpcast(cPtr), cMemoryOwn) {
    // The HandleRef also keeps this wrapper reachable while a native call that receives the handle
    // is still running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so a null argument reaches native code as a null
  /// pointer instead of failing here on a member access.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_CurveAppearance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance, so two concurrent disposals cannot both delete the object.
  /// The ownership flag is cleared before the native delete, so a repeated call finds nothing to
  /// free. base.Dispose runs in every case, even when the handle was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_CurveAppearance(swigCPtr);
        }
        // The handle is zeroed whether or not the object was owned, so the outer check makes any
        // later Dispose skip this block. Later wrapper calls then pass a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static, and hides the base version. It returns the native class descriptor for this entity
  /// type as a whole, while isA asks a particular instance.
  /// </summary>
  new public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurveAppearance_desc(), false, true);
    // Native code records an error instead of throwing across the boundary. This check turns that
    // record into a managed exception straight after the call, and every native call in the class
    // repeats it.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a managed subclass overrides isA, the explicit native entry is used, which runs this
  /// class's native implementation directly. The plain entry dispatches virtually, and for an
  /// overriding subclass it would lead back through the connected delegate to the override. So
  /// base.isA() inside an override reaches native code instead of calling itself. For a plain
  /// instance the check is false and the virtual entry is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) 
        ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurveAppearance_isASwigExplicitDomainmodel_CurveAppearance(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurveAppearance_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch rule as isA, keyed on the one-parameter overload described by swigMethodTypes0.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) 
        ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurveAppearance_queryXSwigExplicitDomainmodel_CurveAppearance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurveAppearance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and needs no instance. It hands the entity definition to this class's native
  /// initEntity, and new hides the base-class static of the same name.
  /// </summary>
  public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurveAppearance_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the native instance through the model-taking native overload and wraps it. Both
  /// createObject forms pass true as the second GetRXObject argument, where desc and isA pass
  /// false.
  /// </summary>
  new public static Domainmodel_CurveAppearance createObject(QUALENIX.Sdai.sdai.OdDAI_Model model)
  {
    Domainmodel_CurveAppearance ret = Helpers.GetRXObject<Domainmodel_CurveAppearance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurveAppearance_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code to cast pObj to this type and wraps the native result as this class.
  /// </summary>
  new public static Domainmodel_CurveAppearance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_CurveAppearance ret = Helpers.GetRXObject<Domainmodel_CurveAppearance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurveAppearance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The colour is held as a reference to another instance, an object id, not as a colour value.
  /// The id wrapper is built around the native return.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getColour() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurveAppearance_getColour(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores only the id passed in; OdDAIObjectId.getCPtr supplies its native handle.
  /// </summary>
  public void setColour(QUALENIX.Sdai.sdai.OdDAIObjectId Colour) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurveAppearance_setColour(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Colour));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like the colour, the font is returned as an object id that refers to another instance.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getFont() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurveAppearance_getFont(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the font reference as the given id, in the same way as setColour.
  /// </summary>
  public void setFont(QUALENIX.Sdai.sdai.OdDAIObjectId Font) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurveAppearance_setFont(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Font));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Width is a plain double that crosses the boundary by value, so no wrapper object is built.
  /// </summary>
  public double getWidth() {
    double ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurveAppearance_getWidth(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This wrapper applies no range check before passing Width on.
  /// </summary>
  public void setWidth(double Width) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurveAppearance_setWidth(swigCPtr, Width);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns, then connects the director delegates. The
  /// pending-error check comes first, so a failed creation throws before any delegate is built. The
  /// delegates exist before DelegateHolder receives the instance.
  /// </summary>
  public Domainmodel_CurveAppearance() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_CurveAppearance(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the native object exists, because connecting the delegates uses swigCPtr.
    SwigDirectorConnect();
    // Passes the instance, with its delegate fields now set, to DelegateHolder.
    Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_CurveAppearance>(this);
    Kernel.TD_RootIntegrated.MemoryManager mgr = Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    Kernel.TD_RootIntegrated.MemoryTransaction txn = mgr.GetCurrentTransaction();
  }

  /// <summary>
  /// Reads an attribute by name from the native object and wraps the returned value. For overriding
  /// subclasses the explicit entry is chosen, as in isA.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // Like the other overrides, this one checks for a pending native error after the
    // call returns.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) 
    ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurveAppearance_getAttrSwigExplicitDomainmodel_CurveAppearance(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurveAppearance_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns this instance's entity definition, using the same override-aware dispatch as isA.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) 
        ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurveAppearance_getInstanceTypeSwigExplicitDomainmodel_CurveAppearance(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurveAppearance_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes val into the named attribute, and the bool result comes straight from native code. Only
  /// the string-named overload is wrapped here. The overload taking an OdDAI_ExplicitAttribute can
  /// still be overridden, through delegate 23.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) 
        ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurveAppearance_putAttrSwigExplicitDomainmodel_CurveAppearance(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurveAppearance_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native result for the named attribute, with dispatch as in isA.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) 
        ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurveAppearance_testAttrSwigExplicitDomainmodel_CurveAppearance(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurveAppearance_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Written as an if/else rather than a conditional expression because it returns nothing.
  /// Dispatch is as in isA.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurveAppearance_unsetAttrSwigExplicitDomainmodel_CurveAppearance(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurveAppearance_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and protected. It takes a raw pointer rather than a wrapper, so it can be used on a
  /// pointer that has no wrapper yet.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurveAppearance_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless form: native code creates the instance without a model argument and the result
  /// is wrapped in the same way as the model form.
  /// </summary>
  new public static Domainmodel_CurveAppearance createObject() {
    Domainmodel_CurveAppearance ret = Helpers.GetRXObject<Domainmodel_CurveAppearance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurveAppearance_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for each virtual member that a managed subclass overrides, matched by
  /// name and exact parameter types; slots for the other members stay null. All 29 slots are then
  /// passed in fixed order to director_connect, and that order must match the native signature. So
  /// a slot's index, its delegate type and its swigMethodTypes entry always belong together.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_CurveAppearance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_CurveAppearance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_CurveAppearance_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_CurveAppearance_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_CurveAppearance_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_CurveAppearance_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_CurveAppearance_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_CurveAppearance_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_CurveAppearance_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_CurveAppearance_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_CurveAppearance_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_CurveAppearance_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each appear twice here, and the parameter-type
    // arrays tell the overloads apart. A subclass that overrides only the string form therefore
    // gets only that delegate.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_CurveAppearance_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_CurveAppearance_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_CurveAppearance_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_CurveAppearance_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_CurveAppearance_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_CurveAppearance_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_CurveAppearance_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_CurveAppearance_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_CurveAppearance_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_CurveAppearance_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_CurveAppearance_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_CurveAppearance_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_CurveAppearance_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_CurveAppearance_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_CurveAppearance_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_CurveAppearance_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_CurveAppearance_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // For a plain instance of this class every argument is null, because no member's declaring
    // type is then a strict subclass.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurveAppearance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the instance method with exactly these parameter types on the runtime type, public or
  /// not. It returns true only when that method is declared in a strict subclass, since
  /// IsSubclassOf is false for Domainmodel_CurveAppearance itself. Example: if Styled derives from
  /// this class and overrides isA(), GetMethod finds Styled.isA and the result is true. On a plain
  /// instance it finds this class's isA and the result is false. Reflection runs afresh on every
  /// call.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    var m = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    return m.DeclaringType.IsSubclassOf(typeof(Domainmodel_CurveAppearance));
  }

  /// <summary>
  /// Called from native code. It wraps the incoming pointer, calls the virtual queryX so the
  /// subclass override runs, and returns the raw handle of the result. Exceptions from the override
  /// are not caught here.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Hands the handle of the class descriptor returned by the override back to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Every managed exception is caught and passed to a native reporting routine instead of
  /// unwinding through the native caller. The two input-error types come first, then OdError, then
  /// any Exception. Only that last clause falls back to passing the exception's text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Casts the enum result to int, the form the native delegate signature declares.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Value-returning director with error mapping. The body sits in an immediately invoked Func so
  /// that each catch can report the error and then rethrow it. C# needs this because every path of
  /// a value-returning body must return or throw. The result is the handle of the OdDbStub the
  /// override returns.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return (new Func<IntPtr>(() => {
try {
        HandleRef ret =  (QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()));
        return ret.Handle;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);  throw ex;
      } catch(Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());  throw ex;
      }
    }))();
  }

  /// <summary>
  /// Wraps the native OdGsCache pointer for the override and maps errors as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the cache object the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the native viewport-draw pointer for the override and maps errors as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The uint flags go straight back to native code, and there are no catch clauses.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the handle of the model the override reports as owner.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// Reached through delegate 12; the entity-definition form below is delegate 13.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// String form of isKindOf, reached through delegate 14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  /// <summary>
  /// Entity-definition form of isKindOf, reached through delegate 15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the entity definition that the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same immediately invoked Func pattern as the id director, and returns the handle of
  /// the OdRxValue from the override.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return (new Func<IntPtr>(() => {
try {
        HandleRef ret =  (QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)));
        return ret.Handle;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);  throw ex;
      } catch(Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());  throw ex;
      }
    }))();
  }

  /// <summary>
  /// String form of testAttr, reached through delegate 18.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Passes true as the second GetRXObject argument, where most director methods here pass false.
  /// The explicit-attribute putAttr form does the same.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Takes no arguments and returns nothing, so the wrapper only maps errors as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Maps errors in the same way as setInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the native value pointer in a new OdRxValue, with false as the second constructor
  /// argument. It then calls the override with the attribute name.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {

    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Explicit-attribute form of putAttr, reached through delegate 23. The value is wrapped as in
  /// the string form.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {

    return putAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Error-mapping wrapper around the override of unsetAttr, in the same form as copyFrom.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Casts the comparison result to int for the native signature, and there are no catch clauses.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance for the override and maps errors as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool result directly, with no error mapping.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Uses the same Func pattern as the id director, and returns the handle of the
  /// OdDAI_AttributeKeyCollection.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return (new Func<IntPtr>(() => {
try {
        HandleRef ret =  (QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()));
        return ret.Handle;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);  throw ex;
      } catch(Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());  throw ex;
      }
    }))();
  }

  /// <summary>
  /// This class's own handle to the native object, separate from the upcast pointer the base class
  /// received. Dispose zeroes it.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Each field keeps its director delegate referenced from managed code. Native code holds only a
  /// function pointer, and a delegate with no managed reference can be collected while native code
  /// may still call it. A field is null when the subclass does not override that member.
  /// </summary>
  private SwigDelegateDomainmodel_CurveAppearance_0 swigDelegate0;
  private SwigDelegateDomainmodel_CurveAppearance_1 swigDelegate1;
  private SwigDelegateDomainmodel_CurveAppearance_2 swigDelegate2;
  private SwigDelegateDomainmodel_CurveAppearance_3 swigDelegate3;
  private SwigDelegateDomainmodel_CurveAppearance_4 swigDelegate4;
  private SwigDelegateDomainmodel_CurveAppearance_5 swigDelegate5;
  private SwigDelegateDomainmodel_CurveAppearance_6 swigDelegate6;
  private SwigDelegateDomainmodel_CurveAppearance_7 swigDelegate7;
  private SwigDelegateDomainmodel_CurveAppearance_8 swigDelegate8;
  private SwigDelegateDomainmodel_CurveAppearance_9 swigDelegate9;
  private SwigDelegateDomainmodel_CurveAppearance_10 swigDelegate10;
  private SwigDelegateDomainmodel_CurveAppearance_11 swigDelegate11;
  private SwigDelegateDomainmodel_CurveAppearance_12 swigDelegate12;
  private SwigDelegateDomainmodel_CurveAppearance_13 swigDelegate13;
  private SwigDelegateDomainmodel_CurveAppearance_14 swigDelegate14;
  private SwigDelegateDomainmodel_CurveAppearance_15 swigDelegate15;
  private SwigDelegateDomainmodel_CurveAppearance_16 swigDelegate16;
  private SwigDelegateDomainmodel_CurveAppearance_17 swigDelegate17;
  private SwigDelegateDomainmodel_CurveAppearance_18 swigDelegate18;
  private SwigDelegateDomainmodel_CurveAppearance_19 swigDelegate19;
  private SwigDelegateDomainmodel_CurveAppearance_20 swigDelegate20;
  private SwigDelegateDomainmodel_CurveAppearance_21 swigDelegate21;
  private SwigDelegateDomainmodel_CurveAppearance_22 swigDelegate22;
  private SwigDelegateDomainmodel_CurveAppearance_23 swigDelegate23;
  private SwigDelegateDomainmodel_CurveAppearance_24 swigDelegate24;
  private SwigDelegateDomainmodel_CurveAppearance_25 swigDelegate25;
  private SwigDelegateDomainmodel_CurveAppearance_26 swigDelegate26;
  private SwigDelegateDomainmodel_CurveAppearance_27 swigDelegate27;
  private SwigDelegateDomainmodel_CurveAppearance_28 swigDelegate28;

  /// <summary>
  /// Parameter types for each overridable member, using the same index as the delegate fields.
  /// SwigDerivedClassHasMethod uses them to pick one overload, and an empty array selects the
  /// parameterless member. They are static, so all instances share them.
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
  private static Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
  /// <summary>
  /// Delegate types that match the native callback signatures. Wrapped objects appear as IntPtr and
  /// enums as int, in the same order as the parameters of director_connect.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_CurveAppearance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_CurveAppearance_1();
  public delegate void SwigDelegateDomainmodel_CurveAppearance_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_CurveAppearance_3();
  public delegate bool SwigDelegateDomainmodel_CurveAppearance_4();
  public delegate IntPtr SwigDelegateDomainmodel_CurveAppearance_5();
  public delegate void SwigDelegateDomainmodel_CurveAppearance_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_CurveAppearance_7();
  public delegate void SwigDelegateDomainmodel_CurveAppearance_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_CurveAppearance_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_CurveAppearance_10();
  public delegate IntPtr SwigDelegateDomainmodel_CurveAppearance_11();
  public delegate bool SwigDelegateDomainmodel_CurveAppearance_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_CurveAppearance_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_CurveAppearance_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_CurveAppearance_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_CurveAppearance_16();
  public delegate IntPtr SwigDelegateDomainmodel_CurveAppearance_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_CurveAppearance_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_CurveAppearance_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_CurveAppearance_20();
  public delegate void SwigDelegateDomainmodel_CurveAppearance_21();
  public delegate bool SwigDelegateDomainmodel_CurveAppearance_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_CurveAppearance_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_CurveAppearance_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_CurveAppearance_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_CurveAppearance_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_CurveAppearance_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_CurveAppearance_28();
}

}
