/*
 * Wraps a native breakdown-version relationship instance for managed code. Most public members
 * pass this wrapper's raw pointer to a DOMAINMODEL_GlobalsPINVOKE entry point, then check
 * SWIGPendingException and rethrow any error the native side recorded. The accessors read or write
 * the Id, Description, ClassifiedAs, RelationType, Relating and Related values, either wrapping
 * the pointer the native side returns or passing an argument's handle in. Overridable members
 * pick, on each call, between two native entry points, depending on whether a managed subclass
 * overrides them. The parameterless constructor registers callback delegates so native code can
 * reach managed overrides, and Dispose releases the native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// Managed proxy for one native relationship instance. It holds its own handle next to the base
/// class's upcast handle, so calls specific to this type receive the pointer in its original,
/// non-upcast form.
/// </summary>
public class Domainmodel_BreakdownVersionRelationship : Domainmodel_OdDOMAINMODELInstance {
    /// <summary>
    /// Raw native pointer for this instance, tied to this wrapper so the wrapper is not collected
    /// during a native call. It is zeroed by Dispose, and every later instance call passes that
    /// zero handle through.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Callback delegates, one per overridable native method, indexed to match swigMethodTypesN and
    /// the SwigDelegate types. A delegate is created only when a managed subclass overrides the
    /// matching method, otherwise it stays null. The fields keep the delegates reachable for as
    /// long as native code may call them.
    /// </summary>
    private SwigDelegateDomainmodel_BreakdownVersionRelationship_0 swigDelegate0;
    private SwigDelegateDomainmodel_BreakdownVersionRelationship_1 swigDelegate1;
    private SwigDelegateDomainmodel_BreakdownVersionRelationship_2 swigDelegate2;
    private SwigDelegateDomainmodel_BreakdownVersionRelationship_3 swigDelegate3;
    private SwigDelegateDomainmodel_BreakdownVersionRelationship_4 swigDelegate4;
    private SwigDelegateDomainmodel_BreakdownVersionRelationship_5 swigDelegate5;
    private SwigDelegateDomainmodel_BreakdownVersionRelationship_6 swigDelegate6;
    private SwigDelegateDomainmodel_BreakdownVersionRelationship_7 swigDelegate7;
    private SwigDelegateDomainmodel_BreakdownVersionRelationship_8 swigDelegate8;
    private SwigDelegateDomainmodel_BreakdownVersionRelationship_9 swigDelegate9;
    private SwigDelegateDomainmodel_BreakdownVersionRelationship_10 swigDelegate10;
    private SwigDelegateDomainmodel_BreakdownVersionRelationship_11 swigDelegate11;
    private SwigDelegateDomainmodel_BreakdownVersionRelationship_12 swigDelegate12;
    private SwigDelegateDomainmodel_BreakdownVersionRelationship_13 swigDelegate13;
    private SwigDelegateDomainmodel_BreakdownVersionRelationship_14 swigDelegate14;
    private SwigDelegateDomainmodel_BreakdownVersionRelationship_15 swigDelegate15;
    private SwigDelegateDomainmodel_BreakdownVersionRelationship_16 swigDelegate16;
    private SwigDelegateDomainmodel_BreakdownVersionRelationship_17 swigDelegate17;
    private SwigDelegateDomainmodel_BreakdownVersionRelationship_18 swigDelegate18;
    private SwigDelegateDomainmodel_BreakdownVersionRelationship_19 swigDelegate19;
    private SwigDelegateDomainmodel_BreakdownVersionRelationship_20 swigDelegate20;
    private SwigDelegateDomainmodel_BreakdownVersionRelationship_21 swigDelegate21;
    private SwigDelegateDomainmodel_BreakdownVersionRelationship_22 swigDelegate22;
    private SwigDelegateDomainmodel_BreakdownVersionRelationship_23 swigDelegate23;
    private SwigDelegateDomainmodel_BreakdownVersionRelationship_24 swigDelegate24;
    private SwigDelegateDomainmodel_BreakdownVersionRelationship_25 swigDelegate25;
    private SwigDelegateDomainmodel_BreakdownVersionRelationship_26 swigDelegate26;
    private SwigDelegateDomainmodel_BreakdownVersionRelationship_27 swigDelegate27;
    private SwigDelegateDomainmodel_BreakdownVersionRelationship_28 swigDelegate28;
    object locker = new object();

    /// <summary>
    /// Wraps an existing native pointer. The base class receives the pointer converted by the
    /// Upcast entry point, while swigCPtr keeps the original. cMemoryOwn decides whether Dispose
    /// deletes the native object.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_BreakdownVersionRelationship(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Returns the raw handle for passing to native calls. A null wrapper yields a zero handle
    /// instead of throwing, so optional arguments can be passed as null.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(Domainmodel_BreakdownVersionRelationship obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs under a lock on the instance so that two concurrent Dispose calls cannot both delete
    /// the native object.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          // Only an owning wrapper deletes. Wrappers made with cMemoryOwn false, such as the views
          // returned by getRelating or classifiedAs, just drop their pointer.
          if (swigCMemOwn) {
            // Clearing ownership before the delete call means a second Dispose, or a failing
            // delete, can never trigger another delete of the same pointer.
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_BreakdownVersionRelationship(swigCPtr);
          }
          // Zeroing the handle turns any repeated Dispose into a no-op for this class; the base
          // Dispose still runs every time.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // The base class then releases its own upcast handle. Running it after this class's
        // cleanup keeps the native delete to this type's entry point alone.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Returns the class descriptor for this type. It is static and hides the inherited desc, so
    /// the result depends on the declared type used at the call site, not the runtime type.
    /// </summary>
    public new static OdRxClass desc() {
      OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionRelationship_desc(), false, true);
      // Native calls cannot throw into managed code directly, so errors are parked in
      // SWIGPendingException and rethrown here. Every native call in this class is followed by
      // this check.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// If a managed subclass overrides isA, the call goes to the SwigExplicit entry point, which
    /// runs this class's native implementation directly. This keeps a subclass that calls
    /// base.isA() from being routed back to its own override through the director. Otherwise the
    /// ordinary virtual entry point is used.
    /// </summary>
    public override OdRxClass isA() {
      OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionRelationship_isASwigExplicitDomainmodel_BreakdownVersionRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionRelationship_isA(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Looks up a protocol extension for protocolClass. It uses the same override test as isA, with
    /// swigMethodTypes0 so the test matches queryX(OdRxClass) exactly; a null protocolClass is sent
    /// as a zero handle.
    /// </summary>
    public override OdRxObject queryX(OdRxClass protocolClass) {
      OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionRelationship_queryXSwigExplicitDomainmodel_BreakdownVersionRelationship(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionRelationship_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Runs the native per-entity setup for this type against the given entity definition. It has
    /// no instance state and can be called before any instance exists.
    /// </summary>
    public static void initEntity(OdDAI_Entity entity) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionRelationship_initEntity(OdDAI_Entity.getCPtr(entity));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a new native instance in the given model. The wrapper is requested with the
    /// ownership flag set to true, unlike desc and isA, which pass false.
    /// </summary>
    public static Domainmodel_BreakdownVersionRelationship createObject(OdDAI_Model model) {
      Domainmodel_BreakdownVersionRelationship ret = Helpers.GetRXObject<Domainmodel_BreakdownVersionRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionRelationship_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Converts a generic object to this type through the native cast entry point. The wrapper is
    /// requested with the ownership flag set to true.
    /// </summary>
    public static Domainmodel_BreakdownVersionRelationship cast(OdRxObject pObj) {
      Domainmodel_BreakdownVersionRelationship ret = Helpers.GetRXObject<Domainmodel_BreakdownVersionRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionRelationship_cast(OdRxObject.getCPtr(pObj)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each call builds a new owning Domainmodel_IdentifierSelect around a fresh native result, so
    /// callers should dispose the value they get rather than cache one across calls.
    /// </summary>
    public Domainmodel_IdentifierSelect Id() {
      Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionRelationship_Id(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same pattern as Id: each call returns a new owning select wrapper around the native
    /// description value.
    /// </summary>
    public Domainmodel_DescriptorSelect Description() {
      Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionRelationship_Description(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Fills the caller's OdDAIObjectIds collection in place; only its raw handle is passed. The
    /// caller owns the collection and must create it before the call.
    /// </summary>
    public void getClassifiedAs(OdDAIObjectIds ClassifiedAs) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionRelationship_getClassifiedAs(swigCPtr, OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public OdDAI_SetOfOdDAIObjectId classifiedAs() {
      // Returns a non-owning view of the native set. The set belongs to this instance and must not
      // be used after this instance is disposed.
      OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionRelationship_classifiedAs(swigCPtr), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a new owning Domainmodel_ClassSelect for the relation type, in the same way
    /// Description does.
    /// </summary>
    public Domainmodel_ClassSelect RelationType() {
      Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionRelationship_RelationType(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a non-owning OdDAIObjectId wrapper. Disposing it never deletes the native id, and it
    /// points into this instance's data.
    /// </summary>
    public OdDAIObjectId getRelating() {
      OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionRelationship_getRelating(swigCPtr), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Stores the referenced object as the relating side. The id's handle is passed directly, so a
    /// null argument is sent as a zero handle.
    /// </summary>
    public void setRelating(OdDAIObjectId Relating) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionRelationship_setRelating(swigCPtr, OdDAIObjectId.getCPtr(Relating));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Counterpart of getRelating for the related side, also returned as a non-owning wrapper.
    /// </summary>
    public OdDAIObjectId getRelated() {
      OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionRelationship_getRelated(swigCPtr), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Stores the related side, with the same argument handling as setRelating.
    /// </summary>
    public void setRelated(OdDAIObjectId Related) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionRelationship_setRelated(swigCPtr, OdDAIObjectId.getCPtr(Related));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a new native instance owned by this wrapper. The order matters: the
    /// pending-exception check runs before anything uses swigCPtr, and the callbacks are connected
    /// before the delegates are handed to DelegateHolder.
    /// </summary>
    public Domainmodel_BreakdownVersionRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_BreakdownVersionRelationship(), true) {
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // Registers managed overrides with the native object. Without this step, native code calling
      // a virtual method would never reach a subclass override.
      SwigDirectorConnect();
      // Hands the connected delegates to DelegateHolder, keyed by this type, so they stay
      // reachable alongside the fields while native code may still invoke them.
      DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_BreakdownVersionRelationship>(this);
      MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    /// <summary>
    /// Reads a named attribute. The result is wrapped with ownership false, so disposing the
    /// OdRxValue does not free native data. Overrides are detected with swigMethodTypes17,
    /// getAttr(string).
    /// </summary>
    public override OdRxValue getAttr(string attrName) {
      OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionRelationship_getAttrSwigExplicitDomainmodel_BreakdownVersionRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionRelationship_getAttr(swigCPtr, attrName)), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the entity definition describing this instance's type, using the Explicit entry
    /// point when a subclass overrides getInstanceType.
    /// </summary>
    public override OdDAI_Entity getInstanceType() {
      OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionRelationship_getInstanceTypeSwigExplicitDomainmodel_BreakdownVersionRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionRelationship_getInstanceType(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Writes a named explicit attribute from val and returns the native success flag. The override
    /// test uses the (string, OdRxValue) signature in swigMethodTypes22, which keeps it separate
    /// from the putAttr overload that takes an OdDAI_ExplicitAttribute.
    /// </summary>
    public override bool putAttr(string explicitAttrName, OdRxValue val) {
      bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionRelationship_putAttrSwigExplicitDomainmodel_BreakdownVersionRelationship(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionRelationship_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the native result for the named attribute. It tests for the string overload only
    /// (swigMethodTypes18), so overriding testAttr(OdDAI_Attribute) does not change which entry
    /// point is used here.
    /// </summary>
    public override bool testAttr(string explicitAttrName) {
      bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionRelationship_testAttrSwigExplicitDomainmodel_BreakdownVersionRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionRelationship_testAttr(swigCPtr, explicitAttrName));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Clears a named attribute. Because it returns nothing, the override test picks between two
    /// void calls instead of a conditional expression.
    /// </summary>
    public override void unsetAttr(string explicitAttrName) {
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionRelationship_unsetAttrSwigExplicitDomainmodel_BreakdownVersionRelationship(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionRelationship_unsetAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Static lookup on a raw pointer rather than on a wrapper, so it can run before any managed
    /// object exists for that pointer.
    /// </summary>
    protected static string getRealClassName(IntPtr ptr) {
      string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionRelationship_getRealClassName(ptr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a native instance without a target model, wrapped with the ownership flag set to
    /// true like the model overload.
    /// </summary>
    public static Domainmodel_BreakdownVersionRelationship createObject() {
      Domainmodel_BreakdownVersionRelationship ret = Helpers.GetRXObject<Domainmodel_BreakdownVersionRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionRelationship_createObject__SWIG_1(), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }


    /// <summary>
    /// Builds one delegate for each overridable method that the runtime type actually overrides.
    /// Methods that are not overridden leave a null delegate, which the native side receives in
    /// that slot of the connect call.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateDomainmodel_BreakdownVersionRelationship_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateDomainmodel_BreakdownVersionRelationship_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateDomainmodel_BreakdownVersionRelationship_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateDomainmodel_BreakdownVersionRelationship_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateDomainmodel_BreakdownVersionRelationship_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateDomainmodel_BreakdownVersionRelationship_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateDomainmodel_BreakdownVersionRelationship_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateDomainmodel_BreakdownVersionRelationship_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateDomainmodel_BreakdownVersionRelationship_8(SwigDirectorMethodsubViewportDraw);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateDomainmodel_BreakdownVersionRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateDomainmodel_BreakdownVersionRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateDomainmodel_BreakdownVersionRelationship_11(SwigDirectorMethodowningModel);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateDomainmodel_BreakdownVersionRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
      // isInstanceOf and isKindOf each appear twice because they have string and OdDAI_Entity
      // overloads. The separate type tables (12 and 13, 14 and 15) let each overload be detected
      // on its own.
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateDomainmodel_BreakdownVersionRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateDomainmodel_BreakdownVersionRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateDomainmodel_BreakdownVersionRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
      if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateDomainmodel_BreakdownVersionRelationship_16(SwigDirectorMethodgetInstanceType);
      if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateDomainmodel_BreakdownVersionRelationship_17(SwigDirectorMethodgetAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateDomainmodel_BreakdownVersionRelationship_18(SwigDirectorMethodtestAttr);
      // Same split for testAttr: table 18 matches the string overload and table 19 the
      // OdDAI_Attribute overload, feeding separate delegates.
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateDomainmodel_BreakdownVersionRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateDomainmodel_BreakdownVersionRelationship_20(SwigDirectorMethodsetInverseCounterParts);
      if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateDomainmodel_BreakdownVersionRelationship_21(SwigDirectorMethodresetInverseCounterParts);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateDomainmodel_BreakdownVersionRelationship_22(SwigDirectorMethodputAttr);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateDomainmodel_BreakdownVersionRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateDomainmodel_BreakdownVersionRelationship_24(SwigDirectorMethodunsetAttr);
      if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateDomainmodel_BreakdownVersionRelationship_25(SwigDirectorMethodcomparedToLateImpl);
      if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateDomainmodel_BreakdownVersionRelationship_26(SwigDirectorMethodcopyFromLateImpl);
      if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateDomainmodel_BreakdownVersionRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
      if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateDomainmodel_BreakdownVersionRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
      // Passes all 29 delegates in index order, 0 to 28. The native side takes them by position,
      // so adding or reordering one requires changing the delegate types, the tables and this
      // argument list together.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
    }

    /// <summary>
    /// Reflection test for a managed override. GetMethod looks up the exact parameter list on the
    /// runtime type, and the method counts as overridden only if it is declared in a strict
    /// subclass of this class. For example, on a plain instance, isA is declared on this class or a
    /// base, IsSubclassOf returns false, and the method is treated as not overridden; on a subclass
    /// that overrides isA(), DeclaringType is that subclass and the result is true.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_BreakdownVersionRelationship));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Native-to-managed callback for queryX. It wraps the incoming pointer with ownership false,
    /// calls the virtual queryX so the subclass override runs, and returns only the raw handle of
    /// the result; a null result becomes a zero pointer through getCPtr.
    /// </summary>
    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
        return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Callback for isA. It returns the raw descriptor handle from the managed override, or a zero
    /// pointer when that override returns null.
    /// </summary>
    private IntPtr SwigDirectorMethodisA() {
        return OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Callback for copyFrom. Managed exceptions must not unwind into native frames, so each one is
    /// handed to the DOMAINMODEL_Globals throw_native helpers. OdError-family exceptions keep their
    /// error object, and any other exception is passed as its ToString() text.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      try {
        this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The drawable type enum is narrowed to int because the native callback signature uses a plain
    /// integer.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
        return (int)((OdGiDrawable)this).drawableType();
    }

    private bool SwigDirectorMethodisPersistent() {
        return ((OdGiDrawable)this).isPersistent();
    }

    /// <summary>
    /// Callbacks that return a pointer wrap their body in a Func. After handing the exception to
    /// the native helper, each catch rethrows e, so no path through the lambda ends without a value
    /// or an exception.
    /// </summary>
    private IntPtr SwigDirectorMethodid() {
      return new Func<IntPtr>(() => {
        try {
            return OdDbStub.getCPtr(((OdGiDrawable)this).id()).Handle;
        }
        catch (OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (global::System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      }).Invoke();
    }

    /// <summary>
    /// Callback for setGsNode, called through the OdGiDrawable view of this object. Errors are
    /// handed to the native helpers in the same way as copyFrom.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
      try {
        ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the managed gsNode result as a raw handle, or a zero pointer if it is null.
    /// </summary>
    private IntPtr SwigDirectorMethodgsNode() {
        return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
    }

    /// <summary>
    /// Drawing callback. The viewport draw context is wrapped with ownership false, so the wrapper
    /// never frees the native context, and exceptions are routed to the native helpers.
    /// </summary>
    private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
      try {
        this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the viewport context without ownership and returns the override's flag bits unchanged
    /// as uint.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
        return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
    }

    /// <summary>
    /// Returns the regeneration support flags from the managed override without changing them.
    /// </summary>
    private uint SwigDirectorMethodsubRegenSupportFlags() {
        return ((OdGiDrawable)this).subRegenSupportFlags();
    }

    /// <summary>
    /// Calls owningModel through the OdDAI_OdDAIObjectSDAI view and returns the model's raw handle,
    /// which is zero when there is no model.
    /// </summary>
    private IntPtr SwigDirectorMethodowningModel() {
        return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
    }

    /// <summary>
    /// Name-based instance test, forwarded to the string overload of isInstanceOf.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
        return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
    }

    /// <summary>
    /// Definition-based instance test. The incoming entity pointer is wrapped with ownership false
    /// before it is forwarded.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
        return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
    }

    /// <summary>
    /// Name-based kind test, forwarded to the string overload of isKindOf.
    /// </summary>
    private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
        return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
    }

    /// <summary>
    /// Definition-based kind test, with the same non-owning wrapper of the entity pointer as
    /// isInstanceOf.
    /// </summary>
    private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
        return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
    }

    /// <summary>
    /// Returns the override's entity definition as a raw handle.
    /// </summary>
    private IntPtr SwigDirectorMethodgetInstanceType() {
        return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
    }

    /// <summary>
    /// Callback for getAttr, wrapped in a Func like the id callback so that every catch ends in a
    /// rethrow and the pointer result is never left unset.
    /// </summary>
    private IntPtr SwigDirectorMethodgetAttr(string attrName) {
      return new Func<IntPtr>(() => {
        try {
            return OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
        }
        catch (OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (global::System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      }).Invoke();
    }

    /// <summary>
    /// String overload of the testAttr callback, forwarded directly.
    /// </summary>
    private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
        return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
    }

    /// <summary>
    /// Attribute overload. Unlike most incoming pointers here, the OdDAI_Attribute wrapper is built
    /// with true as the first flag.
    /// </summary>
    private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
        return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
    }

    /// <summary>
    /// Callback for setInverseCounterParts, with the same exception routing as copyFrom.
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
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callback for resetInverseCounterParts, with the same exception routing.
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
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callback for the string overload of putAttr. The value pointer is wrapped with ownership
    /// false, so disposing that wrapper leaves the native value intact.
    /// </summary>
    private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
        return putAttr(explicitAttrName, new OdRxValue(val, false));
    }

    /// <summary>
    /// Callback for the attribute overload of putAttr. The attribute wrapper is built with true as
    /// the first flag, like testAttr__SWIG_1, and the value is wrapped without ownership.
    /// </summary>
    private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
        return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
    }

    /// <summary>
    /// Callback for unsetAttr, with the same exception routing as the other void callbacks.
    /// </summary>
    private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
      try {
        unsetAttr(explicitAttrName);
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Comparison callback. The override's result is cast to int to fit the native signature.
    /// Unlike the void callbacks, it has no exception routing.
    /// </summary>
    private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
        return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Callback for copyFromLateImpl. The other instance is wrapped with ownership false and
    /// exceptions are handed to the native helpers.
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
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callback for copyFromEarlyImpl, returning the override's success flag. It has no exception
    /// routing.
    /// </summary>
    private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
        return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Callback for getDynamicAttributesKeyData. It uses the same Func and rethrow pattern as
    /// getAttr and returns the collection's raw handle.
    /// </summary>
    private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      return new Func<IntPtr>(() => {
        try {
            return OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
        }
        catch (OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (global::System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      }).Invoke();
    }

    /// <summary>
    /// Callback signatures seen by native code, indexed 0 to 28 in step with the delegate fields
    /// and the connect call. Object arguments and results cross the boundary as IntPtr, and strings
    /// and primitive values as themselves.
    /// </summary>
    public delegate IntPtr SwigDelegateDomainmodel_BreakdownVersionRelationship_0(IntPtr protocolClass);
    public delegate IntPtr SwigDelegateDomainmodel_BreakdownVersionRelationship_1();
    public delegate void SwigDelegateDomainmodel_BreakdownVersionRelationship_2(IntPtr pSource);
    public delegate int SwigDelegateDomainmodel_BreakdownVersionRelationship_3();
    public delegate bool SwigDelegateDomainmodel_BreakdownVersionRelationship_4();
    public delegate IntPtr SwigDelegateDomainmodel_BreakdownVersionRelationship_5();
    public delegate void SwigDelegateDomainmodel_BreakdownVersionRelationship_6(IntPtr pGsNode);
    public delegate IntPtr SwigDelegateDomainmodel_BreakdownVersionRelationship_7();
    public delegate void SwigDelegateDomainmodel_BreakdownVersionRelationship_8(IntPtr arg0);
    public delegate uint SwigDelegateDomainmodel_BreakdownVersionRelationship_9(IntPtr vd);
    public delegate uint SwigDelegateDomainmodel_BreakdownVersionRelationship_10();
    public delegate IntPtr SwigDelegateDomainmodel_BreakdownVersionRelationship_11();
    public delegate bool SwigDelegateDomainmodel_BreakdownVersionRelationship_12(string entityName);
    public delegate bool SwigDelegateDomainmodel_BreakdownVersionRelationship_13(IntPtr entityDef);
    public delegate bool SwigDelegateDomainmodel_BreakdownVersionRelationship_14(string entityName);
    public delegate bool SwigDelegateDomainmodel_BreakdownVersionRelationship_15(IntPtr entityDef);
    public delegate IntPtr SwigDelegateDomainmodel_BreakdownVersionRelationship_16();
    public delegate IntPtr SwigDelegateDomainmodel_BreakdownVersionRelationship_17(string attrName);
    public delegate bool SwigDelegateDomainmodel_BreakdownVersionRelationship_18(string explicitAttrName);
    public delegate bool SwigDelegateDomainmodel_BreakdownVersionRelationship_19(IntPtr attribute);
    public delegate void SwigDelegateDomainmodel_BreakdownVersionRelationship_20();
    public delegate void SwigDelegateDomainmodel_BreakdownVersionRelationship_21();
    public delegate bool SwigDelegateDomainmodel_BreakdownVersionRelationship_22(string explicitAttrName, IntPtr val);
    public delegate bool SwigDelegateDomainmodel_BreakdownVersionRelationship_23(IntPtr explicitAttr, IntPtr val);
    public delegate void SwigDelegateDomainmodel_BreakdownVersionRelationship_24(string explicitAttrName);
    public delegate int SwigDelegateDomainmodel_BreakdownVersionRelationship_25(IntPtr otherInstance);
    public delegate void SwigDelegateDomainmodel_BreakdownVersionRelationship_26(IntPtr otherInstance);
    public delegate bool SwigDelegateDomainmodel_BreakdownVersionRelationship_27(IntPtr otherInstance);
    public delegate IntPtr SwigDelegateDomainmodel_BreakdownVersionRelationship_28();

    /// <summary>
    /// Parameter lists passed to GetMethod in SwigDerivedClassHasMethod, one per callback index.
    /// Each must match the managed overload's parameters exactly; a mismatch makes GetMethod find a
    /// different overload or none at all.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
    private static Type[] swigMethodTypes1 = new Type[] { };
    private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
    private static Type[] swigMethodTypes3 = new Type[] { };
    private static Type[] swigMethodTypes4 = new Type[] { };
    private static Type[] swigMethodTypes5 = new Type[] { };
    private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
    private static Type[] swigMethodTypes7 = new Type[] { };
    private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
    private static Type[] swigMethodTypes9 = new Type[] { typeof(OdGiViewportDraw) };
    private static Type[] swigMethodTypes10 = new Type[] { };
    private static Type[] swigMethodTypes11 = new Type[] { };
    private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDAI_Entity) };
    private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
    private static Type[] swigMethodTypes16 = new Type[] { };
    private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDAI_Attribute) };
    private static Type[] swigMethodTypes20 = new Type[] { };
    private static Type[] swigMethodTypes21 = new Type[] { };
    /// <summary>
    /// Tables 22 and 23 both hold two entries. The first type (string or OdDAI_ExplicitAttribute)
    /// is what tells the two putAttr overloads apart.
    /// </summary>
    private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
    private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
    private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
    /// <summary>
    /// An empty array selects the overload of getDynamicAttributesKeyData that takes no parameters.
    /// </summary>
    private static Type[] swigMethodTypes28 = new Type[] { };
  }
}
