/*
 * Wraps a native ply object (a constituent part holding material orientation, material type,
 * thickness, shape and a list of constituents) so managed code can create it, cast to it and read
 * or write its attributes. Each wrapper method passes the stored native handle to a
 * platform-invoke entry point and then rethrows any exception the native side recorded during that
 * call. A managed subclass can override native virtuals: the public constructor uses reflection to
 * find overrides and registers one callback delegate per overridden method. When native code calls
 * one of these, the matching SwigDirectorMethod converts raw pointers to wrappers, runs the
 * managed override, and turns any managed exception into a native error.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;
  
public class Domainmodel_Ply : Domainmodel_ConstituentPart {
  /// <summary>
  /// Handle to the native object as this class sees it, kept apart from the base class's upcast
  /// pointer; it becomes zero once Dispose has run, and every instance method passes it to native
  /// code.
  /// </summary>
  private HandleRef swigCPtr;
    /// <summary>
    /// Callback delegates, one per overridable native method, numbered to match the swigMethodTypes
    /// arrays and the delegate types below; a slot is left null unless a subclass overrides that
    /// method, and the fields keep the delegates reachable while native code may still call them.
    /// </summary>
    private SwigDelegateDomainmodel_Ply_0 swigDelegate0;
    private SwigDelegateDomainmodel_Ply_1 swigDelegate1;
    private SwigDelegateDomainmodel_Ply_2 swigDelegate2;
    private SwigDelegateDomainmodel_Ply_3 swigDelegate3;
    private SwigDelegateDomainmodel_Ply_4 swigDelegate4;
    private SwigDelegateDomainmodel_Ply_5 swigDelegate5;
    private SwigDelegateDomainmodel_Ply_6 swigDelegate6;
    private SwigDelegateDomainmodel_Ply_7 swigDelegate7;
    private SwigDelegateDomainmodel_Ply_8 swigDelegate8;
    private SwigDelegateDomainmodel_Ply_9 swigDelegate9;
    private SwigDelegateDomainmodel_Ply_10 swigDelegate10;
    private SwigDelegateDomainmodel_Ply_11 swigDelegate11;
    private SwigDelegateDomainmodel_Ply_12 swigDelegate12;
    private SwigDelegateDomainmodel_Ply_13 swigDelegate13;
    private SwigDelegateDomainmodel_Ply_14 swigDelegate14;
    private SwigDelegateDomainmodel_Ply_15 swigDelegate15;
    private SwigDelegateDomainmodel_Ply_16 swigDelegate16;
    private SwigDelegateDomainmodel_Ply_17 swigDelegate17;
    private SwigDelegateDomainmodel_Ply_18 swigDelegate18;
    private SwigDelegateDomainmodel_Ply_19 swigDelegate19;
    private SwigDelegateDomainmodel_Ply_20 swigDelegate20;
    private SwigDelegateDomainmodel_Ply_21 swigDelegate21;
    private SwigDelegateDomainmodel_Ply_22 swigDelegate22;
    private SwigDelegateDomainmodel_Ply_23 swigDelegate23;
    private SwigDelegateDomainmodel_Ply_24 swigDelegate24;
    private SwigDelegateDomainmodel_Ply_25 swigDelegate25;
    private SwigDelegateDomainmodel_Ply_26 swigDelegate26;
    private SwigDelegateDomainmodel_Ply_27 swigDelegate27;
    private SwigDelegateDomainmodel_Ply_28 swigDelegate28;

    private Object locker = new Object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_Ply(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Ply_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_Ply obj) {
    // A null wrapper maps to a zero handle, so native entry points receive a null pointer rather
    // than a managed error.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking the wrapper makes concurrent Dispose calls run one at a time, so the native delete
    // runs at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete, so no later path through this method
        // frees the same native object again; wrappers that do not own their object only drop the
        // handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_Ply(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose skip the native work, and the base Dispose
        // still runs to release the base class's own handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdRxClass desc() {
    // The class descriptor is static, so no instance handle is passed; the pending-exception check
    // that follows turns an error recorded natively during the call into a managed throw, a step
    // every wrapper here repeats.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Ply_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // If a subclass overrides isA, the explicit entry point runs the native implementation
    // directly instead of dispatching back through the director, so a subclass calling base.isA()
    // does not end up in its own override again.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Ply_isASwigExplicitDomainmodel_Ply(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Ply_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Same dispatch choice as isA: with a managed override of queryX present the explicit native
    // entry is used, otherwise the normal virtual native call; the protocol class is passed as a
    // raw handle.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Ply_queryXSwigExplicitDomainmodel_Ply(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Ply_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void initEntity(OdDAI_Entity entity) {
    // Static call that works only on the native entity definition passed in, with no instance
    // involved.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Ply_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Domainmodel_Ply createObject(OdDAI_Model model) {
    // Creates the native object inside the given model; the first GetRXObject flag here is true,
    // as in cast and the parameterless createObject, whereas desc and isA pass false.
    Domainmodel_Ply ret = Helpers.GetRXObject<Domainmodel_Ply>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Ply_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_Ply cast(OdRxObject pObj) {
    // Converts a general object wrapper to a ply wrapper through the native cast entry, which
    // receives the wrapped pointer or zero for a null argument.
    Domainmodel_Ply ret = Helpers.GetRXObject<Domainmodel_Ply>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Ply_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void getConstituents(OdDAIObjectIds Constituents) {
    // The caller supplies the id collection, which the native call fills in; its raw IntPtr is
    // passed rather than the HandleRef used elsewhere.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Ply_getConstituents(swigCPtr, OdDAIObjectIds.getCPtr(Constituents).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_ListOfOdDAIObjectId constituents() {
    // The list wrapper is built with ownership false, so disposing it never frees the native list,
    // which stays owned by the native ply.
    OdDAI_ListOfOdDAIObjectId ret = new OdDAI_ListOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Ply_constituents(swigCPtr), false);
    return ret;
  }

  public OdDAIObjectId getMaterialOrientation() {
    // The returned id wrapper is created without ownership; the same pattern holds for the
    // material type, thickness and shape getters below.
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Ply_getMaterialOrientation(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setMaterialOrientation(OdDAIObjectId MaterialOrientation) {
    // Passes the id wrapper's handle to the native setter; a null argument reaches native code as
    // a zero pointer through getCPtr.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Ply_setMaterialOrientation(swigCPtr, OdDAIObjectId.getCPtr(MaterialOrientation));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAIObjectId getMaterialType() {
    // Reads the material type reference as a non-owning id wrapper.
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Ply_getMaterialType(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setMaterialType(OdDAIObjectId MaterialType) {
    // Stores the material type reference on the native object.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Ply_setMaterialType(swigCPtr, OdDAIObjectId.getCPtr(MaterialType));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAIObjectId getPlyThickness() {
    // Reads the ply thickness reference as a non-owning id wrapper.
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Ply_getPlyThickness(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPlyThickness(OdDAIObjectId PlyThickness) {
    // Stores the ply thickness reference on the native object.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Ply_setPlyThickness(swigCPtr, OdDAIObjectId.getCPtr(PlyThickness));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAIObjectId getPlyShape() {
    // Reads the ply shape reference as a non-owning id wrapper.
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Ply_getPlyShape(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPlyShape(OdDAIObjectId PlyShape) {
    // Stores the ply shape reference on the native object.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Ply_setPlyShape(swigCPtr, OdDAIObjectId.getCPtr(PlyShape));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdRxValue getAttr(string attrName) {
    // Generic attribute read by name; the override check uses swigMethodTypes17 so that only a
    // getAttr(string) override selects the explicit native path, and the value wrapper does not
    // own the native value.
    OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Ply_getAttrSwigExplicitDomainmodel_Ply(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Ply_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdDAI_Entity getInstanceType() {
    // Returns the entity definition describing this instance, choosing the explicit native path
    // when a subclass overrides getInstanceType().
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Ply_getInstanceTypeSwigExplicitDomainmodel_Ply(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Ply_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    // swigMethodTypes22 pins the check to putAttr(string, OdRxValue), so a subclass that overrides
    // only the OdDAI_ExplicitAttribute overload still takes the normal virtual native call here.
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Ply_putAttrSwigExplicitDomainmodel_Ply(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Ply_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool testAttr(string explicitAttrName) {
    // Uses swigMethodTypes18, the string overload, so an override of testAttr(OdDAI_Attribute)
    // does not affect which native entry this calls.
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Ply_testAttrSwigExplicitDomainmodel_Ply(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Ply_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // Clears the named attribute through whichever native entry matches the override check; there
    // is no return value, only the exception check.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Ply_unsetAttrSwigExplicitDomainmodel_Ply(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Ply_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Declared with new, so it hides the base class's version; callers reach it through this type,
  /// and it takes a raw pointer, not an instance.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Ply_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_Ply createObject() {
    // Creates a native ply with no model argument; the model-taking overload above calls a
    // different native entry.
    Domainmodel_Ply ret = Helpers.GetRXObject<Domainmodel_Ply>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Ply_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Allocates a new native object through the native constructor and takes ownership of it;
  /// subclasses created in managed code pass through this constructor.
  /// </summary>
  public Domainmodel_Ply() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_Ply(), true) {
    // The pending-exception check comes first, so director callbacks are never connected when
    // native construction failed.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // Connecting the director must follow construction, because it needs swigCPtr and the
      // runtime subclass type to decide which callbacks to register.
      SwigDirectorConnect();
DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_Ply>(this);
MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  private void SwigDirectorConnect() {
    // Each check below uses the method name plus an exact parameter list, so overloads such as
    // isInstanceOf(string) and isInstanceOf(OdDAI_Entity) get separate slots; slots with no
    // managed override stay null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_Ply_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_Ply_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_Ply_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_Ply_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_Ply_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_Ply_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_Ply_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_Ply_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_Ply_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_Ply_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_Ply_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_Ply_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_Ply_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_Ply_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_Ply_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_Ply_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_Ply_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_Ply_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_Ply_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_Ply_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_Ply_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_Ply_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_Ply_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_Ply_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_Ply_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_Ply_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_Ply_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_Ply_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_Ply_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All 29 slots go to native code in one call; by the usual SWIG director convention a null
    // slot leaves that native virtual on its own implementation, while a set slot routes it to the
    // managed override.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Ply_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method on the runtime type by exact signature, searching public and non-public
  /// instance members.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for Domainmodel_Ply itself, so only a declaration in a strictly
    // derived class counts; a plain Domainmodel_Ply yields false, while a subclass MyPly declaring
    // isA() yields true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_Ply));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Native code hands over a raw class pointer; it is wrapped, the possibly overridden queryX
    // runs, and the result goes back as a raw pointer, zero when queryX returned null.
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private System.IntPtr SwigDirectorMethodisA() {
    // Returns the override's class descriptor to native code as a raw pointer.
    return OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // The source object arrives as a raw pointer and is wrapped before the managed copyFrom runs.
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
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

  private int SwigDirectorMethoddrawableType() {
    // The enum result is cast to int to match the delegate's native signature.
    return (int)((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    // Casting to OdGiDrawable selects the member as declared on that interface or base type.
    return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  private System.IntPtr SwigDirectorMethodid() {
    // The body sits inside an immediately invoked Func so try/catch can surround a value-returning
    // call; each catch rethrows after reporting natively, so no path leaves the lambda without a
    // value or an exception.
    return ((global::System.Func<System.IntPtr>)(() => { try {
        System.Runtime.InteropServices.HandleRef ret = OdDbStub.getCPtr(((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
        return ret.Handle;
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
})).Invoke();
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    // The graphics cache pointer is wrapped before being handed to the managed setGsNode.
    try {
      ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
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

  private System.IntPtr SwigDirectorMethodgsNode() {
    // Returns the current graphics cache as a raw pointer, zero when gsNode returned null.
    return OdGsCache.getCPtr(((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      // Wraps the viewport drawing context so the managed drawing override can use it; failures
      // are reported natively as in copyFrom.
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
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

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // Wraps the viewport draw pointer and passes the managed flag value straight back to native
    // code.
    return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    // Returns the managed regeneration support flags without conversion.
    return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  private System.IntPtr SwigDirectorMethodowningModel() {
    // Returns the owning model as a raw pointer through OdDAI_Model.getCPtr.
    return OdDAI_Model.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    // The entity-name overload; the OdDAI_Entity overload below has its own delegate slot.
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(System.IntPtr entityDef) {
    // Wraps the entity definition pointer, then runs the same check by definition instead of by
    // name.
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    // Kind-of check by entity name, bound to slot 14.
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(System.IntPtr entityDef) {
    // Kind-of check with a wrapped entity definition, bound to slot 15.
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private System.IntPtr SwigDirectorMethodgetInstanceType() {
    // Hands the managed result back as a raw entity pointer.
    return OdDAI_Entity.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  private System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    // Same immediately invoked Func pattern as the id callback, since the attribute value must be
    // returned as a raw pointer from inside a try block.
    return ((global::System.Func<System.IntPtr>)(() => { try {
        System.Runtime.InteropServices.HandleRef ret = OdRxValue.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return ret.Handle;
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
})).Invoke();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    // String overload of testAttr, bound to slot 18.
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(System.IntPtr attribute) {
    // The attribute pointer is wrapped with the first GetRXObject flag set to true, unlike most
    // callbacks here, which pass false.
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      // Calls the managed method that sets up inverse counterparts; any exception is reported
      // natively.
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

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      // Mirror of setInverseCounterParts, with the same exception translation.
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

  private bool SwigDirectorMethodputAttr(string explicitAttrName, System.IntPtr val) {
    // The native value is wrapped without ownership, so the temporary wrapper never frees memory
    // native code still holds.
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(System.IntPtr explicitAttr, System.IntPtr val) {
    // The explicit attribute pointer is wrapped like the one in testAttr__SWIG_1, and the value is
    // again wrapped without ownership.
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      // Calls the managed unsetAttr override by name; any exception is reported natively.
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

  private int SwigDirectorMethodcomparedToLateImpl(System.IntPtr otherInstance) {
    // The managed comparison result is cast to int for the native callback signature.
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(System.IntPtr otherInstance) {
    try {
      // Wraps the other instance pointer and runs the late copy step; any failure becomes a native
      // error.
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

  private bool SwigDirectorMethodcopyFromEarlyImpl(System.IntPtr otherInstance) {
    // Returns whether the managed early copy step reported success.
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    // Same immediately invoked Func pattern, returning the key collection as a raw pointer.
    return ((global::System.Func<System.IntPtr>)(() => { try {
        System.Runtime.InteropServices.HandleRef ret = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return ret.Handle;
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
})).Invoke();
  }

  /// <summary>
  /// Callback signatures native code calls; objects travel as IntPtr and are wrapped inside the
  /// matching SwigDirectorMethod, and the number in each name matches its swigDelegate field and
  /// swigMethodTypes array.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_Ply_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_Ply_1();
  public delegate void SwigDelegateDomainmodel_Ply_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_Ply_3();
  public delegate bool SwigDelegateDomainmodel_Ply_4();
  public delegate IntPtr SwigDelegateDomainmodel_Ply_5();
  public delegate void SwigDelegateDomainmodel_Ply_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_Ply_7();
  public delegate void SwigDelegateDomainmodel_Ply_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_Ply_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_Ply_10();
  public delegate IntPtr SwigDelegateDomainmodel_Ply_11();
  public delegate bool SwigDelegateDomainmodel_Ply_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_Ply_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_Ply_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_Ply_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_Ply_16();
  public delegate IntPtr SwigDelegateDomainmodel_Ply_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_Ply_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_Ply_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_Ply_20();
  public delegate void SwigDelegateDomainmodel_Ply_21();
  public delegate bool SwigDelegateDomainmodel_Ply_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_Ply_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_Ply_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_Ply_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_Ply_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_Ply_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_Ply_28();

  /// <summary>
  /// Exact parameter lists used by SwigDerivedClassHasMethod to find overrides; same-named pairs
  /// such as 12 and 13, 18 and 19, or 22 and 23 differ only in these types, which is how the
  /// overloads are told apart.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(OdRxClass)};
  private static System.Type[] swigMethodTypes1 = new System.Type[] { };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(OdRxObject)};
  private static System.Type[] swigMethodTypes3 = new System.Type[] { };
  private static System.Type[] swigMethodTypes4 = new System.Type[] { };
  private static System.Type[] swigMethodTypes5 = new System.Type[] { };
  private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(OdGsCache)};
  private static System.Type[] swigMethodTypes7 = new System.Type[] { };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(OdGiViewportDraw)};
  private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(OdGiViewportDraw)};
  private static System.Type[] swigMethodTypes10 = new System.Type[] { };
  private static System.Type[] swigMethodTypes11 = new System.Type[] { };
  private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(string)};
  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(OdDAI_Entity)};
  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(string)};
  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(OdDAI_Entity)};
  private static System.Type[] swigMethodTypes16 = new System.Type[] { };
  private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(string)};
  private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string)};
  private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(OdDAI_Attribute)};
  private static System.Type[] swigMethodTypes20 = new System.Type[] { };
  private static System.Type[] swigMethodTypes21 = new System.Type[] { };
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(OdRxValue)};
  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue)};
  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string)};
  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(OdDAI_ApplicationInstance)};
  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(OdDAI_ApplicationInstance)};
  private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(OdDAI_ApplicationInstance)};
  private static System.Type[] swigMethodTypes28 = new System.Type[] { };
}

}
