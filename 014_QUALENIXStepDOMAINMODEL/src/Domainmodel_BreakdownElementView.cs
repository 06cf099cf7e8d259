/*
 * Wraps a native breakdown-element-view entity so C# can use it. Each public call goes to a
 * matching entry on DOMAINMODEL_GlobalsPINVOKE, and any native error left pending is thrown as a
 * C# exception. Calls also run the other way: when a C# subclass overrides a listed virtual
 * method, a delegate is registered with the native object so native calls reach the override.
 * Reflection over the swigMethodTypesN arrays decides which methods count as overridden. That test
 * is used both when connecting delegates and when picking the native entry for an overridable
 * method. Dispose frees native memory only if this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from the domain-model instance wrapper. Its constructor receives an upcast pointer, and
/// Dispose reads and clears its inherited swigCMemOwn flag.
/// </summary>
public class Domainmodel_BreakdownElementView : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Pointer to the native object as this class sees it. getCPtr hands it to native calls, and it
  /// is reset to zero by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegates given to the native object in SwigDirectorConnect, one per overridable method. Each
  /// is indexed like the swigMethodTypes arrays and the delegate types at the end of the class. A
  /// slot stays null unless a subclass overrides that method. Holding them in fields keeps them
  /// reachable as long as this wrapper lives, while native code may still call through them.
  /// </summary>
  private Domainmodel_BreakdownElementView.SwigDelegateDomainmodel_BreakdownElementView_0 swigDelegate0;
  private Domainmodel_BreakdownElementView.SwigDelegateDomainmodel_BreakdownElementView_1 swigDelegate1;
  private Domainmodel_BreakdownElementView.SwigDelegateDomainmodel_BreakdownElementView_2 swigDelegate2;
  private Domainmodel_BreakdownElementView.SwigDelegateDomainmodel_BreakdownElementView_3 swigDelegate3;
  private Domainmodel_BreakdownElementView.SwigDelegateDomainmodel_BreakdownElementView_4 swigDelegate4;
  private Domainmodel_BreakdownElementView.SwigDelegateDomainmodel_BreakdownElementView_5 swigDelegate5;
  private Domainmodel_BreakdownElementView.SwigDelegateDomainmodel_BreakdownElementView_6 swigDelegate6;
  private Domainmodel_BreakdownElementView.SwigDelegateDomainmodel_BreakdownElementView_7 swigDelegate7;
  private Domainmodel_BreakdownElementView.SwigDelegateDomainmodel_BreakdownElementView_8 swigDelegate8;
  private Domainmodel_BreakdownElementView.SwigDelegateDomainmodel_BreakdownElementView_9 swigDelegate9;
  private Domainmodel_BreakdownElementView.SwigDelegateDomainmodel_BreakdownElementView_10 swigDelegate10;
  private Domainmodel_BreakdownElementView.SwigDelegateDomainmodel_BreakdownElementView_11 swigDelegate11;
  private Domainmodel_BreakdownElementView.SwigDelegateDomainmodel_BreakdownElementView_12 swigDelegate12;
  private Domainmodel_BreakdownElementView.SwigDelegateDomainmodel_BreakdownElementView_13 swigDelegate13;
  private Domainmodel_BreakdownElementView.SwigDelegateDomainmodel_BreakdownElementView_14 swigDelegate14;
  private Domainmodel_BreakdownElementView.SwigDelegateDomainmodel_BreakdownElementView_15 swigDelegate15;
  private Domainmodel_BreakdownElementView.SwigDelegateDomainmodel_BreakdownElementView_16 swigDelegate16;
  private Domainmodel_BreakdownElementView.SwigDelegateDomainmodel_BreakdownElementView_17 swigDelegate17;
  private Domainmodel_BreakdownElementView.SwigDelegateDomainmodel_BreakdownElementView_18 swigDelegate18;
  private Domainmodel_BreakdownElementView.SwigDelegateDomainmodel_BreakdownElementView_19 swigDelegate19;
  private Domainmodel_BreakdownElementView.SwigDelegateDomainmodel_BreakdownElementView_20 swigDelegate20;
  private Domainmodel_BreakdownElementView.SwigDelegateDomainmodel_BreakdownElementView_21 swigDelegate21;
  private Domainmodel_BreakdownElementView.SwigDelegateDomainmodel_BreakdownElementView_22 swigDelegate22;
  private Domainmodel_BreakdownElementView.SwigDelegateDomainmodel_BreakdownElementView_23 swigDelegate23;
  private Domainmodel_BreakdownElementView.SwigDelegateDomainmodel_BreakdownElementView_24 swigDelegate24;
  private Domainmodel_BreakdownElementView.SwigDelegateDomainmodel_BreakdownElementView_25 swigDelegate25;
  private Domainmodel_BreakdownElementView.SwigDelegateDomainmodel_BreakdownElementView_26 swigDelegate26;
  private Domainmodel_BreakdownElementView.SwigDelegateDomainmodel_BreakdownElementView_27 swigDelegate27;
  private Domainmodel_BreakdownElementView.SwigDelegateDomainmodel_BreakdownElementView_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base wrapper gets the pointer converted by the upcast
  /// call, while swigCPtr keeps the original, because the two views of one object may lie at
  /// different addresses. Passing cMemoryOwn true makes Dispose delete the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_BreakdownElementView(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementView_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls the raw pointer of obj. A null obj becomes a HandleRef around IntPtr.Zero,
  /// so native code receives a null pointer instead of the call failing in C#. A disposed wrapper
  /// also yields zero, because Dispose clears swigCPtr.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_BreakdownElementView obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. The handle check makes repeated calls skip the
  /// release. swigCMemOwn is cleared before the delete, so a later call cannot delete again. A
  /// wrapper that does not own its object only drops the pointer. The base Dispose runs on every
  /// call, inside the same lock on this.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_BreakdownElementView(swigCPtr);
        }
        // Cleared whether or not a delete happened, so getCPtr and later native calls see a zero
        // pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static: fetches the native class descriptor for this type without needing an instance. isA, by
  /// contrast, asks a particular object.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementView_desc(), false, true);
    // Native errors raised during the call are only recorded there. This check turns the recorded
    // error into a C# exception before the result is returned. The same check follows the other
    // native calls in this class that have it.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A C# override of isA reaches this method through base.isA(). In that case it calls the
  /// explicit native entry, which runs the native implementation directly. The ordinary virtual
  /// entry would pass through the connected director delegate back into the override and recurse.
  /// Without an override, the ordinary entry is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementView_isASwigExplicitDomainmodel_BreakdownElementView(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementView_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override routing as isA, checked against swigMethodTypes0, so only a queryX(OdRxClass)
  /// override counts. A null protocolClass reaches native code as a zero pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementView_queryXSwigExplicitDomainmodel_BreakdownElementView(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementView_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: passes the entity definition to the native side for this entity type. No wrapper
  /// instance is involved.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementView_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance in the given model and wraps the returned pointer. The
  /// parameterless overload further down creates one without a model.
  /// </summary>
  public static Domainmodel_BreakdownElementView createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_BreakdownElementView ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_BreakdownElementView>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementView_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The conversion is done natively for any OdRxObject. What comes back for an object of another
  /// type is decided on the native side.
  /// </summary>
  public static Domainmodel_BreakdownElementView cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_BreakdownElementView ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_BreakdownElementView>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementView_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the identifier as a new select wrapper with ownership true. It therefore does not
  /// borrow from the entity, unlike the object-id getters below that pass false.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementView_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as Id: a new select wrapper with ownership true, holding the description.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementView_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's id list with the classified-as references. Only the raw Handle of the list
  /// is passed, so the list stays owned by the caller. classifiedAs below returns a set wrapper
  /// instead of filling a list.
  /// </summary>
  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementView_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // The set is wrapped with ownership false. The returned wrapper must not be used after the
    // native entity it came from is gone.
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementView_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same fill-a-caller-list pattern as getClassifiedAs, here for the additional contexts.
  /// </summary>
  public void getAdditionalContexts(QUALENIX.Sdai.sdai.OdDAIObjectIds AdditionalContexts) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementView_getAdditionalContexts(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(AdditionalContexts).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the additional contexts as a set wrapped with ownership false, like classifiedAs, so
  /// it is tied to this entity's native lifetime.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId additionalContexts() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementView_additionalContexts(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Returns the defining geometry id wrapped with ownership false. setDefiningGeometry below
  /// writes the same attribute.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getDefiningGeometry() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementView_getDefiningGeometry(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the id through its HandleRef. A null argument becomes a zero pointer via getCPtr, and
  /// the native side decides what that means.
  /// </summary>
  public void setDefiningGeometry(QUALENIX.Sdai.sdai.OdDAIObjectId DefiningGeometry) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementView_setDefiningGeometry(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(DefiningGeometry));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the initial context id, wrapped with ownership false like getDefiningGeometry.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getInitialContext() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementView_getInitialContext(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the initial context. A null id reaches native code as a zero pointer, as in
  /// setDefiningGeometry.
  /// </summary>
  public void setInitialContext(QUALENIX.Sdai.sdai.OdDAIObjectId InitialContext) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementView_setInitialContext(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(InitialContext));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fills the caller's list with the same-as references, following the same pattern as
  /// getClassifiedAs.
  /// </summary>
  public void getSameAs(QUALENIX.Sdai.sdai.OdDAIObjectIds SameAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementView_getSameAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(SameAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Set counterpart of getSameAs, wrapped with ownership false and so tied to this entity's native
  /// lifetime.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId sameAs() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementView_sameAs(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Unlike the other id getters, wraps its result with ownership true. This id wrapper owns its
  /// native value instead of borrowing one held by the entity.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getInvViewOf() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementView_getInvViewOf(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper and links it back to C#. Order matters here.
  /// The chained constructor sets swigCPtr first. The pending-exception check stops before
  /// connecting to a failed object. SwigDirectorConnect needs both swigCPtr and the final runtime
  /// type, which GetType already reports even while a subclass is being constructed.
  /// </summary>
  public Domainmodel_BreakdownElementView() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_BreakdownElementView(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Hands this wrapper to DelegateHolder only after SwigDirectorConnect has filled the delegate
    // fields.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memMgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager(); 
    memMgr.GetCurrentTransaction();
  }

  /// <summary>
  /// Reads an attribute by name into an OdRxValue. Uses the same override routing as isA, keyed on
  /// the getAttr(string) signature in swigMethodTypes17.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The attribute value is wrapped with ownership false.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementView_getAttrSwigExplicitDomainmodel_BreakdownElementView(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementView_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition this instance belongs to, routed as in isA by the parameterless
  /// signature in swigMethodTypes16.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementView_getInstanceTypeSwigExplicitDomainmodel_BreakdownElementView(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementView_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes val to the named explicit attribute and returns the native result. Only the (string,
  /// OdRxValue) overload is checked for an override here. The OdDAI_ExplicitAttribute overload has
  /// its own slot, 23.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementView_putAttrSwigExplicitDomainmodel_BreakdownElementView(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementView_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the native result for the named attribute, routed by the testAttr(string) signature.
  /// The OdDAI_Attribute overload is slot 19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementView_testAttrSwigExplicitDomainmodel_BreakdownElementView(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementView_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears the named attribute. It returns nothing, so the override test picks which native entry
  /// to call rather than which result to keep.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementView_unsetAttrSwigExplicitDomainmodel_BreakdownElementView(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementView_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static lookup on a raw pointer, so it needs no wrapper for that pointer. It is protected,
  /// making it reachable from subclasses.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementView_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload: the native side creates the instance without a model argument.
  /// </summary>
  public static Domainmodel_BreakdownElementView createObject() {
    Domainmodel_BreakdownElementView ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_BreakdownElementView>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementView_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for each method that a subclass overrides. All 29 slots, null where
  /// there is no override, are then passed to the native object in one call. For a plain
  /// Domainmodel_BreakdownElementView, every slot stays null. Slot order must stay aligned across
  /// the fields, delegate types, swigMethodTypes arrays and director_connect arguments, or native
  /// calls would reach the wrong method.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_BreakdownElementView_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_BreakdownElementView_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_BreakdownElementView_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_BreakdownElementView_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_BreakdownElementView_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_BreakdownElementView_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_BreakdownElementView_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_BreakdownElementView_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_BreakdownElementView_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_BreakdownElementView_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_BreakdownElementView_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_BreakdownElementView_11(SwigDirectorMethodowningModel);
    // Overloads share a name, so the type arrays tell them apart: slot 12 is isInstanceOf(string)
    // and slot 13 is isInstanceOf(OdDAI_Entity). isKindOf, testAttr and putAttr are split into
    // pairs of slots the same way.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_BreakdownElementView_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_BreakdownElementView_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_BreakdownElementView_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_BreakdownElementView_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_BreakdownElementView_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_BreakdownElementView_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_BreakdownElementView_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_BreakdownElementView_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_BreakdownElementView_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_BreakdownElementView_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_BreakdownElementView_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_BreakdownElementView_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_BreakdownElementView_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_BreakdownElementView_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_BreakdownElementView_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_BreakdownElementView_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_BreakdownElementView_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Hands every slot to native code. From this point on, the native object can call into
    // overriding C# methods.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementView_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up, on the runtime type, the instance method with exactly the given parameter types,
  /// public or not. It then reports whether that method is declared in a strict subclass. Example:
  /// for class MyView : Domainmodel_BreakdownElementView overriding isA, GetMethod returns
  /// MyView.isA and IsSubclassOf yields true. On a plain instance the method is declared on this
  /// class or a base, and IsSubclassOf yields false, since a type is not its own subclass.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_BreakdownElementView));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Entry for native calls to queryX. It wraps the incoming class pointer and calls the virtual
  /// queryX so the override runs, then returns the raw pointer of the result. A null result becomes
  /// IntPtr.Zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw pointer of the class descriptor that the overriding isA supplies.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void director entries catch what the override throws and report it through DOMAINMODEL_Globals
  /// instead of letting it leave the method. OdEdEmptyInput, OdEdOtherInput and OdError go through
  /// throw_native_OdError. Any other exception goes through throw_native_exception_string, as its
  /// ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result crosses to native code as its int value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Returns a pointer, so the handlers sit inside a Func where every path must either return or
  /// throw. Each catch reports the error to native code and then rethrows it. A null id() result
  /// yields IntPtr.Zero.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() =>
    {
      try {
        HandleRef tmp = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
        return tmp.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput error) {
        DOMAINMODEL_Globals.throw_native_OdError(error);
        throw error;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput error) {
        DOMAINMODEL_Globals.throw_native_OdError(error);
        throw error;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
        DOMAINMODEL_Globals.throw_native_OdError(error);
        throw error;
      }
      catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
).Invoke();
  }

  /// <summary>
  /// Same catch-and-report handling as copyFrom, wrapped around setGsNode with the cache pointer
  /// wrapped first.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw pointer of the cache the override supplies, or zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Same catch-and-report handling as copyFrom, around subViewportDraw on the wrapped
  /// viewport-draw pointer.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport pointer and returns the override's flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw pointer of the model the override reports, or zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// isInstanceOf by entity name; the string crosses unchanged.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// isInstanceOf by entity definition, wrapped from the incoming pointer.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw pointer of the entity definition the override supplies.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Same Func pattern as the id entry. The pointer returned to native code comes from the
  /// OdRxValue wrapper that the override returns.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(() =>
    {
      try {
        HandleRef tmp = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
        return tmp.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput error) {
        DOMAINMODEL_Globals.throw_native_OdError(error);
        throw error;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput error) {
        DOMAINMODEL_Globals.throw_native_OdError(error);
        throw error;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
        DOMAINMODEL_Globals.throw_native_OdError(error);
        throw error;
      }
      catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
).Invoke();
  }

  /// <summary>
  /// Forwards testAttr by name to the override.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Wraps the attribute pointer with GetRXObject flags true, false, where most other director
  /// entries pass false, false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Same catch-and-report handling as copyFrom, around setInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same catch-and-report handling as copyFrom, around resetInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the incoming value with ownership false, since it belongs to the native caller. The
  /// override should not keep that wrapper after the call returns.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Overload keyed by attribute definition. Its value is wrapped with ownership false, as in the
  /// by-name entry.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Same catch-and-report handling as copyFrom, around unsetAttr.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result crosses to native code as its int value.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same catch-and-report handling as copyFrom, around copyFromLateImpl.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance and returns the override's bool result unchanged.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same Func pattern as the id entry. It returns the raw pointer of the key collection the
  /// override supplies.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new Func<IntPtr>(() =>
    {
      try {
        HandleRef tmp = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return tmp.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput error) {
        DOMAINMODEL_Globals.throw_native_OdError(error);
        throw error;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput error) {
        DOMAINMODEL_Globals.throw_native_OdError(error);
        throw error;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
        DOMAINMODEL_Globals.throw_native_OdError(error);
        throw error;
      }
      catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
).Invoke();
  }

  /// <summary>
  /// Native-facing signatures, one per slot. Object pointers travel as IntPtr, names as string,
  /// enums as int and flags as uint. Each must match the native callback it is connected to.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_BreakdownElementView_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_BreakdownElementView_1();
  public delegate void SwigDelegateDomainmodel_BreakdownElementView_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_BreakdownElementView_3();
  public delegate bool SwigDelegateDomainmodel_BreakdownElementView_4();
  public delegate IntPtr SwigDelegateDomainmodel_BreakdownElementView_5();
  public delegate void SwigDelegateDomainmodel_BreakdownElementView_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_BreakdownElementView_7();
  public delegate void SwigDelegateDomainmodel_BreakdownElementView_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_BreakdownElementView_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_BreakdownElementView_10();
  public delegate IntPtr SwigDelegateDomainmodel_BreakdownElementView_11();
  public delegate bool SwigDelegateDomainmodel_BreakdownElementView_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_BreakdownElementView_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_BreakdownElementView_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_BreakdownElementView_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_BreakdownElementView_16();
  public delegate IntPtr SwigDelegateDomainmodel_BreakdownElementView_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_BreakdownElementView_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_BreakdownElementView_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_BreakdownElementView_20();
  public delegate void SwigDelegateDomainmodel_BreakdownElementView_21();
  public delegate bool SwigDelegateDomainmodel_BreakdownElementView_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_BreakdownElementView_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_BreakdownElementView_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_BreakdownElementView_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_BreakdownElementView_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_BreakdownElementView_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_BreakdownElementView_28();

  /// <summary>
  /// Exact parameter lists for the reflection lookups, indexed like the delegate slots. An empty
  /// array selects the parameterless overload. They are static, so every instance shares them.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
  private static Type[] swigMethodTypes1 = new Type[]{};
  private static Type[] swigMethodTypes2 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
  private static Type[] swigMethodTypes3 = new Type[]{};
  private static Type[] swigMethodTypes4 = new Type[]{};
  private static Type[] swigMethodTypes5 = new Type[]{};
  private static Type[] swigMethodTypes6 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
  private static Type[] swigMethodTypes7 = new Type[]{};
  private static Type[] swigMethodTypes8 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static Type[] swigMethodTypes9 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static Type[] swigMethodTypes10 = new Type[]{};
  private static Type[] swigMethodTypes11 = new Type[]{};
  private static Type[] swigMethodTypes12 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes13 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
  private static Type[] swigMethodTypes14 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes15 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
  private static Type[] swigMethodTypes16 = new Type[]{};
  private static Type[] swigMethodTypes17 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes18 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes19 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute)};
  private static Type[] swigMethodTypes20 = new Type[]{};
  private static Type[] swigMethodTypes21 = new Type[]{};
  private static Type[] swigMethodTypes22 = new Type[]{typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  private static Type[] swigMethodTypes23 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  private static Type[] swigMethodTypes24 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes25 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes26 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes27 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes28 = new Type[]{};
}

}
