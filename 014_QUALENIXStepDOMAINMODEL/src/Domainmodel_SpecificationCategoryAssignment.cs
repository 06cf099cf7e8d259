/*
 * Wraps a native domain-model entity that has Description, ClassifiedAs, AssignedCategory,
 * AssignedTo and Mandatory attributes, so .NET code can create it, cast to it, and read and write
 * it. Each public member forwards to a DOMAINMODEL_GlobalsPINVOKE entry point using the native
 * pointer in swigCPtr, then rethrows any exception the native side left pending. For overridable
 * methods, SwigDerivedClassHasMethod decides on each call whether the native class's own
 * implementation or the normal virtual one runs. The parameterless constructor calls
 * SwigDirectorConnect, which registers a delegate for every method a .NET subclass overrides.
 * Native code can then call back into the SwigDirectorMethod callbacks, which turn raw pointers
 * into wrappers and pass .NET errors back to native code.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

public class Domainmodel_SpecificationCategoryAssignment : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Pointer to the native object as this class's type. The base class receives the upcast pointer
  /// instead. Dispose zeroes this handle once the wrapper lets go of the native object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. The base gets the pointer returned by the Upcast entry
  /// point, because a C++ base subobject can sit at a different address than the derived object.
  /// This class keeps the original pointer. cMemoryOwn tells Dispose whether deleting the native
  /// object is this wrapper's job.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_SpecificationCategoryAssignment(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryAssignment_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a HandleRef with a zero pointer instead of throwing, so native code
  /// receives a null pointer. Otherwise the stored handle is returned unchanged.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_SpecificationCategoryAssignment obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance so that two threads disposing at once cannot both reach the
  /// native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so the native object is deleted at
          // most once by this wrapper.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_SpecificationCategoryAssignment(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so after disposal the
        // wrapper no longer refers to the native object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class is disposed on every call, including when the handle was already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for this entity type. Because 'new' hides the base class's
  /// static desc, the descriptor you get depends on the type named at the call site.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryAssignment_desc(), false, true);
    // Errors raised during the native call are recorded as pending instead of being thrown
    // directly. This check rethrows them as .NET exceptions, and the same check follows every
    // native call in this class.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a .NET subclass overrides isA, the explicit entry point is called so that the native
  /// class's own implementation runs. Calling the virtual entry point instead would dispatch
  /// through the director back to the .NET override and recurse without end, for example when an
  /// override calls base.isA().
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryAssignment_isASwigExplicitDomainmodel_SpecificationCategoryAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryAssignment_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same dispatch choice as isA, looked up with the exact parameter list in
  /// swigMethodTypes0. A subclass method named queryX with a different parameter type therefore
  /// does not count as an override.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryAssignment_queryXSwigExplicitDomainmodel_SpecificationCategoryAssignment(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryAssignment_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and hidden with 'new'. It passes the entity's native pointer to this type's native
  /// initializer and returns nothing.
  /// </summary>
  public static new void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryAssignment_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance through the model-taking native factory and wraps it. The second
  /// GetRXObject argument is true here, as in cast and the parameterless createObject, while desc,
  /// isA and queryX pass false.
  /// </summary>
  public static new Domainmodel_SpecificationCategoryAssignment createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_SpecificationCategoryAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_SpecificationCategoryAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryAssignment_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result comes from native code, which is given only pObj's native pointer. No .NET type
  /// test is involved.
  /// </summary>
  public static new Domainmodel_SpecificationCategoryAssignment cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_SpecificationCategoryAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_SpecificationCategoryAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryAssignment_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The DescriptorSelect wrapper is created with its ownership flag true, unlike the ObjectId
  /// getters below, which pass false.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryAssignment_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the raw pointer of the caller's collection and returns nothing, so whatever native code
  /// produces arrives through that collection. The caller creates the collection and keeps it.
  /// </summary>
  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryAssignment_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This is one of two ways to read ClassifiedAs. This method wraps native storage directly, while
  /// getClassifiedAs gives native code a collection that the caller supplies.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // The result is a non-owning view of native storage that this entity owns, and it is valid
    // only while the entity lives.
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryAssignment_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The id wrapper is created with ownership false, as in classifiedAs, so it does not take
  /// ownership of the native id it points to.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getAssignedCategory() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryAssignment_getAssignedCategory(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the id by its native handle. The native setter decides what is stored, and any error it
  /// raises surfaces through the pending check below.
  /// </summary>
  public void setAssignedCategory(QUALENIX.Sdai.sdai.OdDAIObjectId AssignedCategory) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryAssignment_setAssignedCategory(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(AssignedCategory));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the same non-owning wrapping as getAssignedCategory.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getAssignedTo() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryAssignment_getAssignedTo(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the id by native handle, like setAssignedCategory.
  /// </summary>
  public void setAssignedTo(QUALENIX.Sdai.sdai.OdDAIObjectId AssignedTo) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryAssignment_setAssignedTo(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(AssignedTo));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the id getters, the Boolean wrapper is created with ownership true, so it owns the
  /// native value it receives.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_Boolean getMandatory() {
    QUALENIX.Sdai.sdai.OdDAI_Boolean ret = new QUALENIX.Sdai.sdai.OdDAI_Boolean(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryAssignment_getMandatory(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the Boolean by native handle; errors surface through the pending check.
  /// </summary>
  public void setMandatory(QUALENIX.Sdai.sdai.OdDAI_Boolean Mandatory) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryAssignment_setMandatory(swigCPtr, QUALENIX.Sdai.sdai.OdDAI_Boolean.getCPtr(Mandatory));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns, then connects the director. The chained
  /// constructor sets swigCPtr first, which SwigDirectorConnect needs. The pending check runs
  /// before the connection, so a failed native construction never reaches it.
  /// </summary>
  public Domainmodel_SpecificationCategoryAssignment() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_SpecificationCategoryAssignment(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // This call must come after the native object exists. It reflects on the runtime type, so an
    // instance of a subclass registers that subclass's overrides here, even though this
    // constructor belongs to the base.
    SwigDirectorConnect();
    // Runs after SwigDirectorConnect, so the delegate fields are already filled when this instance
    // is passed on.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_SpecificationCategoryAssignment>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Reads an attribute by name, with the same override-aware dispatch as isA. The explicit entry
  /// point is chosen when a subclass declares getAttr(string).
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The value wraps native memory without owning it.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryAssignment_getAttrSwigExplicitDomainmodel_SpecificationCategoryAssignment(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryAssignment_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same dispatch as isA, with an empty parameter list in swigMethodTypes16.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryAssignment_getInstanceTypeSwigExplicitDomainmodel_SpecificationCategoryAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryAssignment_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the string-keyed overload is declared in this class. The ExplicitAttribute overload that
  /// SwigDirectorMethodputAttr__SWIG_1 calls is not declared here.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryAssignment_putAttrSwigExplicitDomainmodel_SpecificationCategoryAssignment(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryAssignment_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks an attribute by name. The dispatch is keyed on the string overload in
  /// swigMethodTypes18, not on the OdDAI_Attribute overload in slot 19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryAssignment_testAttrSwigExplicitDomainmodel_SpecificationCategoryAssignment(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryAssignment_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same override-aware pattern as putAttr, written as if/else because there is no
  /// result to assign.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryAssignment_unsetAttrSwigExplicitDomainmodel_SpecificationCategoryAssignment(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryAssignment_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer instead of a wrapper, so it needs no wrapper instance to report the native
  /// class name for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryAssignment_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless factory that uses the second native overload. Unlike createObject(model), it
  /// passes no model.
  /// </summary>
  public static Domainmodel_SpecificationCategoryAssignment createObject() {
    Domainmodel_SpecificationCategoryAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_SpecificationCategoryAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryAssignment_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds one delegate for each of the 29 overridable methods, slots 0 to 28, that the runtime
  /// type overrides. The other delegates stay null. All 29 slots go to the native connect call in
  /// index order, so delegate N, swigMethodTypesN and the Nth native parameter must stay aligned
  /// when editing.
  /// </summary>
  private void SwigDirectorConnect() {
    // For a plain instance of this class, no check passes, because each method is declared in this
    // class or a base, and IsSubclassOf is false for both. A subclass that overrides only queryX
    // fills only slot 0.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_SpecificationCategoryAssignment_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_SpecificationCategoryAssignment_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_SpecificationCategoryAssignment_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_SpecificationCategoryAssignment_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_SpecificationCategoryAssignment_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_SpecificationCategoryAssignment_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_SpecificationCategoryAssignment_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_SpecificationCategoryAssignment_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_SpecificationCategoryAssignment_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_SpecificationCategoryAssignment_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_SpecificationCategoryAssignment_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_SpecificationCategoryAssignment_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each appear twice. The paired checks differ
    // only in the parameter list (string versus entity, attribute or ExplicitAttribute), which is
    // how the overloads are told apart.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_SpecificationCategoryAssignment_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_SpecificationCategoryAssignment_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_SpecificationCategoryAssignment_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_SpecificationCategoryAssignment_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_SpecificationCategoryAssignment_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_SpecificationCategoryAssignment_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_SpecificationCategoryAssignment_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_SpecificationCategoryAssignment_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_SpecificationCategoryAssignment_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_SpecificationCategoryAssignment_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_SpecificationCategoryAssignment_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_SpecificationCategoryAssignment_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_SpecificationCategoryAssignment_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_SpecificationCategoryAssignment_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_SpecificationCategoryAssignment_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_SpecificationCategoryAssignment_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_SpecificationCategoryAssignment_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Each delegate is kept in a field, which keeps it reachable for as long as this wrapper is. A
    // delegate referenced only by native code could otherwise be garbage-collected while native
    // code still calls it.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryAssignment_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the most-derived instance method, public or not, that has exactly the given parameter
  /// types on the runtime type, and reports whether that method is declared in a subclass. This
  /// runs on every call to isA, queryX, getAttr, getInstanceType, putAttr, testAttr and unsetAttr,
  /// not only during connection.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // methodInfo is used without a null check, so every name and type list passed in must match a
    // method that exists on the type. IsSubclassOf is false for this class itself, so a method
    // declared here counts only when a subclass declares it again.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_SpecificationCategoryAssignment));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback from native code. It wraps the incoming pointer without ownership, calls the virtual
  /// queryX so that a .NET override runs, and returns the raw pointer of the result. There is no
  /// try block, so exceptions are not passed to the native error functions as they are in copyFrom.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw pointer of whatever isA yields, with no exception forwarding.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception and hand it to native code instead of letting it escape.
  /// The three Od error types go to throw_native_OdError, and anything else goes to
  /// throw_native_exception_string. After forwarding, the method returns normally.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      // Only the ToString text, with message and stack trace, reaches native code for exceptions
      // outside the Od types.
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int for the native side. The cast to OdGiDrawable selects that
  /// type's drawableType member.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Returns the bool from OdGiDrawable's isPersistent directly.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks forward the exception like the void ones but then rethrow it,
  /// because C# requires every path either to return a value or to throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Follows the void pattern of copyFrom. The incoming cache pointer is wrapped without ownership
  /// before the call.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw pointer of the cache object that gsNode yields.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Calls this.subViewportDraw without a cast and forwards errors as copyFrom does.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The uint flags pass straight back to native code with no conversion and no exception
  /// forwarding.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw pointer of the owning model wrapper.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// The string overload of isInstanceOf, registered through slot 12.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// The entity overload, slot 13. The entity pointer is wrapped without ownership.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// The string overload of isKindOf, slot 14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// The entity overload of isKindOf, slot 15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// The cast picks the OdDAI_OdDAIObjectSDAI member, and the entity wrapper's raw pointer is
  /// returned.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Forwards and rethrows errors as the id callback does, returning the raw pointer of the
  /// OdRxValue produced.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// The string overload of testAttr, slot 18, with no exception forwarding.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Wraps the attribute pointer with the first GetRXObject flag true, while most other callbacks
  /// pass false. putAttr__SWIG_1 does the same for its attribute.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Follows the void pattern of copyFrom, with no arguments to convert.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same as setInverseCounterParts, for the reset operation.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The value is wrapped with ownership false, so the native caller keeps its value and this
  /// wrapper only borrows it for the call.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Handles the ExplicitAttribute overload, slot 23. The attribute is wrapped with the first flag
  /// true, and the value is borrowed as in the string overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Follows the void pattern of copyFrom. It calls the virtual unsetAttr, which reaches any
  /// subclass override.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is converted to int for native code, with no exception forwarding.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Follows the void pattern of copyFrom. The other instance is wrapped without ownership.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the bool from copyFromEarlyImpl directly. Unlike copyFromLateImpl, it has no try
  /// block.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Forwards and rethrows errors as the id callback does, returning the raw pointer of the key
  /// collection.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  private object locker = new object();
  /// <summary>
  /// Delegate type N matches callback N's signature, with wrapper objects passed as IntPtr and
  /// names as string. The numbers must agree with swigDelegateN and swigMethodTypesN.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_SpecificationCategoryAssignment_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_SpecificationCategoryAssignment_1();
  public delegate void SwigDelegateDomainmodel_SpecificationCategoryAssignment_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_SpecificationCategoryAssignment_3();
  public delegate bool SwigDelegateDomainmodel_SpecificationCategoryAssignment_4();
  public delegate IntPtr SwigDelegateDomainmodel_SpecificationCategoryAssignment_5();
  public delegate void SwigDelegateDomainmodel_SpecificationCategoryAssignment_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_SpecificationCategoryAssignment_7();
  public delegate void SwigDelegateDomainmodel_SpecificationCategoryAssignment_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_SpecificationCategoryAssignment_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_SpecificationCategoryAssignment_10();
  public delegate IntPtr SwigDelegateDomainmodel_SpecificationCategoryAssignment_11();
  public delegate bool SwigDelegateDomainmodel_SpecificationCategoryAssignment_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_SpecificationCategoryAssignment_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_SpecificationCategoryAssignment_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_SpecificationCategoryAssignment_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_SpecificationCategoryAssignment_16();
  public delegate IntPtr SwigDelegateDomainmodel_SpecificationCategoryAssignment_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_SpecificationCategoryAssignment_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_SpecificationCategoryAssignment_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_SpecificationCategoryAssignment_20();
  public delegate void SwigDelegateDomainmodel_SpecificationCategoryAssignment_21();
  public delegate bool SwigDelegateDomainmodel_SpecificationCategoryAssignment_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_SpecificationCategoryAssignment_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_SpecificationCategoryAssignment_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_SpecificationCategoryAssignment_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_SpecificationCategoryAssignment_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_SpecificationCategoryAssignment_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_SpecificationCategoryAssignment_28();

  /// <summary>
  /// These fields stay null unless SwigDirectorConnect finds an override for that slot.
  /// </summary>
  private SwigDelegateDomainmodel_SpecificationCategoryAssignment_0 swigDelegate0;
  private SwigDelegateDomainmodel_SpecificationCategoryAssignment_1 swigDelegate1;
  private SwigDelegateDomainmodel_SpecificationCategoryAssignment_2 swigDelegate2;
  private SwigDelegateDomainmodel_SpecificationCategoryAssignment_3 swigDelegate3;
  private SwigDelegateDomainmodel_SpecificationCategoryAssignment_4 swigDelegate4;
  private SwigDelegateDomainmodel_SpecificationCategoryAssignment_5 swigDelegate5;
  private SwigDelegateDomainmodel_SpecificationCategoryAssignment_6 swigDelegate6;
  private SwigDelegateDomainmodel_SpecificationCategoryAssignment_7 swigDelegate7;
  private SwigDelegateDomainmodel_SpecificationCategoryAssignment_8 swigDelegate8;
  private SwigDelegateDomainmodel_SpecificationCategoryAssignment_9 swigDelegate9;
  private SwigDelegateDomainmodel_SpecificationCategoryAssignment_10 swigDelegate10;
  private SwigDelegateDomainmodel_SpecificationCategoryAssignment_11 swigDelegate11;
  private SwigDelegateDomainmodel_SpecificationCategoryAssignment_12 swigDelegate12;
  private SwigDelegateDomainmodel_SpecificationCategoryAssignment_13 swigDelegate13;
  private SwigDelegateDomainmodel_SpecificationCategoryAssignment_14 swigDelegate14;
  private SwigDelegateDomainmodel_SpecificationCategoryAssignment_15 swigDelegate15;
  private SwigDelegateDomainmodel_SpecificationCategoryAssignment_16 swigDelegate16;
  private SwigDelegateDomainmodel_SpecificationCategoryAssignment_17 swigDelegate17;
  private SwigDelegateDomainmodel_SpecificationCategoryAssignment_18 swigDelegate18;
  private SwigDelegateDomainmodel_SpecificationCategoryAssignment_19 swigDelegate19;
  private SwigDelegateDomainmodel_SpecificationCategoryAssignment_20 swigDelegate20;
  private SwigDelegateDomainmodel_SpecificationCategoryAssignment_21 swigDelegate21;
  private SwigDelegateDomainmodel_SpecificationCategoryAssignment_22 swigDelegate22;
  private SwigDelegateDomainmodel_SpecificationCategoryAssignment_23 swigDelegate23;
  private SwigDelegateDomainmodel_SpecificationCategoryAssignment_24 swigDelegate24;
  private SwigDelegateDomainmodel_SpecificationCategoryAssignment_25 swigDelegate25;
  private SwigDelegateDomainmodel_SpecificationCategoryAssignment_26 swigDelegate26;
  private SwigDelegateDomainmodel_SpecificationCategoryAssignment_27 swigDelegate27;
  private SwigDelegateDomainmodel_SpecificationCategoryAssignment_28 swigDelegate28;

  /// <summary>
  /// Exact parameter lists that SwigDerivedClassHasMethod uses to find each overridable method. An
  /// empty array means a parameterless method, such as isA in slot 1.
  /// </summary>
  private static readonly Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static readonly Type[] swigMethodTypes1 = new Type[] {  };
  private static readonly Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static readonly Type[] swigMethodTypes3 = new Type[] {  };
  private static readonly Type[] swigMethodTypes4 = new Type[] {  };
  private static readonly Type[] swigMethodTypes5 = new Type[] {  };
  private static readonly Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static readonly Type[] swigMethodTypes7 = new Type[] {  };
  private static readonly Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static readonly Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static readonly Type[] swigMethodTypes10 = new Type[] {  };
  private static readonly Type[] swigMethodTypes11 = new Type[] {  };
  /// <summary>
  /// Slots 12 and 13 share the name isInstanceOf and differ only here. The same holds for 14 and 15
  /// (isKindOf), 18 and 19 (testAttr) and 22 and 23 (putAttr).
  /// </summary>
  private static readonly Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static readonly Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static readonly Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static readonly Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static readonly Type[] swigMethodTypes16 = new Type[] {  };
  private static readonly Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static readonly Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static readonly Type[] swigMethodTypes19 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static readonly Type[] swigMethodTypes20 = new Type[] {  };
  private static readonly Type[] swigMethodTypes21 = new Type[] {  };
  /// <summary>
  /// Both parameter types are needed, in order, for GetMethod to match putAttr(string, OdRxValue)
  /// instead of the ExplicitAttribute overload in slot 23.
  /// </summary>
  private static readonly Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static readonly Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static readonly Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static readonly Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static readonly Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static readonly Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static readonly Type[] swigMethodTypes28 = new Type[] {  };
}

}
