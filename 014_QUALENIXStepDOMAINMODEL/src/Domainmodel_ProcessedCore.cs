/*
 * Wraps a native processed-core entity instance so managed code can create it, cast to it, read
 * and write its attributes, and be called back by native code. Each wrapper holds a HandleRef to
 * the native object, hands an upcast pointer to its base class, and frees native memory in Dispose
 * only when it owns that memory. Calls go through DOMAINMODEL_GlobalsPINVOKE; after most of them,
 * an error that native code recorded in SWIGPendingException is rethrown as a managed exception.
 * When a subclass overrides virtual members, the parameterless constructor registers delegates
 * with native code through SwigDirectorConnect, so native calls to those virtuals reach the
 * managed overrides.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed proxy for the native entity, derived from Domainmodel_ConstituentPart. Subclasses may
/// override the virtual members listed in SwigDirectorConnect, and native code will then call those
/// overrides.
/// </summary>
public class Domainmodel_ProcessedCore : QUALENIX.Step.DOMAINMODEL.Domainmodel_ConstituentPart {
  /// <summary>
  /// Native pointer typed for this class. It is kept apart from the base class's pointer, which was
  /// upcast in the constructor. Dispose resets it to zero, so getCPtr on a disposed wrapper yields
  /// a zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native object. cMemoryOwn true means this wrapper deletes the native object
  /// in Dispose; false leaves it to whoever owns it. The base receives the pointer converted by the
  /// native upcast helper, because the base part of a native object need not sit at the same
  /// address as the whole object.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ProcessedCore(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessedCore_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ProcessedCore obj) {
    // A null wrapper maps to a zero handle, which reaches native code as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object once, then lets the base class release its own part.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking on the instance keeps two threads disposing the same wrapper from both reaching the
    // delete.
    lock(this) {
      // A zero handle means this level is already disposed, so a second Dispose skips straight to
      // the base call.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so a re-entrant Dispose cannot
          // delete the same native object a second time.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ProcessedCore(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the memory, so later calls never
        // see a pointer into freed native memory.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every Dispose, including repeated ones, so the base class applies its own guards.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for this entity type. The new modifier hides the base
  /// class's static desc, so the descriptor you get depends on the static type named at the call.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessedCore_desc(), false, true);
    // Native failures are not returned directly. They are stored as pending during the call and
    // checked here, so a native error becomes a managed throw instead of being returned as a
    // normal result.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class descriptor of the native object, dispatched as described on
  /// SwigDerivedClassHasMethod.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // If a managed subclass overrides isA, this calls the explicit native entry, which runs the
    // native implementation directly. A subclass that calls base.isA() then gets the native answer
    // instead of being routed back into its own override. Otherwise the ordinary virtual native
    // call is made.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessedCore_isASwigExplicitDomainmodel_ProcessedCore(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessedCore_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native object for the protocol extension registered for protocolClass. A null
  /// protocolClass is passed as a zero handle. It uses the same override-or-native dispatch as isA,
  /// keyed by swigMethodTypes0.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessedCore_queryXSwigExplicitDomainmodel_ProcessedCore(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessedCore_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: passes the entity definition to native code for this class. It works on the class, not
  /// on any instance, so it needs no swigCPtr.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessedCore_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside the given model and wraps the returned pointer. The
  /// parameterless overload further down uses the second native entry point and takes no model.
  /// </summary>
  public static Domainmodel_ProcessedCore createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_ProcessedCore ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ProcessedCore>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessedCore_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general object pointer to this type in native code and wraps whatever pointer comes
  /// back. pObj may be null; it is then passed as a zero handle.
  /// </summary>
  public static Domainmodel_ProcessedCore cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_ProcessedCore ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ProcessedCore>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessedCore_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills a collection the caller supplies instead of returning one. Only the raw handle of
  /// AddedMaterial is passed, so the caller must keep that collection alive and undisposed during
  /// the call.
  /// </summary>
  public void getAddedMaterial(QUALENIX.Sdai.sdai.OdDAIObjectIds AddedMaterial) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessedCore_getAddedMaterial(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(AddedMaterial).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a list wrapper over native data. The false flag means the wrapper does not own that
  /// memory, so disposing it leaves the native list in place.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_ListOfOdDAIObjectId addedMaterial() {
    QUALENIX.Sdai.sdai.OdDAI_ListOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_ListOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessedCore_addedMaterial(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Returns the referenced object's id in a wrapper that does not own its native memory.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getCellDirection() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessedCore_getCellDirection(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores CellDirection on the native object. A null id is passed as a zero handle.
  /// </summary>
  public void setCellDirection(QUALENIX.Sdai.sdai.OdDAIObjectId CellDirection) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessedCore_setCellDirection(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(CellDirection));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same out-parameter pattern as getAddedMaterial: native code fills the caller's
  /// MadeFromProcessedCore collection through its raw handle.
  /// </summary>
  public void getMadeFromProcessedCore(QUALENIX.Sdai.sdai.OdDAIObjectIds MadeFromProcessedCore) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessedCore_getMadeFromProcessedCore(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(MadeFromProcessedCore).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Set-typed view of the same attribute, again wrapped without ownership of the native memory.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId madeFromProcessedCore() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessedCore_madeFromProcessedCore(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Returns the stock object's id in a wrapper that does not own its native memory.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getMadeFromStock() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessedCore_getMadeFromStock(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores MadeFromStock on the native object; a null id is passed as a zero handle.
  /// </summary>
  public void setMadeFromStock(QUALENIX.Sdai.sdai.OdDAIObjectId MadeFromStock) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessedCore_setMadeFromStock(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(MadeFromStock));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the id getters, this wrapper is created with ownership true, so disposing the returned
  /// select frees its native memory.
  /// </summary>
  public Domainmodel_CoreShapeSelect ProcessedCoreShape() {
    Domainmodel_CoreShapeSelect ret = new Domainmodel_CoreShapeSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessedCore_ProcessedCoreShape(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper, via the (IntPtr, bool) constructor. A
  /// construction error is raised before any delegates are registered, so no delegates are hooked
  /// to an object whose creation failed.
  /// </summary>
  public Domainmodel_ProcessedCore() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ProcessedCore(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    Type csType = typeof(Domainmodel_ProcessedCore);
    bool overridden = (this.GetType() != csType);
    // Registers delegates only for the members the runtime type overrides. It must follow the
    // pointer setup in the chained constructor, because it passes swigCPtr to native code.
    SwigDirectorConnect();
    // Passes this wrapper to DelegateHolder right after its delegates are created.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    // Use memory manager to get current (topmost) transaction.
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memMan = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    memMan.GetCurrentTransaction();
  }

  /// <summary>
  /// Reads a named attribute through override-or-native dispatch. The returned OdRxValue wrapper
  /// does not own the native value.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessedCore_getAttrSwigExplicitDomainmodel_ProcessedCore(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessedCore_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition describing this instance's type, using the same
  /// override-or-native dispatch.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessedCore_getInstanceTypeSwigExplicitDomainmodel_ProcessedCore(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessedCore_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes val to the named explicit attribute and returns native code's success flag. Only the
  /// string-named overload is exposed here; the attribute-object overload reaches managed code only
  /// through the director slot wired to swigMethodTypes23.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessedCore_putAttrSwigExplicitDomainmodel_ProcessedCore(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessedCore_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports whether the named explicit attribute currently has a value, through override-or-native
  /// dispatch.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessedCore_testAttrSwigExplicitDomainmodel_ProcessedCore(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessedCore_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears the named attribute. With no return value, the dispatch is an if/else rather than a
  /// conditional expression.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessedCore_unsetAttrSwigExplicitDomainmodel_ProcessedCore(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessedCore_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code for the class name of the object behind a raw pointer. It is static and
  /// protected and hides the base version, so it is chosen by the static type named in the call.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessedCore_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native instance with no model, through the second native entry point, and wraps it.
  /// </summary>
  public static Domainmodel_ProcessedCore createObject() {
    Domainmodel_ProcessedCore ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ProcessedCore>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessedCore_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds one delegate for each of the 29 director slots whose member the runtime type overrides;
  /// the other slots stay null. All 29 are then passed to native code in one call, so slot order
  /// here must match the order of parameters native code expects. A plain instance of this class
  /// overrides nothing, so every slot it passes is null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ProcessedCore_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ProcessedCore_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ProcessedCore_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ProcessedCore_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ProcessedCore_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ProcessedCore_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ProcessedCore_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ProcessedCore_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ProcessedCore_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ProcessedCore_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ProcessedCore_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ProcessedCore_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads. The type arrays keep them apart: swigMethodTypes12 matches
    // the string version and swigMethodTypes13 the entity-definition version, each wired to its
    // own slot.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ProcessedCore_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ProcessedCore_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    // The same split for isKindOf: a string form in slot 14 and an entity-definition form in slot
    // 15.
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ProcessedCore_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ProcessedCore_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ProcessedCore_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ProcessedCore_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ProcessedCore_18(SwigDirectorMethodtestAttr);
    // testAttr's second slot matches the overload taking an attribute object, not the name string
    // used by slot 18.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ProcessedCore_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ProcessedCore_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ProcessedCore_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ProcessedCore_22(SwigDirectorMethodputAttr);
    // putAttr's second slot matches the overload taking an explicit-attribute object plus a value.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ProcessedCore_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ProcessedCore_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ProcessedCore_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ProcessedCore_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ProcessedCore_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ProcessedCore_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Hands native code the object pointer and all 29 delegate slots in fixed positions 0 to 28.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessedCore_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Decides whether a managed override exists for a member. Reflection looks up the method by name
  /// and exact parameter types on the runtime type, including non-public instance methods.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for a type compared with itself. The result is true only when the
    // declaring type is a strict subclass. Example: on a plain instance the found method is
    // declared here or higher, giving false. For a subclass that overrides isA, the declaring type
    // is that subclass, giving true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ProcessedCore));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed bridge for queryX. It wraps the incoming pointer, calls the managed virtual,
  /// and returns the result's raw handle; a null result goes back as a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    IntPtr ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    return ret;
  }

  /// <summary>
  /// Returns the handle of the descriptor the managed isA override produced.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    IntPtr ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    return ret;
  }

  /// <summary>
  /// Managed exceptions must not unwind into the native caller. Each one is caught here and passed
  /// to a helper that raises it as a native error. The narrower input-error types are caught first,
  /// then OdError. Any other exception is passed as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The cast selects the OdGiDrawable member, and its result is converted to int for the native
  /// caller.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    int ret = (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
    return ret;
  }

  /// <summary>
  /// Returns the managed isPersistent result from the OdGiDrawable view of this object.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    bool ret = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
    return ret;
  }

  /// <summary>
  /// The body sits in an immediately invoked Func so every catch path can end in a throw. After the
  /// native error is raised, the rethrow gives the method an exit that needs no return value.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return (new Func<IntPtr>(() => {
      try {
        IntPtr ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
        return ret;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
    }))();
  }

  /// <summary>
  /// Wraps the incoming cache pointer, passes it to the managed setGsNode, and converts any
  /// exception as in the copyFrom bridge.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the cache object the managed gsNode override reports; a null result
  /// becomes a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    IntPtr ret = QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
    return ret;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer for the managed override. Exceptions are converted, because
  /// this void method has no result in which to report failure.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and returns the override's flag word unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    uint ret = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    return ret;
  }

  /// <summary>
  /// Returns the regeneration support flags from the OdGiDrawable view, with no conversion.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    uint ret = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
    return ret;
  }

  /// <summary>
  /// Returns the handle of the model that the managed override reports as owning this instance.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    IntPtr ret = QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
    return ret;
  }

  /// <summary>
  /// Name-based type test; the string arrives already marshaled from native code.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
    return ret;
  }

  /// <summary>
  /// Same test as the name-based form, but against an entity definition wrapped from the native
  /// pointer.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    return ret;
  }

  /// <summary>
  /// Name-based kind test; it takes the same string form as the isInstanceOf bridge above.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
    return ret;
  }

  /// <summary>
  /// Kind test against an entity definition wrapped from the native pointer.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    return ret;
  }

  /// <summary>
  /// Returns the handle of the entity definition that the managed getInstanceType override yields.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    IntPtr ret = QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
    return ret;
  }

  /// <summary>
  /// Same Func-and-rethrow shape as the id bridge, because it must return a pointer on success.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return (new Func<IntPtr>(() => {
      try {
        IntPtr ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
        return ret;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
    }))();
  }

  /// <summary>
  /// Name-based attribute test passed straight through to the managed override.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
    return ret;
  }

  /// <summary>
  /// Wraps the attribute pointer with GetRXObject, passing true as the first flag, whereas most
  /// bridges here pass false, then calls the override.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
    return ret;
  }

  /// <summary>
  /// Runs the managed override and converts any exception into a native error.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Same conversion pattern as setInverseCounterParts, for the reset operation.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The value is wrapped with ownership false, so the managed override can read it but the native
  /// side keeps the memory.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    bool ret = putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    return ret;
  }

  /// <summary>
  /// Wraps both the explicit-attribute pointer and the value before calling the attribute-object
  /// overload of putAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    bool ret = putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    return ret;
  }

  /// <summary>
  /// Converts exceptions from the managed unsetAttr, as the other void bridges do.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Converts the override's comparison result to int for the native caller.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    int ret = (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    return ret;
  }

  /// <summary>
  /// Wraps the other instance's pointer and converts exceptions, because this bridge returns
  /// nothing.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool from copying the early-bound part of the other instance.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    bool ret = copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    return ret;
  }

  /// <summary>
  /// Returns the handle of the managed key collection, with the same exception handling as the
  /// other pointer-returning bridges.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return (new Func<IntPtr>(() => {
      try {
        IntPtr ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
        return ret;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
    }))();
  }

  /// <summary>
  /// Delegate types for the 29 director slots, numbered to match. Native objects cross as IntPtr,
  /// and names as marshaled strings.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ProcessedCore_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ProcessedCore_1();
  public delegate void SwigDelegateDomainmodel_ProcessedCore_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ProcessedCore_3();
  public delegate bool SwigDelegateDomainmodel_ProcessedCore_4();
  public delegate IntPtr SwigDelegateDomainmodel_ProcessedCore_5();
  public delegate void SwigDelegateDomainmodel_ProcessedCore_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ProcessedCore_7();
  public delegate void SwigDelegateDomainmodel_ProcessedCore_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ProcessedCore_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ProcessedCore_10();
  public delegate IntPtr SwigDelegateDomainmodel_ProcessedCore_11();
  public delegate bool SwigDelegateDomainmodel_ProcessedCore_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ProcessedCore_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ProcessedCore_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ProcessedCore_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ProcessedCore_16();
  public delegate IntPtr SwigDelegateDomainmodel_ProcessedCore_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ProcessedCore_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ProcessedCore_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ProcessedCore_20();
  public delegate void SwigDelegateDomainmodel_ProcessedCore_21();
  public delegate bool SwigDelegateDomainmodel_ProcessedCore_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ProcessedCore_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ProcessedCore_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ProcessedCore_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ProcessedCore_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ProcessedCore_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ProcessedCore_28();

  /// <summary>
  /// Holding the delegates in instance fields keeps them reachable for the wrapper's lifetime.
  /// Native code keeps only function pointers, which do not stop the garbage collector from freeing
  /// a delegate.
  /// </summary>
  private SwigDelegateDomainmodel_ProcessedCore_0 swigDelegate0;
  private SwigDelegateDomainmodel_ProcessedCore_1 swigDelegate1;
  private SwigDelegateDomainmodel_ProcessedCore_2 swigDelegate2;
  private SwigDelegateDomainmodel_ProcessedCore_3 swigDelegate3;
  private SwigDelegateDomainmodel_ProcessedCore_4 swigDelegate4;
  private SwigDelegateDomainmodel_ProcessedCore_5 swigDelegate5;
  private SwigDelegateDomainmodel_ProcessedCore_6 swigDelegate6;
  private SwigDelegateDomainmodel_ProcessedCore_7 swigDelegate7;
  private SwigDelegateDomainmodel_ProcessedCore_8 swigDelegate8;
  private SwigDelegateDomainmodel_ProcessedCore_9 swigDelegate9;
  private SwigDelegateDomainmodel_ProcessedCore_10 swigDelegate10;
  private SwigDelegateDomainmodel_ProcessedCore_11 swigDelegate11;
  private SwigDelegateDomainmodel_ProcessedCore_12 swigDelegate12;
  private SwigDelegateDomainmodel_ProcessedCore_13 swigDelegate13;
  private SwigDelegateDomainmodel_ProcessedCore_14 swigDelegate14;
  private SwigDelegateDomainmodel_ProcessedCore_15 swigDelegate15;
  private SwigDelegateDomainmodel_ProcessedCore_16 swigDelegate16;
  private SwigDelegateDomainmodel_ProcessedCore_17 swigDelegate17;
  private SwigDelegateDomainmodel_ProcessedCore_18 swigDelegate18;
  private SwigDelegateDomainmodel_ProcessedCore_19 swigDelegate19;
  private SwigDelegateDomainmodel_ProcessedCore_20 swigDelegate20;
  private SwigDelegateDomainmodel_ProcessedCore_21 swigDelegate21;
  private SwigDelegateDomainmodel_ProcessedCore_22 swigDelegate22;
  private SwigDelegateDomainmodel_ProcessedCore_23 swigDelegate23;
  private SwigDelegateDomainmodel_ProcessedCore_24 swigDelegate24;
  private SwigDelegateDomainmodel_ProcessedCore_25 swigDelegate25;
  private SwigDelegateDomainmodel_ProcessedCore_26 swigDelegate26;
  private SwigDelegateDomainmodel_ProcessedCore_27 swigDelegate27;
  private SwigDelegateDomainmodel_ProcessedCore_28 swigDelegate28;

  private object locker = new object();

  /// <summary>
  /// Parameter lists used for the reflection lookup in SwigDerivedClassHasMethod. Array N belongs
  /// to slot N, and an empty array matches the parameterless overload of that name.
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

}

}
