/*
 * Wraps a native process-operation-occurrence entity so managed code can use it as an object. Each
 * method passes the held native pointer to an entry point in DOMAINMODEL_GlobalsPINVOKE, rethrows
 * any exception the native side left pending, and wraps the result. An instance either adopts an
 * existing native pointer through the IntPtr constructor, which the factory and cast helpers
 * reach, or creates its own native object through the parameterless constructor. The parameterless
 * constructor also connects director callbacks, so native virtual calls can land in overrides
 * written in managed subclasses. A reflection check on the runtime type chooses, per virtual
 * method, between the override-aware native entry and the plain one, and decides which callback
 * delegates get registered.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {
/// <summary>
/// Derives from Domainmodel_OdDOMAINMODELInstance, which receives its own view of the native
/// pointer from the constructor below and owns the swigCMemOwn flag that Dispose consults.
/// </summary>
public class Domainmodel_ProcessOperationOccurrence : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer for this type's view of the object, used by every instance call here. HandleRef
  /// keeps this wrapper reachable for the duration of each P/Invoke call, so the wrapper cannot be
  /// finalized while native code still uses the pointer. Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Adopts an existing native object. The base gets the pointer returned by the upcast entry
  /// point, while this class keeps cPtr unchanged, so each level calls native code through the
  /// pointer that matches its own type. cMemoryOwn decides whether Dispose deletes the native
  /// object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ProcessOperationOccurrence(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrence_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ProcessOperationOccurrence obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance, so two threads disposing at once cannot both reach the
  /// native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this level was already released. A second Dispose skips the delete and
      // only forwards to the base.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a re-entrant or repeated Dispose
          // cannot delete the same native object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ProcessOperationOccurrence(swigCPtr);
        }
        // The handle is cleared whether or not this wrapper owned the object, so later calls
        // through it pass a null pointer instead of a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base releases its own state on every path, including when this level had nothing left
      // to free.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static lookup of the native class descriptor for this entity type. It needs no instance and
  /// works before any object exists.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrence_desc(), false, true);
    // Native code records an exception here instead of unwinding across the managed boundary. This
    // check turns it back into a managed exception once the call returns, discarding ret. The same
    // check follows every native call in this class.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a subclass overrides isA, the explicit entry runs the native base implementation
    // directly. Plain virtual dispatch would go through the connected director back into the
    // managed override, so a base.isA() call from that override would loop. With no override, the
    // ordinary virtual entry is used.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrence_isASwigExplicitDomainmodel_ProcessOperationOccurrence(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrence_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Same override-aware dispatch as isA. The protocol class goes through getCPtr, so a null
    // argument reaches native code as a null pointer.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrence_queryXSwigExplicitDomainmodel_ProcessOperationOccurrence(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrence_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static hook that hands an entity definition to native initialisation for this type. It touches
  /// no instance state.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrence_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the entity inside the given model. It differs from the parameterless createObject
  /// overload further down only in the native entry it calls and the model argument.
  /// </summary>
  public static Domainmodel_ProcessOperationOccurrence createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_ProcessOperationOccurrence ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ProcessOperationOccurrence>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrence_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_ProcessOperationOccurrence cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Native code performs the type check. The helper then wraps whatever pointer comes back, so
    // the caller gets the result of that check rather than a managed cast.
    Domainmodel_ProcessOperationOccurrence ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ProcessOperationOccurrence>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrence_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_IdentifierSelect Id() {
    // Returns a fresh select wrapper with the ownership flag true, unlike the object-id getters
    // below, which pass false.
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrence_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as Id: a new select wrapper with the ownership flag set.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrence_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output-parameter form: native code fills the caller's collection instead of returning one.
  /// classifiedAs() below returns the native set itself. The collection is passed as a raw handle,
  /// not a HandleRef.
  /// </summary>
  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrence_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // The returned set is wrapped without ownership, so disposing it leaves the native set in
    // place.
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrence_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the DefinedIn reference as an object id, wrapped with the ownership flag false.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getDefinedIn() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrence_getDefinedIn(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the DefinedIn reference. Success or failure surfaces only through the pending-exception
  /// check, because the native entry returns nothing.
  /// </summary>
  public void setDefinedIn(QUALENIX.Sdai.sdai.OdDAIObjectId DefinedIn) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrence_setDefinedIn(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(DefinedIn));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the Definition reference. It follows the same non-owning id pattern as getDefinedIn.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getDefinition() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrence_getDefinition(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the Definition reference and reports failure only as a pending exception.
  /// </summary>
  public void setDefinition(QUALENIX.Sdai.sdai.OdDAIObjectId Definition) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrence_setDefinition(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Definition));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the Plan reference. It follows the same non-owning id pattern as the other reference
  /// getters.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getPlan() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrence_getPlan(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the Plan reference. It pairs with getPlan in the same way setDefinition pairs with
  /// getDefinition.
  /// </summary>
  public void setPlan(QUALENIX.Sdai.sdai.OdDAIObjectId Plan) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrence_setPlan(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Plan));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper through the IntPtr constructor. The
  /// pending-exception check comes before the director connection, so a failed native construction
  /// throws before any callbacks are registered.
  /// </summary>
  public Domainmodel_ProcessOperationOccurrence() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ProcessOperationOccurrence(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Registration must follow construction, because it needs swigCPtr and the runtime type to
    // find overrides. Calls made by native code before this point cannot reach managed overrides.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The explicit entry is taken when getAttr is overridden, to avoid recursion through the
    // director. The value is wrapped with ownership false.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrence_getAttrSwigExplicitDomainmodel_ProcessOperationOccurrence(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrence_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Override-aware dispatch as in isA. The entity descriptor is wrapped through the same helper as
  /// the class descriptors.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrence_getInstanceTypeSwigExplicitDomainmodel_ProcessOperationOccurrence(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrence_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    // Chooses the native entry by whether putAttr is overridden, and passes the attribute name and
    // value handle through unchanged. The native boolean result is returned as is.
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrence_putAttrSwigExplicitDomainmodel_ProcessOperationOccurrence(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrence_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool testAttr(string explicitAttrName) {
    // Same override check as putAttr, keyed on the string overload's type list. The other testAttr
    // overload has its own slot and is checked separately.
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrence_testAttrSwigExplicitDomainmodel_ProcessOperationOccurrence(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrence_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // Written as if/else instead of a conditional expression because both native entries return
    // void. The pending check still runs after either branch.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrence_unsetAttrSwigExplicitDomainmodel_ProcessOperationOccurrence(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrence_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer instead of a wrapper, so it can ask native code for the concrete class
  /// name of an object that has no managed wrapper yet.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrence_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Model-less overload of createObject. It uses a different native entry and the same wrapping
  /// flags as the model overload.
  /// </summary>
  public static Domainmodel_ProcessOperationOccurrence createObject() {
    Domainmodel_ProcessOperationOccurrence ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ProcessOperationOccurrence>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrence_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Registers one callback per overridable native virtual method, 29 slots in all. A delegate is
  /// created only when the runtime type overrides that method, so slots for methods that are not
  /// overridden stay null when passed to native code.
  /// </summary>
  private void SwigDirectorConnect() {
    // Overloaded methods such as isInstanceOf, isKindOf, testAttr and putAttr each take two slots.
    // The separate type arrays let the reflection check tell the overloads apart.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ProcessOperationOccurrence_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ProcessOperationOccurrence_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ProcessOperationOccurrence_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ProcessOperationOccurrence_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ProcessOperationOccurrence_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ProcessOperationOccurrence_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ProcessOperationOccurrence_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ProcessOperationOccurrence_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ProcessOperationOccurrence_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ProcessOperationOccurrence_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ProcessOperationOccurrence_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ProcessOperationOccurrence_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ProcessOperationOccurrence_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ProcessOperationOccurrence_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ProcessOperationOccurrence_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ProcessOperationOccurrence_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ProcessOperationOccurrence_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ProcessOperationOccurrence_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ProcessOperationOccurrence_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ProcessOperationOccurrence_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ProcessOperationOccurrence_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ProcessOperationOccurrence_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ProcessOperationOccurrence_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ProcessOperationOccurrence_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ProcessOperationOccurrence_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ProcessOperationOccurrence_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ProcessOperationOccurrence_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ProcessOperationOccurrence_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ProcessOperationOccurrence_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Delegates are passed by position, so slot N must match swigDelegateN, swigMethodTypesN and
    // the native slot order. Reordering any of them would send native calls to the wrong managed
    // method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrence_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types on the runtime type, including
  /// non-public instance methods. For a plain instance the declaring type is this class, and
  /// IsSubclassOf is false for the same type. For a subclass that overrides isA, the declaring type
  /// is that subclass, giving true. The lookup repeats on each call that uses it.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ProcessOperationOccurrence));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native callback for queryX. It wraps the incoming class pointer, calls the managed override,
  /// and returns the raw handle of the result to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns only the raw pointer of the descriptor from the override. The managed wrapper it came
  /// from is not kept by this method.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch managed exceptions and hand them to native error raising, so a failure in
  /// the override is reported on the native side instead of escaping the callback. The three Od
  /// error types are caught in their own clauses so each reaches throw_native_OdError with its own
  /// static type.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      // Any other managed exception is reduced to its ToString text before being passed on.
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // The managed enum result is cast to int because the callback signature carries a plain
    // integer.
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks follow the same translation as copyFrom, then rethrow. Every path
  /// through a non-void method must return or throw, and a bare throw keeps the original managed
  /// exception and stack.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      IntPtr c_ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
      return c_ret;
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      // Wraps the incoming cache pointer through the helper before calling the override.
      // Exceptions are translated as in copyFrom.
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    // Hands back the raw pointer of the cache from the override, for native code to use directly.
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      // Wraps the viewport-draw pointer and forwards it to the override. Failures are reported to
      // native code as in the other void callbacks.
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // Unlike subViewportDraw, this callback has no exception translation, and it returns the
    // override's flags unchanged.
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    // Returns the raw pointer of the owning model that the override reports.
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    // String overload of isInstanceOf, matching slot 12. The entity-definition overload below uses
    // slot 13.
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    // Wraps the entity definition pointer before calling the managed isInstanceOf overload that
    // takes an entity.
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    // String overload of isKindOf, matching slot 14.
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    // Entity-definition overload of isKindOf, matching slot 15.
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    // Returns the raw pointer of the entity that the managed getInstanceType override returns.
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      // Only the raw handle of the value returned by getAttr goes back to native code.
      IntPtr c_ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)).Handle;
      return c_ret;
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    // Forwards the attribute name to the managed testAttr and returns its result with no exception
    // translation.
    return testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // Unlike the other callbacks, the attribute pointer is wrapped with true as the helper's
    // second argument.
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      // Forwards to the managed override, with failures reported to native code as in copyFrom.
      this.setInverseCounterParts();
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      // Same shape as setInverseCounterParts: the override runs and exceptions are translated.
      this.resetInverseCounterParts();
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    // Wraps the native value pointer with the ownership flag false before passing it to the
    // managed putAttr.
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // Explicit-attribute overload, matching slot 23. As in testAttr__SWIG_1, the attribute is
    // wrapped with true as the helper's second argument.
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      // Forwards the attribute name to the managed unsetAttr. Failures are translated as in the
      // other void callbacks.
      this.unsetAttr(explicitAttrName);
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    // Converts the managed comparison result to int for the native side. The other instance is
    // wrapped without taking it over.
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      // Wraps the other instance and forwards it to the override, translating exceptions as in
      // copyFrom.
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    // Returns the override's boolean directly, with no exception translation.
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      // Returns the raw pointer of the key collection from the override. Errors are translated and
      // rethrown as in the id callback.
      IntPtr c_ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
      return c_ret;
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  /// <summary>
  /// Signatures of the native callback slots: object arguments and results cross as IntPtr, strings
  /// are marshalled, and enums travel as int or uint. Each index matches the field and type array
  /// with the same number.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ProcessOperationOccurrence_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ProcessOperationOccurrence_1();
  public delegate void SwigDelegateDomainmodel_ProcessOperationOccurrence_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ProcessOperationOccurrence_3();
  public delegate bool SwigDelegateDomainmodel_ProcessOperationOccurrence_4();
  public delegate IntPtr SwigDelegateDomainmodel_ProcessOperationOccurrence_5();
  public delegate void SwigDelegateDomainmodel_ProcessOperationOccurrence_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ProcessOperationOccurrence_7();
  public delegate void SwigDelegateDomainmodel_ProcessOperationOccurrence_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ProcessOperationOccurrence_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ProcessOperationOccurrence_10();
  public delegate IntPtr SwigDelegateDomainmodel_ProcessOperationOccurrence_11();
  public delegate bool SwigDelegateDomainmodel_ProcessOperationOccurrence_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ProcessOperationOccurrence_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ProcessOperationOccurrence_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ProcessOperationOccurrence_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ProcessOperationOccurrence_16();
  public delegate IntPtr SwigDelegateDomainmodel_ProcessOperationOccurrence_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ProcessOperationOccurrence_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ProcessOperationOccurrence_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ProcessOperationOccurrence_20();
  public delegate void SwigDelegateDomainmodel_ProcessOperationOccurrence_21();
  public delegate bool SwigDelegateDomainmodel_ProcessOperationOccurrence_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ProcessOperationOccurrence_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ProcessOperationOccurrence_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ProcessOperationOccurrence_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ProcessOperationOccurrence_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ProcessOperationOccurrence_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ProcessOperationOccurrence_28();

  /// <summary>
  /// Holds every registered delegate for as long as this wrapper lives. Native code holds only
  /// function pointers, which do not keep a delegate alive, so these fields stop a callback from
  /// being collected while still registered.
  /// </summary>
  private SwigDelegateDomainmodel_ProcessOperationOccurrence_0 swigDelegate0;
  private SwigDelegateDomainmodel_ProcessOperationOccurrence_1 swigDelegate1;
  private SwigDelegateDomainmodel_ProcessOperationOccurrence_2 swigDelegate2;
  private SwigDelegateDomainmodel_ProcessOperationOccurrence_3 swigDelegate3;
  private SwigDelegateDomainmodel_ProcessOperationOccurrence_4 swigDelegate4;
  private SwigDelegateDomainmodel_ProcessOperationOccurrence_5 swigDelegate5;
  private SwigDelegateDomainmodel_ProcessOperationOccurrence_6 swigDelegate6;
  private SwigDelegateDomainmodel_ProcessOperationOccurrence_7 swigDelegate7;
  private SwigDelegateDomainmodel_ProcessOperationOccurrence_8 swigDelegate8;
  private SwigDelegateDomainmodel_ProcessOperationOccurrence_9 swigDelegate9;
  private SwigDelegateDomainmodel_ProcessOperationOccurrence_10 swigDelegate10;
  private SwigDelegateDomainmodel_ProcessOperationOccurrence_11 swigDelegate11;
  private SwigDelegateDomainmodel_ProcessOperationOccurrence_12 swigDelegate12;
  private SwigDelegateDomainmodel_ProcessOperationOccurrence_13 swigDelegate13;
  private SwigDelegateDomainmodel_ProcessOperationOccurrence_14 swigDelegate14;
  private SwigDelegateDomainmodel_ProcessOperationOccurrence_15 swigDelegate15;
  private SwigDelegateDomainmodel_ProcessOperationOccurrence_16 swigDelegate16;
  private SwigDelegateDomainmodel_ProcessOperationOccurrence_17 swigDelegate17;
  private SwigDelegateDomainmodel_ProcessOperationOccurrence_18 swigDelegate18;
  private SwigDelegateDomainmodel_ProcessOperationOccurrence_19 swigDelegate19;
  private SwigDelegateDomainmodel_ProcessOperationOccurrence_20 swigDelegate20;
  private SwigDelegateDomainmodel_ProcessOperationOccurrence_21 swigDelegate21;
  private SwigDelegateDomainmodel_ProcessOperationOccurrence_22 swigDelegate22;
  private SwigDelegateDomainmodel_ProcessOperationOccurrence_23 swigDelegate23;
  private SwigDelegateDomainmodel_ProcessOperationOccurrence_24 swigDelegate24;
  private SwigDelegateDomainmodel_ProcessOperationOccurrence_25 swigDelegate25;
  private SwigDelegateDomainmodel_ProcessOperationOccurrence_26 swigDelegate26;
  private SwigDelegateDomainmodel_ProcessOperationOccurrence_27 swigDelegate27;
  private SwigDelegateDomainmodel_ProcessOperationOccurrence_28 swigDelegate28;

  /// <summary>
  /// Exact parameter lists for the reflection lookup, one per slot. An empty array matches only the
  /// parameterless overload of the named method.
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
  /// <summary>
  /// Distinguishes testAttr taking an attribute object from the string overload in slot 18.
  /// </summary>
  private static Type[] swigMethodTypes19 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  /// <summary>
  /// Distinguishes putAttr taking an explicit attribute from the string overload in slot 22.
  /// </summary>
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  /// <summary>
  /// Parameterless list for the dynamic-attribute-key callback, the last of the 29 slots.
  /// </summary>
  private static Type[] swigMethodTypes28 = new Type[] {  };
}
}
