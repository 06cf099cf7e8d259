/*
 * Wraps a native work-request relationship instance so managed code can read and set its Id,
 * Description, RelationType, classification, Relating and Related attributes, and so managed
 * subclasses can override its native virtual methods. Each public member calls a
 * DOMAINMODEL_GlobalsPINVOKE entry point with the stored native handle, then rethrows any error
 * the native side left pending. Overrides of native virtuals choose between two entry points,
 * depending on whether the runtime type is a subclass that overrides that method. Calls also run
 * the other way: the parameterless constructor registers a callback delegate for each method a
 * subclass overrides, so native calls reach the managed override through the private
 * SwigDirectorMethod members, which turn native pointers into wrappers and managed errors into
 * native ones. Dispose deletes the native object only while this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai;
using QUALENIX.Sdai.sdai;

/// <summary>
/// A wrapper made by the parameterless constructor owns its native object. A wrapper built from an
/// existing pointer owns it only when cMemoryOwn is true.
/// </summary>
public class Domainmodel_WorkRequestRelationship : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// This class's own handle to the native object. The base class gets the upcast form of the same
  /// pointer. Dispose sets this to a zero handle, and from then on getCPtr returns a zero handle
  /// for this wrapper.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. The base is given the pointer after it is upcast through the
  /// native layer, while this class keeps the pointer as passed in, because its own entry points
  /// take the pointer in this type's form. cMemoryOwn decides whether Dispose deletes the native
  /// object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_WorkRequestRelationship(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    // A HandleRef keeps this wrapper reachable for the whole of each P/Invoke call that passes it,
    // so the object cannot be finalized in the middle of a call.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_WorkRequestRelationship obj) {
    // A null wrapper becomes a zero handle, so native entry points get a null pointer instead of a
    // NullReferenceException being raised here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locks on this wrapper, so two threads disposing it at the same time cannot both reach the
    // native delete.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete. A repeated or reentrant Dispose then
          // finds it false and never deletes the same native object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_WorkRequestRelationship(swigCPtr);
        }
        // The handle is set to zero even when the wrapper never owned the object, so later Dispose
        // calls skip this block and getCPtr returns a zero handle.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base releases its own view of the object. This runs on every call, even after the
      // handle is already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for this type without needing an instance. By contrast,
  /// isA returns the descriptor of an instance's actual runtime class.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestRelationship_desc(), false /* is_const */, true /* wrapped */);
    // Native failures do not propagate across the call boundary. The native layer records them,
    // and this check rethrows them as managed exceptions. Every native call in this class is
    // followed by the same check, and it must stay right after the call so the error is not seen
    // by a later, unrelated call.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // When a subclass overrides isA, the explicit entry point runs this class's native
    // implementation directly. The plain entry point dispatches virtually and could route back
    // through the registered callback into the override, so a subclass calling base.isA would loop
    // into itself. The other overrides below make the same choice.
    OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestRelationship_isASwigExplicitDomainmodel_WorkRequestRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestRelationship_isA(swigCPtr)), false /* is_const */, true /* wrapped */);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Same choice of entry point as isA. A null protocolClass reaches native code as a null
    // pointer through OdRxClass.getCPtr.
    OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestRelationship_queryXSwigExplicitDomainmodel_WorkRequestRelationship(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestRelationship_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false /* is_const */, true /* wrapped */);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void initEntity(OdDAI_Entity entity) {
    // Static native set-up for the given entity definition. A null entity passes as a null
    // pointer. The managed side adds only the pending-error check.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestRelationship_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Domainmodel_WorkRequestRelationship createObject(OdDAI_Model model) {
    // Creates the instance inside the given model through the native layer. The result is wrapped
    // with is_const true, unlike isA and queryX, which pass false. A null model becomes a null
    // native pointer.
    Domainmodel_WorkRequestRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_WorkRequestRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestRelationship_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true /* is_const */, true /* wrapped */);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_WorkRequestRelationship cast(OdRxObject pObj) {
    // Converts any wrapped object to this type through the native cast. What comes back for an
    // object of some other type is decided on the native side.
    Domainmodel_WorkRequestRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_WorkRequestRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestRelationship_cast(OdRxObject.getCPtr(pObj)), true /* is_const */, true /* wrapped */);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
    * <summary>Id()Domainmodel_IdentifierSelect_wrapper\n        \n        Gets Id attribute\n      <returns>Domainmodel_IdentifierSelect_wrapper - value of Id attribute\n      </returns></summary>
    */
  public Domainmodel_IdentifierSelect Id() {
    // Passing true makes the returned select wrapper own the native value, so disposing that
    // wrapper frees it. classifiedAs and the id getters below pass false instead.
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestRelationship_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
    * <summary>Description()Domainmodel_DescriptorSelect_wrapper\n        \n        Gets Description attribute\n      <returns>Domainmodel_DescriptorSelect_wrapper - value of Description attribute\n      </returns></summary>
    */
  public Domainmodel_DescriptorSelect Description() {
    // Also returns a wrapper that owns its native value, as Id does.
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestRelationship_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void getClassifiedAs(OdDAIObjectIds ClassifiedAs) {
    // Fills a collection the caller supplies instead of returning one. The caller creates
    // ClassifiedAs and keeps ownership of it, and only its raw handle is passed.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestRelationship_getClassifiedAs(swigCPtr, OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
    * <summary>classifiedAs()OdDAI_SetOfOdDAIObjectId*\n        \n        classifiedAs()\n      <returns>OdDAI_SetOfOdDAIObjectId* - \n      </returns></summary>
    */
  public OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // Passing false means the returned wrapper does not own the native set, so disposing the
    // wrapper leaves the set to its native owner.
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestRelationship_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_ClassSelect RelationType() {
    // Returns the relation-type select as a wrapper that owns its value, following the same
    // pattern as Id and Description.
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestRelationship_RelationType(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
    * <summary>getRelating()OdDAIObjectId\n        \n        Gets Relating attribute\n      <returns>OdDAIObjectId - value of Relating attribute\n      </returns></summary>
    */
  public OdDAIObjectId getRelating() {
    // The id wrapper does not own the native id, because false is passed, so disposing it leaves
    // the stored Relating value untouched.
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestRelationship_getRelating(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
    * <summary>setRelating(const OdDAIObjectId &Relating)void\n        \n        Sets Relating attribute\n      <param name="Relating">const OdDAIObjectId & - new value of Relating attribute\n        </param></summary>
    */
  public void setRelating(OdDAIObjectId Relating) {
    // Passes the id's handle to the native setter. A null argument becomes a null handle through
    // getCPtr.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestRelationship_setRelating(swigCPtr, OdDAIObjectId.getCPtr(Relating));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
    * <summary>getRelated()OdDAIObjectId\n        \n        Gets Related attribute\n      <returns>OdDAIObjectId - value of Related attribute\n      </returns></summary>
    */
  public OdDAIObjectId getRelated() {
    // Same non-owning id wrapper as getRelating, but for the Related side.
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestRelationship_getRelated(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
    * <summary>setRelated(const OdDAIObjectId &Related)void\n        \n        Sets Related attribute\n      <param name="Related">const OdDAIObjectId & - new value of Related attribute\n        </param></summary>
    */
  public void setRelated(OdDAIObjectId Related) {
    // Same as setRelating, but writes the Related attribute.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestRelationship_setRelated(swigCPtr, OdDAIObjectId.getCPtr(Related));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper. The pending-error check runs only after the
  /// chained constructor and the base constructors have finished, so a creation failure surfaces
  /// after they have run.
  /// </summary>
  public Domainmodel_WorkRequestRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_WorkRequestRelationship(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the native object exists, because director_connect needs swigCPtr. Only
    // methods a subclass overrides get a delegate.
    SwigDirectorConnect();

    // Hands this wrapper to DelegateHolder once SwigDirectorConnect has filled the delegate
    // fields.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_WorkRequestRelationship>(this);
    MemoryManager memoryManager = MemoryManager.GetMemoryManager();
    memoryManager.GetCurrentTransaction();
  }

  public override OdRxValue getAttr(string attrName) {
    // Looks up an attribute by name. The OdRxValue is built with false, so it does not own the
    // native value it wraps.
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestRelationship_getAttrSwigExplicitDomainmodel_WorkRequestRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestRelationship_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdDAI_Entity getInstanceType() {
    // Returns the entity definition of this instance, using the same explicit-or-dispatching
    // choice as isA.
    OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestRelationship_getInstanceTypeSwigExplicitDomainmodel_WorkRequestRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestRelationship_getInstanceType(swigCPtr)), false /* is_const */, true /* wrapped */);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    // Returns the native bool result of the assignment. val is passed only by its handle, so the
    // caller keeps its OdRxValue.
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestRelationship_putAttrSwigExplicitDomainmodel_WorkRequestRelationship(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestRelationship_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool testAttr(string explicitAttrName) {
    // Reports the native bool for whether the named attribute is set.
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestRelationship_testAttrSwigExplicitDomainmodel_WorkRequestRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestRelationship_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // Uses the same explicit-or-dispatching choice as the other overrides. It is written as
    // if/else because there is no result to pick.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestRelationship_unsetAttrSwigExplicitDomainmodel_WorkRequestRelationship(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestRelationship_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(global::System.IntPtr ptr) {
    // Takes a raw pointer instead of a wrapper, so it can report the native class name of an
    // object that has no wrapper yet.
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestRelationship_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_WorkRequestRelationship createObject() {
    // Overload without a model that calls the other native creation entry point. It also wraps the
    // result with is_const true.
    Domainmodel_WorkRequestRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_WorkRequestRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestRelationship_createObject__SWIG_1(), true /* is_const */, true /* wrapped */);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates one delegate per overridable native method, numbered 0 to 28, but only where the
  /// runtime type overrides that method; every other delegate stays null. Each swigMethodTypes
  /// array, delegate type and delegate field must keep the same index as its position in the
  /// director_connect call. Overloads such as isInstanceOf, isKindOf, testAttr and putAttr get
  /// separate slots, told apart by their parameter types.
  /// </summary>
  private void SwigDirectorConnect() {
    // For a plain instance of this class, none of these checks passes, so all 29 arguments to
    // director_connect are null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_WorkRequestRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_WorkRequestRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_WorkRequestRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_WorkRequestRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_WorkRequestRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_WorkRequestRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_WorkRequestRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_WorkRequestRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_WorkRequestRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_WorkRequestRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_WorkRequestRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_WorkRequestRelationship_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_WorkRequestRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_WorkRequestRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_WorkRequestRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_WorkRequestRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_WorkRequestRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_WorkRequestRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_WorkRequestRelationship_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_WorkRequestRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_WorkRequestRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_WorkRequestRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_WorkRequestRelationship_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_WorkRequestRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_WorkRequestRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_WorkRequestRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_WorkRequestRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_WorkRequestRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_WorkRequestRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Hands the native object every delegate in a fixed order. The delegates are also kept in
    // fields so the garbage collector does not reclaim them while native code still holds their
    // function pointers.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Decides whether the runtime type overrides a method. It finds the instance overload, public or
  /// not, with exactly the given parameter types, then checks whether that overload's declaring
  /// type is a strict subclass of this class. For example, if a subclass overrides getAttr(string),
  /// DeclaringType is the subclass and the result is true. For this class itself the result is
  /// false, because a type is not its own subclass.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // The reflection lookup runs on every call. The overrides above call this method each time
    // they are invoked, not only while connecting.
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_WorkRequestRelationship));
    return hasDerivedMethod;
  }

  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    // Called from native code. The incoming pointer is wrapped with wrapped false, and the
    // override's result goes back as a raw pointer, which is zero when the override returns null.
    return OdRxObject.getCPtr((queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(protocolClass, false /* is_const */, false /* wrapped */)))).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodisA() {
    // A null descriptor from the override comes back to native code as a zero pointer through
    // getCPtr.
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// A void callback cannot let a managed exception unwind through native frames, so each catch
  /// hands the error to the native side instead. C# rejects a catch for a derived type that comes
  /// after a catch for its base, so any new exception type must go above the OdError and Exception
  /// blocks.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(pSource, false /* is_const */, false /* wrapped */));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      // Any other exception crosses the boundary only as its ToString text, so its type is lost on
      // the native side.
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // The enum result is returned as int, the type the native delegate expects. The cast selects
    // the member declared on OdGiDrawable.
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    // Passes the drawable's bool straight back to native code.
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Unlike the void callbacks, this one returns a pointer. After forwarding each error it
  /// therefore rethrows, because the compiler rejects a path that ends without a value or a throw.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    try {
      System.Runtime.InteropServices.HandleRef result = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
      return result.Handle;
    } catch (OdEdEmptyInput e) {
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
  }

  /// <summary>
  /// The cache pointer arrives raw and is wrapped before being passed to the drawable's setter.
  /// Errors are forwarded as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGsCache>(pGsNode, false /* is_const */, false /* wrapped */));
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

  private global::System.IntPtr SwigDirectorMethodgsNode() {
    // A null cache from the drawable comes back as a zero pointer.
    return OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      // Wraps the viewport-draw pointer and calls this object's subViewportDraw. Errors are
      // forwarded as in copyFrom.
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGiViewportDraw>(arg0, false /* is_const */, false /* wrapped */));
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

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    // Wraps the viewport-draw pointer and returns the flag word unchanged as uint.
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGiViewportDraw>(vd, false /* is_const */, false /* wrapped */));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    // Returns the regeneration support flags as uint, with no argument to convert.
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  private global::System.IntPtr SwigDirectorMethodowningModel() {
    // The cast selects the member declared on OdDAI_OdDAIObjectSDAI. A null model comes back as a
    // zero pointer.
    return OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    // isInstanceOf reaches managed code through two delegates: this one takes an entity name, and
    // the next takes an entity definition pointer.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    // The definition arrives as a pointer and is turned into an OdDAI_Entity wrapper before the
    // check.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false /* is_const */, false /* wrapped */));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    // Name overload of isKindOf, which is kept in its own slot, separate from the definition
    // overload below.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    // Definition overload of isKindOf. The pointer is wrapped as an OdDAI_Entity before the call.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false /* is_const */, false /* wrapped */));
  }

  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    // A null entity definition from the override comes back as a zero pointer.
    return OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the handle of the OdRxValue that the override produced. Like id, it rethrows after
  /// forwarding an error, because a value must be returned or thrown on every path.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      System.Runtime.InteropServices.HandleRef result = OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
      return result.Handle;
    } catch (OdEdEmptyInput e) {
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
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    // Name overload of testAttr, matched through swigMethodTypes18.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(nint attribute) {
    // The attribute-definition overload wraps its pointer with is_const true, unlike most
    // callbacks here, and is matched through swigMethodTypes19.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true /* is_const */, false /* wrapped */));
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      // No arguments cross the boundary. The call runs on this instance, and errors are forwarded
      // as in copyFrom.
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

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      // Counterpart of setInverseCounterParts, with the same error forwarding.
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

  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    // The value wrapper is built with ownership false, so it does not free the native value that
    // the native caller still holds.
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(nint explicitAttr, nint val) {
    // Overload keyed by an explicit-attribute definition instead of a name. The definition is
    // wrapped with is_const true, and the value is again wrapped without ownership.
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true /* is_const */, false /* wrapped */), new OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      // Errors are forwarded as in copyFrom, because unsetAttr has no result.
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

  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    // The comparison result is returned as int for the native delegate.
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false /* is_const */, false /* wrapped */));
  }

  private void SwigDirectorMethodcopyFromLateImpl(nint otherInstance) {
    try {
      // Wraps the other instance and runs the late-bound copy. Errors are forwarded as in
      // copyFrom.
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false /* is_const */, false /* wrapped */));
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

  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    // Wraps the other instance and returns the override's bool straight back to native code.
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false /* is_const */, false /* wrapped */));
  }

  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      // Returns the handle of the key collection that the override built. It rethrows after
      // forwarding, like the other callbacks that return values.
      System.Runtime.InteropServices.HandleRef result = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      return result.Handle;
    } catch (OdEdEmptyInput e) {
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
  }

  /// <summary>
  /// Parameter lists used by SwigDerivedClassHasMethod. Array n pairs with delegate n and must list
  /// the managed parameter types of the matching overload exactly, because GetMethod matches them
  /// exactly. An empty array selects the parameterless overload.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(OdDAI_Attribute) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(OdRxValue) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
  /// <summary>
  /// Native signatures of the callbacks. Object pointers cross as IntPtr or nint and names cross as
  /// string. The numbering follows the swigMethodTypes arrays and the director_connect argument
  /// order.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_WorkRequestRelationship_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_WorkRequestRelationship_1();
  public delegate void SwigDelegateDomainmodel_WorkRequestRelationship_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_WorkRequestRelationship_3();
  public delegate bool SwigDelegateDomainmodel_WorkRequestRelationship_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_WorkRequestRelationship_5();
  public delegate void SwigDelegateDomainmodel_WorkRequestRelationship_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_WorkRequestRelationship_7();
  public delegate void SwigDelegateDomainmodel_WorkRequestRelationship_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_WorkRequestRelationship_9(global::System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_WorkRequestRelationship_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_WorkRequestRelationship_11();
  public delegate bool SwigDelegateDomainmodel_WorkRequestRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_WorkRequestRelationship_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_WorkRequestRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_WorkRequestRelationship_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_WorkRequestRelationship_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_WorkRequestRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_WorkRequestRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_WorkRequestRelationship_19(nint attribute);
  public delegate void SwigDelegateDomainmodel_WorkRequestRelationship_20();
  public delegate void SwigDelegateDomainmodel_WorkRequestRelationship_21();
  public delegate bool SwigDelegateDomainmodel_WorkRequestRelationship_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_WorkRequestRelationship_23(nint explicitAttr, nint val);
  public delegate void SwigDelegateDomainmodel_WorkRequestRelationship_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_WorkRequestRelationship_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_WorkRequestRelationship_26(nint otherInstance);
  public delegate bool SwigDelegateDomainmodel_WorkRequestRelationship_27(global::System.IntPtr otherInstance);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_WorkRequestRelationship_28();
  /// <summary>
  /// Stays null when the method is not overridden. As instance fields, the delegates stay reachable
  /// as long as this wrapper does, which matters because native code calls them after
  /// director_connect returns.
  /// </summary>
  private SwigDelegateDomainmodel_WorkRequestRelationship_0 swigDelegate0;
  private SwigDelegateDomainmodel_WorkRequestRelationship_1 swigDelegate1;
  private SwigDelegateDomainmodel_WorkRequestRelationship_2 swigDelegate2;
  private SwigDelegateDomainmodel_WorkRequestRelationship_3 swigDelegate3;
  private SwigDelegateDomainmodel_WorkRequestRelationship_4 swigDelegate4;
  private SwigDelegateDomainmodel_WorkRequestRelationship_5 swigDelegate5;
  private SwigDelegateDomainmodel_WorkRequestRelationship_6 swigDelegate6;
  private SwigDelegateDomainmodel_WorkRequestRelationship_7 swigDelegate7;
  private SwigDelegateDomainmodel_WorkRequestRelationship_8 swigDelegate8;
  private SwigDelegateDomainmodel_WorkRequestRelationship_9 swigDelegate9;
  private SwigDelegateDomainmodel_WorkRequestRelationship_10 swigDelegate10;
  private SwigDelegateDomainmodel_WorkRequestRelationship_11 swigDelegate11;
  private SwigDelegateDomainmodel_WorkRequestRelationship_12 swigDelegate12;
  private SwigDelegateDomainmodel_WorkRequestRelationship_13 swigDelegate13;
  private SwigDelegateDomainmodel_WorkRequestRelationship_14 swigDelegate14;
  private SwigDelegateDomainmodel_WorkRequestRelationship_15 swigDelegate15;
  private SwigDelegateDomainmodel_WorkRequestRelationship_16 swigDelegate16;
  private SwigDelegateDomainmodel_WorkRequestRelationship_17 swigDelegate17;
  private SwigDelegateDomainmodel_WorkRequestRelationship_18 swigDelegate18;
  private SwigDelegateDomainmodel_WorkRequestRelationship_19 swigDelegate19;
  private SwigDelegateDomainmodel_WorkRequestRelationship_20 swigDelegate20;
  private SwigDelegateDomainmodel_WorkRequestRelationship_21 swigDelegate21;
  private SwigDelegateDomainmodel_WorkRequestRelationship_22 swigDelegate22;
  private SwigDelegateDomainmodel_WorkRequestRelationship_23 swigDelegate23;
  private SwigDelegateDomainmodel_WorkRequestRelationship_24 swigDelegate24;
  private SwigDelegateDomainmodel_WorkRequestRelationship_25 swigDelegate25;
  private SwigDelegateDomainmodel_WorkRequestRelationship_26 swigDelegate26;
  private SwigDelegateDomainmodel_WorkRequestRelationship_27 swigDelegate27;
  private SwigDelegateDomainmodel_WorkRequestRelationship_28 swigDelegate28;
  private object locker = new object();
}

}
