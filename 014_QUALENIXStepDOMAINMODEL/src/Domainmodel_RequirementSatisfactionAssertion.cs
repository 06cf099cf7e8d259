/*
 * Wraps a native requirement-satisfaction-assertion entity instance so managed code can use it.
 * Most members forward to DOMAINMODEL_GlobalsPINVOKE using the native pointer in swigCPtr, then
 * turn an exception left pending by the native side into a managed throw. Typed getters and
 * setters read and write the entity's attributes and return wrappers whose ownership flag decides
 * who frees the native object. A managed subclass can override virtual members: the parameterless
 * constructor calls SwigDirectorConnect, which finds overrides by reflection and registers a
 * callback delegate for each, so native virtual calls reach the override. The overridable wrappers
 * call an explicit native entry point when a subclass overrides them, so an override that calls
 * base does not come back into itself.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed proxy for one native instance. It holds its own typed pointer next to the upcast pointer
/// kept by Domainmodel_OdDOMAINMODELInstance, plus one delegate slot per overridable native virtual
/// method.
/// </summary>
public class Domainmodel_RequirementSatisfactionAssertion : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer for this type, paired with this wrapper. It is zeroed on Dispose, so a second
  /// Dispose skips the native delete.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Slots for director callbacks, indexed 0 to 28 in the same order as the swigMethodTypes arrays
  /// and the SwigDirectorMethod handlers. A slot is filled only when a subclass overrides the
  /// matching method; the rest stay null. The fields keep the delegates reachable while native code
  /// may still call them.
  /// </summary>
  SwigDelegateDomainmodel_RequirementSatisfactionAssertion_0 swigDelegate0;
  SwigDelegateDomainmodel_RequirementSatisfactionAssertion_1 swigDelegate1;
  SwigDelegateDomainmodel_RequirementSatisfactionAssertion_2 swigDelegate2;
  SwigDelegateDomainmodel_RequirementSatisfactionAssertion_3 swigDelegate3;
  SwigDelegateDomainmodel_RequirementSatisfactionAssertion_4 swigDelegate4;
  SwigDelegateDomainmodel_RequirementSatisfactionAssertion_5 swigDelegate5;
  SwigDelegateDomainmodel_RequirementSatisfactionAssertion_6 swigDelegate6;
  SwigDelegateDomainmodel_RequirementSatisfactionAssertion_7 swigDelegate7;
  SwigDelegateDomainmodel_RequirementSatisfactionAssertion_8 swigDelegate8;
  SwigDelegateDomainmodel_RequirementSatisfactionAssertion_9 swigDelegate9;
  SwigDelegateDomainmodel_RequirementSatisfactionAssertion_10 swigDelegate10;
  SwigDelegateDomainmodel_RequirementSatisfactionAssertion_11 swigDelegate11;
  SwigDelegateDomainmodel_RequirementSatisfactionAssertion_12 swigDelegate12;
  SwigDelegateDomainmodel_RequirementSatisfactionAssertion_13 swigDelegate13;
  SwigDelegateDomainmodel_RequirementSatisfactionAssertion_14 swigDelegate14;
  SwigDelegateDomainmodel_RequirementSatisfactionAssertion_15 swigDelegate15;
  SwigDelegateDomainmodel_RequirementSatisfactionAssertion_16 swigDelegate16;
  SwigDelegateDomainmodel_RequirementSatisfactionAssertion_17 swigDelegate17;
  SwigDelegateDomainmodel_RequirementSatisfactionAssertion_18 swigDelegate18;
  SwigDelegateDomainmodel_RequirementSatisfactionAssertion_19 swigDelegate19;
  SwigDelegateDomainmodel_RequirementSatisfactionAssertion_20 swigDelegate20;
  SwigDelegateDomainmodel_RequirementSatisfactionAssertion_21 swigDelegate21;
  SwigDelegateDomainmodel_RequirementSatisfactionAssertion_22 swigDelegate22;
  SwigDelegateDomainmodel_RequirementSatisfactionAssertion_23 swigDelegate23;
  SwigDelegateDomainmodel_RequirementSatisfactionAssertion_24 swigDelegate24;
  SwigDelegateDomainmodel_RequirementSatisfactionAssertion_25 swigDelegate25;
  SwigDelegateDomainmodel_RequirementSatisfactionAssertion_26 swigDelegate26;
  SwigDelegateDomainmodel_RequirementSatisfactionAssertion_27 swigDelegate27;
  SwigDelegateDomainmodel_RequirementSatisfactionAssertion_28 swigDelegate28;

  private object locker = new object();

  #pragma warning disable 109
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_RequirementSatisfactionAssertion(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSatisfactionAssertion_SWIGUpcast(cPtr), cMemoryOwn) {
    // The HandleRef ties the pointer to this wrapper, so the wrapper cannot be collected while a
    // P/Invoke call that takes swigCPtr is still running.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  #pragma warning restore 109

  /// <summary>
  /// Returns the raw handle that the P/Invoke layer needs for an instance of this type.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_RequirementSatisfactionAssertion obj) {
    // A null wrapper becomes a HandleRef with IntPtr.Zero, so native calls receive a null pointer
    // and the null reference is never dereferenced.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees the native object only if this wrapper owns it. In every case it clears the pointer and
  /// passes on to the base Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking on the instance serializes concurrent Dispose calls on the same wrapper, so two
    // threads cannot both pass the handle check and delete twice.
    lock(this) {
      // A zero handle means an earlier Dispose already ran or the wrapper never held an object. In
      // that case only base.Dispose runs.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so this level deletes the native
          // object at most once even if the delete is re-entered.
          swigCMemOwn = false;
          // Deletes through this type's own native destructor entry, using the typed pointer
          // rather than the upcast one held by the base.
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_RequirementSatisfactionAssertion(swigCPtr);
        }
        // Resetting to a null HandleRef makes later calls through swigCPtr pass a null pointer
        // instead of a freed address.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs inside the lock and after this level's cleanup, so the base sees ownership already
      // cleared when this level deleted the object.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for this entity type. It needs no instance and so uses no
  /// pointer.
  /// </summary>
  public static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // open node 0 [HelperGetDescriptor]
    
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass tmp_ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSatisfactionAssertion_desc(), false, true);
    // The native layer records exceptions instead of throwing across the boundary. Checking right
    // after the call throws them on the calling thread before the result is used.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmp_ret;

    // close node 0
  }

  /// <summary>
  /// When a subclass overrides isA, this base call uses the explicit entry point, which runs the
  /// native class's own implementation. Otherwise it uses the normal virtual entry. Example:
  /// subclass MyAssertion overrides isA and calls base.isA(); SwigDerivedClassHasMethod("isA",
  /// swigMethodTypes1) is true, so the explicit entry runs and native dispatch is not sent back to
  /// MyAssertion.isA.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // open node 0 [OverrideCGen]
    
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass tmp_ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSatisfactionAssertion_isASwigExplicitDomainmodel_RequirementSatisfactionAssertion(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSatisfactionAssertion_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // The class object comes back through GetRXObject with false as its first flag, the same flags
    // as desc.
    return tmp_ret;

    // close node 0
  }

  /// <summary>
  /// Same explicit-or-virtual choice as isA, keyed on swigMethodTypes0, whose single OdRxClass
  /// parameter matches this overload. A null protocolClass reaches native code as a null pointer
  /// through OdRxClass.getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // open node 0 [OverrideCGen]
    
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject tmp_ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSatisfactionAssertion_queryXSwigExplicitDomainmodel_RequirementSatisfactionAssertion(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSatisfactionAssertion_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmp_ret;

    // close node 0
  }

  /// <summary>
  /// Static native initialization against an OdDAI_Entity definition. It uses no instance pointer,
  /// and a null entity reaches native code as a zero handle.
  /// </summary>
  public static void initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    // open node 0 [HelperInitEntity]
    
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSatisfactionAssertion_initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    // close node 0
  }

  /// <summary>
  /// Creates a new native instance inside the given model and wraps it. Unlike desc and isA,
  /// GetRXObject gets true as its first flag here. The new modifier hides the base class's
  /// createObject of the same shape.
  /// </summary>
  public static new Domainmodel_RequirementSatisfactionAssertion createObject(global::QUALENIX.Sdai.sdai.OdDAI_Model model) {
    // open node 0 [HelperCreateObjectEx]
    
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_RequirementSatisfactionAssertion tmp_ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_RequirementSatisfactionAssertion>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSatisfactionAssertion_createObject__SWIG_0(global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmp_ret;

    // close node 0
  }

  /// <summary>
  /// Wraps any OdRxObject as this type through the native cast. It passes true as the first
  /// GetRXObject flag, like createObject.
  /// </summary>
  public static new Domainmodel_RequirementSatisfactionAssertion cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // open node 0 [HelperCastEx]
    
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_RequirementSatisfactionAssertion tmp_ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_RequirementSatisfactionAssertion>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSatisfactionAssertion_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmp_ret;

    // close node 0
  }

  /// <summary>
  /// Returns the Id attribute as an IdentifierSelect wrapper. The wrapper is built with its
  /// ownership flag true, unlike the object-id getters below, which pass false.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    // open node 0 [CgenConvertToCppBody2]
    
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_IdentifierSelect tmp_ret = new global::QUALENIX.Step.DOMAINMODEL.Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSatisfactionAssertion_Id(swigCPtr), true                                );
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmp_ret;

    // close node 0
  }

  /// <summary>
  /// Returns the Description attribute the same way as Id: a select wrapper built with ownership
  /// flag true.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    // open node 0 [CgenConvertToCppBody2]
    
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_DescriptorSelect tmp_ret = new global::QUALENIX.Step.DOMAINMODEL.Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSatisfactionAssertion_Description(swigCPtr), true                               );
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmp_ret;

    // close node 0
  }

  /// <summary>
  /// Fills the caller's OdDAIObjectIds collection with the ClassifiedAs members and returns
  /// nothing. It passes the collection's raw handle, so the caller must keep the collection alive
  /// and allocated until the call returns.
  /// </summary>
  public void getClassifiedAs(global::QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    // open node 0 [CgenFuncCallNoRet]
    
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSatisfactionAssertion_getClassifiedAs(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    // close node 0
  }

  /// <summary>
  /// The returned set is wrapped with ownership false. Disposing it does not delete the native set,
  /// which remains part of this instance.
  /// </summary>
  public global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // open node 1 [CgenFuncCallDirectDirect]
    
    global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId tmp_ret = new global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSatisfactionAssertion_classifiedAs(swigCPtr), false);
    // The pending-exception check comes after the wrapper is constructed, so a native failure
    // throws before the caller sees the set.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // The set stays valid only while the native instance exists, because the wrapper does not own
    // it.
    return tmp_ret;

    // close node 1
  }
  /// <summary>
  /// Same fill-the-caller's-collection pattern as getClassifiedAs, applied to the AssertedBy
  /// attribute.
  /// </summary>
  public void getAssertedBy(global::QUALENIX.Sdai.sdai.OdDAIObjectIds AssertedBy) {
    // open node 0 [CgenFuncCallNoRet]
    
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSatisfactionAssertion_getAssertedBy(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(AssertedBy).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    // close node 0
  }

  /// <summary>
  /// Like classifiedAs, wraps the native AssertedBy set with ownership false, so disposing the
  /// result leaves the set in place inside this instance.
  /// </summary>
  public global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId assertedBy() {
    // open node 1 [CgenFuncCallDirectDirect]
    
    global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId tmp_ret = new global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSatisfactionAssertion_assertedBy(swigCPtr), false);
    // The wrapper is returned straight after the native call.
    return tmp_ret;

    // close node 1
  }
  /// <summary>
  /// Returns the RelatedAssignment reference as an OdDAIObjectId wrapper built with ownership flag
  /// false.
  /// </summary>
  public global::QUALENIX.Sdai.sdai.OdDAIObjectId getRelatedAssignment() {
    // open node 0 [CgenConvertToCppBody2]
    
    global::QUALENIX.Sdai.sdai.OdDAIObjectId tmp_ret = new global::QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSatisfactionAssertion_getRelatedAssignment(swigCPtr), false                );
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmp_ret;

    // close node 0
  }

  /// <summary>
  /// Stores the given object id as RelatedAssignment. A null argument reaches native code as a zero
  /// handle through getCPtr.
  /// </summary>
  public void setRelatedAssignment(global::QUALENIX.Sdai.sdai.OdDAIObjectId RelatedAssignment) {
    // open node 0 [CgenFuncCallNoRet]
    
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSatisfactionAssertion_setRelatedAssignment(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(RelatedAssignment));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    // close node 0
  }

  /// <summary>
  /// Returns SatisfiedBy as a RequirementAssignmentSelect wrapper built with ownership flag true,
  /// like Id and Description.
  /// </summary>
  public Domainmodel_RequirementAssignmentSelect SatisfiedBy() {
    // open node 0 [CgenConvertToCppBody2]
    
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_RequirementAssignmentSelect tmp_ret = new global::QUALENIX.Step.DOMAINMODEL.Domainmodel_RequirementAssignmentSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSatisfactionAssertion_SatisfiedBy(swigCPtr), true                              );
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmp_ret;

    // close node 0
  }

  /// <summary>
  /// Returns the SatisfiedRequirement reference with ownership flag false, matching
  /// getRelatedAssignment.
  /// </summary>
  public global::QUALENIX.Sdai.sdai.OdDAIObjectId getSatisfiedRequirement() {
    // open node 0 [CgenConvertToCppBody2]
    
    global::QUALENIX.Sdai.sdai.OdDAIObjectId tmp_ret = new global::QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSatisfactionAssertion_getSatisfiedRequirement(swigCPtr), false                );
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmp_ret;

    // close node 0
  }

  /// <summary>
  /// Writes SatisfiedRequirement. This is the counterpart of getSatisfiedRequirement and passes the
  /// id's HandleRef.
  /// </summary>
  public void setSatisfiedRequirement(global::QUALENIX.Sdai.sdai.OdDAIObjectId SatisfiedRequirement) {
    // open node 0 [CgenFuncCallNoRet]
    
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSatisfactionAssertion_setSatisfiedRequirement(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(SatisfiedRequirement));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    // close node 0
  }

  /// <summary>
  /// Creates a fresh native object owned by this wrapper. The chained constructor sets swigCPtr
  /// before this body runs, and SwigDirectorConnect relies on that when it hands swigCPtr to native
  /// code.
  /// </summary>
  public Domainmodel_RequirementSatisfactionAssertion() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_RequirementSatisfactionAssertion(), true) {
    // A failed native construction throws here, before any callbacks are registered on a pointer
    // that may not be usable.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Registers callbacks for the methods the runtime type overrides. It runs only on this
    // constructor path, not when an existing pointer is wrapped with the two-argument constructor.
    SwigDirectorConnect();

                                    // Hands this instance to DelegateHolder right after the
                                    // delegates are created, using the concrete wrapper type as
                                    // the type argument.
                                    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_RequirementSatisfactionAssertion>(this);

    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();

    {
      QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction transaction = memoryManager.GetCurrentTransaction();
    }
  }

  /// <summary>
  /// Reads an attribute by name. The explicit entry is chosen when a subclass overrides getAttr,
  /// keyed on swigMethodTypes17. The result is wrapped in an OdRxValue built with false as its
  /// second argument.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The OdRxValue is built before the pending check, so a native failure still throws before the
    // value is returned.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSatisfactionAssertion_getAttrSwigExplicitDomainmodel_RequirementSatisfactionAssertion(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSatisfactionAssertion_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition of this instance. The explicit-or-virtual choice is keyed on
  /// swigMethodTypes16, the empty parameter list.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    // open node 0 [OverrideCGen]
    
    global::QUALENIX.Sdai.sdai.OdDAI_Entity tmp_ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSatisfactionAssertion_getInstanceTypeSwigExplicitDomainmodel_RequirementSatisfactionAssertion(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSatisfactionAssertion_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmp_ret;

    // close node 0
  }

  /// <summary>
  /// Sets an explicit attribute by name and returns the native bool result. The choice between
  /// entries is keyed on swigMethodTypes22, the string plus OdRxValue overload, which keeps it
  /// apart from the OdDAI_ExplicitAttribute overload in swigMethodTypes23.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    // open node 0 [OverrideCGen]
    
    bool tmp_ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSatisfactionAssertion_putAttrSwigExplicitDomainmodel_RequirementSatisfactionAssertion(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSatisfactionAssertion_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmp_ret;

    // close node 0
  }

  /// <summary>
  /// Reports whether the named attribute has a value. It is keyed on swigMethodTypes18, the string
  /// form, as opposed to the OdDAI_Attribute form in swigMethodTypes19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    // open node 0 [OverrideCGen]
    
    bool tmp_ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSatisfactionAssertion_testAttrSwigExplicitDomainmodel_RequirementSatisfactionAssertion(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSatisfactionAssertion_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmp_ret;

    // close node 0
  }

  /// <summary>
  /// Clears the named attribute. With no return value, the explicit or virtual native call is made
  /// as a plain statement.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    // open node 0 [OverrideCGenNoRet]
    
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSatisfactionAssertion_unsetAttrSwigExplicitDomainmodel_RequirementSatisfactionAssertion(swigCPtr, explicitAttrName);
    else
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSatisfactionAssertion_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    // close node 0
  }

  /// <summary>
  /// Asks native code for the class name of the object at a raw pointer. It takes an IntPtr rather
  /// than a wrapper, so callers can use it before any wrapper exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSatisfactionAssertion_getRealClassName(ptr);

    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }

  /// <summary>
  /// Parameterless factory that uses the native createObject overload without a model. It passes
  /// the same GetRXObject flags as the model overload.
  /// </summary>
  public static new Domainmodel_RequirementSatisfactionAssertion createObject() {
    // open node 0 [HelperCreateObjectEx]
    
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_RequirementSatisfactionAssertion tmp_ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_RequirementSatisfactionAssertion>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSatisfactionAssertion_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmp_ret;

    // close node 0
  }

  /// <summary>
  /// Checks each overridable method, fills a delegate slot only for those the runtime type
  /// overrides, and then passes all 29 slots to native code in one call. Slots left null mark
  /// methods whose native implementation stays in use.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each check pairs a method name with the swigMethodTypes array of the same index, so the
    // slot, the handler and the parameter list stay aligned.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_RequirementSatisfactionAssertion_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_RequirementSatisfactionAssertion_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_RequirementSatisfactionAssertion_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_RequirementSatisfactionAssertion_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_RequirementSatisfactionAssertion_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_RequirementSatisfactionAssertion_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_RequirementSatisfactionAssertion_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_RequirementSatisfactionAssertion_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_RequirementSatisfactionAssertion_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_RequirementSatisfactionAssertion_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_RequirementSatisfactionAssertion_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_RequirementSatisfactionAssertion_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads. The string form uses slot 12 and the OdDAI_Entity form uses
    // slot 13. The type arrays tell them apart, so overriding only one registers only that slot.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_RequirementSatisfactionAssertion_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_RequirementSatisfactionAssertion_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    // isKindOf is split the same way: slot 14 for the string name, slot 15 for the entity
    // definition.
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_RequirementSatisfactionAssertion_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_RequirementSatisfactionAssertion_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_RequirementSatisfactionAssertion_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_RequirementSatisfactionAssertion_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_RequirementSatisfactionAssertion_18(SwigDirectorMethodtestAttr);
    // The testAttr overload that takes OdDAI_Attribute gets its own slot 19, apart from the string
    // overload in slot 18.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_RequirementSatisfactionAssertion_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_RequirementSatisfactionAssertion_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_RequirementSatisfactionAssertion_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_RequirementSatisfactionAssertion_22(SwigDirectorMethodputAttr);
    // The putAttr overload that takes OdDAI_ExplicitAttribute uses slot 23. The string overload
    // uses slot 22.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_RequirementSatisfactionAssertion_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_RequirementSatisfactionAssertion_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_RequirementSatisfactionAssertion_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_RequirementSatisfactionAssertion_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_RequirementSatisfactionAssertion_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_RequirementSatisfactionAssertion_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Native code receives all 29 delegates in index order. Reordering the fields, the arrays or
    // this argument list would send native calls to the wrong handler.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSatisfactionAssertion_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Decides whether the runtime type overrides a member, by resolving the exact overload on
  /// this.GetType() and checking where it is declared.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Public and non-public instance methods are both searched, and the exact methodTypes array
    // selects one overload among methods with the same name.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself. Example: for a plain instance, isA resolves to
    // this class's own override, so the result is false and no delegate is made. For a subclass
    // that overrides isA, the declaring type is the subclass and the result is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_RequirementSatisfactionAssertion));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Runs when native code calls queryX on a managed-overridden object. It wraps the incoming
  /// pointer, calls the virtual queryX so the subclass override runs, and returns the raw pointer
  /// of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // open node 0 [Director2CG [queryX]]
    IntPtr tmp_ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    return tmp_ret;
    // close node 0
  }

  /// <summary>
  /// Callback for isA. It returns the raw pointer of the class object produced by the managed
  /// override.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    // open node 0 [Director2CG [isA]]
    IntPtr tmp_ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    return tmp_ret;
    // close node 0
  }

  /// <summary>
  /// Callback for copyFrom. Managed exceptions must not cross back into native code, so each one is
  /// caught and reported through DOMAINMODEL_Globals instead.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // open node 0 [Director2CG [copyFrom]]
    try {
    // The source is wrapped with GetRXObject flags false, false before the override receives it.
    this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
                                                }                     catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                                                                                      // The clauses run from the specific library error
                                                                                      // types down to OdError and then Exception, so each
                                                                                      // error is caught by its most specific clause.
                                                                                      DOMAINMODEL_Globals.throw_native_OdError(e);
                                                }                     catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                                                                                      DOMAINMODEL_Globals.throw_native_OdError(e);
                                                }                     catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                                                                                      DOMAINMODEL_Globals.throw_native_OdError(e);
                                                }                     catch(Exception e) {
                                                                                      // Exceptions that are not library error types are
                                                                                      // reported by their ToString text, which carries the
                                                                                      // message and stack trace.
                                                                                      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
                                                }
    // close node 0
  }

  /// <summary>
  /// Callback for drawableType. The enum returned by the OdGiDrawable member is converted to int
  /// for the native delegate signature.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    // open node 0 [Director2CG [drawableType]]
    int tmp_ret = (int)((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
    return tmp_ret;
    // close node 0
  }

  /// <summary>
  /// Callback for isPersistent. The bool from the OdGiDrawable member goes straight back to native
  /// code.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    // open node 0 [Director2CG [isPersistent]]
    bool tmp_ret = ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
    return tmp_ret;
    // close node 0
  }

  /// <summary>
  /// Callback for id. The body runs inside a Func&lt;IntPtr&gt;, so every catch can end in a throw,
  /// while the success path still returns the OdDbStub pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new System.Func<IntPtr>(() => {
      try {
        // open node 0 [Director2CG [id]]
        IntPtr tmp_ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
        return tmp_ret;
        // close node 0
      }
                                                        catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                                                                              // The error is first reported to the native side,
                                                                              // and the same exception is then thrown again on the
                                                                              // managed side.
                                                                              DOMAINMODEL_Globals.throw_native_OdError(e);
                                                                              throw e;
                                                        }                               catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                                                                                                    DOMAINMODEL_Globals.throw_native_OdError(e);
                                                                                                    throw e;
                                                        }                             catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                                                                                                    DOMAINMODEL_Globals.throw_native_OdError(e);
                                                                                                    throw e;
                                                        }                     catch(Exception e) {
                                                                                                    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
                                                                                                    // Same reporting for any other exception: ToString
                                                                                                    // text to native code, then the exception is thrown
                                                                                                    // again.
                                                                                                    throw e;
                                                        }
    }).Invoke();
  }

  /// <summary>
  /// Callback for setGsNode. The incoming cache pointer is wrapped as OdGsCache and passed through
  /// the OdGiDrawable member, with errors reported to native code the same way as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    // open node 0 [Director2CG [setGsNode]]
    try {
    ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
                                                }                     catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                                                                                      DOMAINMODEL_Globals.throw_native_OdError(e);
                                                }                     catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                                                                                      DOMAINMODEL_Globals.throw_native_OdError(e);
                                                }                     catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                                                                                      DOMAINMODEL_Globals.throw_native_OdError(e);
                                                }                     catch(Exception e) {
                                                                                      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
                                                }
    // close node 0
  }

  /// <summary>
  /// Callback for gsNode. It returns the raw pointer of the OdGsCache the managed member gives
  /// back.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    // open node 0 [Director2CG [gsNode]]
    IntPtr tmp_ret = QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
    return tmp_ret;
    // close node 0
  }

  /// <summary>
  /// Callback for subViewportDraw. The viewport-draw pointer is wrapped and passed to the override,
  /// and errors are caught the same way as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    // open node 0 [Director2CG [subViewportDraw]]
    try {
    this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
                                                }                     catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                                                                                      DOMAINMODEL_Globals.throw_native_OdError(e);
                                                }                     catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                                                                                      DOMAINMODEL_Globals.throw_native_OdError(e);
                                                }                     catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                                                                                      DOMAINMODEL_Globals.throw_native_OdError(e);
                                                }                     catch(Exception e) {
                                                                                      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
                                                }
    // close node 0
  }

  /// <summary>
  /// Callback for subViewportDrawLogicalFlags. It wraps the viewport-draw pointer and returns the
  /// uint flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // open node 0 [Director2CG [subViewportDrawLogicalFlags]]
    uint tmp_ret = ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    return tmp_ret;
    // close node 0
  }

  /// <summary>
  /// Callback for subRegenSupportFlags. It takes no arguments and returns the managed uint result
  /// to native code.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    // open node 0 [Director2CG [subRegenSupportFlags]]
    uint tmp_ret = ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
    return tmp_ret;
    // close node 0
  }

  /// <summary>
  /// Callback for owningModel. The OdDAI_Model result is turned back into its raw pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    // open node 0 [Director2CG [owningModel]]
    IntPtr tmp_ret = QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
    return tmp_ret;
    // close node 0
  }

  /// <summary>
  /// Callback for isInstanceOf with an entity name string.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    // open node 0 [Director2CG [isInstanceOf__SWIG_0]]
    bool tmp_ret = ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
    return tmp_ret;
    // close node 0
  }

  /// <summary>
  /// Callback for isInstanceOf with an entity definition. The pointer is wrapped as OdDAI_Entity
  /// with GetRXObject flags false, false.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    // open node 0 [Director2CG [isInstanceOf__SWIG_1]]
    bool tmp_ret = ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    return tmp_ret;
    // close node 0
  }

  /// <summary>
  /// Callback for isKindOf with an entity name string.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    // open node 0 [Director2CG [isKindOf__SWIG_0]]
    bool tmp_ret = ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
    return tmp_ret;
    // close node 0
  }

  /// <summary>
  /// Callback for isKindOf with an entity definition, wrapped the same way as in
  /// isInstanceOf__SWIG_1.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    // open node 0 [Director2CG [isKindOf__SWIG_1]]
    bool tmp_ret = ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    return tmp_ret;
    // close node 0
  }

  /// <summary>
  /// Callback for getInstanceType. It reaches this class's own override, which then uses the
  /// explicit native entry if the subclass calls base.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    // open node 0 [Director2CG [getInstanceType]]
    IntPtr tmp_ret = QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
    return tmp_ret;
    // close node 0
  }

  /// <summary>
  /// Callback for getAttr. Like id, it wraps the call in a Func&lt;IntPtr&gt; so the catches can
  /// report the error and throw again. The OdRxValue result goes back as a raw pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new System.Func<IntPtr>(() => {
      try {
        // open node 0 [Director2CG [getAttr]]
        IntPtr tmp_ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
        return tmp_ret;
        // close node 0
      }
                                                        catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                                                                              DOMAINMODEL_Globals.throw_native_OdError(e);
                                                                              throw e;
                                                        }                               catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                                                                                                    DOMAINMODEL_Globals.throw_native_OdError(e);
                                                                                                    throw e;
                                                        }                             catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                                                                                                    DOMAINMODEL_Globals.throw_native_OdError(e);
                                                                                                    throw e;
                                                        }                     catch(Exception e) {
                                                                                                    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
                                                                                                    throw e;
                                                        }
    }).Invoke();
  }

  /// <summary>
  /// Callback for testAttr with a string name, registered in slot 18.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    // open node 0 [Director2CG [testAttr__SWIG_0]]
    bool tmp_ret = ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
    return tmp_ret;
    // close node 0
  }

  /// <summary>
  /// Callback for testAttr with an attribute object. Unlike most callbacks, it wraps the pointer
  /// with true as the first GetRXObject flag.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // open node 0 [Director2CG [testAttr__SWIG_1]]
    bool tmp_ret = ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
    return tmp_ret;
    // close node 0
  }

  /// <summary>
  /// Callback for setInverseCounterParts. It takes no arguments and catches errors the same way as
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    // open node 0 [Director2CG [setInverseCounterParts]]
    try {
    setInverseCounterParts();
                                                }                     catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                                                                                      DOMAINMODEL_Globals.throw_native_OdError(e);
                                                }                     catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                                                                                      DOMAINMODEL_Globals.throw_native_OdError(e);
                                                }                     catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                                                                                      DOMAINMODEL_Globals.throw_native_OdError(e);
                                                }                     catch(Exception e) {
                                                                                      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
                                                }
    // close node 0
  }

  /// <summary>
  /// Callback for resetInverseCounterParts. It follows the same pattern as setInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    // open node 0 [Director2CG [resetInverseCounterParts]]
    try {
    resetInverseCounterParts();
                                                }                     catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                                                                                      DOMAINMODEL_Globals.throw_native_OdError(e);
                                                }                     catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                                                                                      DOMAINMODEL_Globals.throw_native_OdError(e);
                                                }                     catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                                                                                      DOMAINMODEL_Globals.throw_native_OdError(e);
                                                }                     catch(Exception e) {
                                                                                      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
                                                }
    // close node 0
  }

  /// <summary>
  /// Callback for putAttr with a string name. The incoming value pointer is wrapped in an OdRxValue
  /// with false as its second argument, and the override's bool result is returned.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    // open node 0 [Director2CG [putAttr__SWIG_0]]
    bool tmp_ret = this.putAttr(explicitAttrName, new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    return tmp_ret;
    // close node 0
  }

  /// <summary>
  /// Callback for putAttr with an explicit attribute object. The attribute is wrapped with first
  /// flag true, and the value is wrapped like the string overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // open node 0 [Director2CG [putAttr__SWIG_1]]
    bool tmp_ret = this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    return tmp_ret;
    // close node 0
  }

  /// <summary>
  /// Callback for unsetAttr. It calls the virtual unsetAttr, so a subclass override runs, and
  /// catches errors the same way as copyFrom.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    // open node 0 [Director2CG [unsetAttr]]
    try {
    unsetAttr(explicitAttrName);
                                                }                     catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                                                                                      DOMAINMODEL_Globals.throw_native_OdError(e);
                                                }                     catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                                                                                      DOMAINMODEL_Globals.throw_native_OdError(e);
                                                }                     catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                                                                                      DOMAINMODEL_Globals.throw_native_OdError(e);
                                                }                     catch(Exception e) {
                                                                                      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
                                                }
    // close node 0
  }

  /// <summary>
  /// Callback for comparedToLateImpl. The other instance is wrapped as OdDAI_ApplicationInstance,
  /// and the managed enum-like result is converted to int.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    // open node 0 [Director2CG [comparedToLateImpl]]
    int tmp_ret = (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    return tmp_ret;
    // close node 0
  }

  /// <summary>
  /// Callback for copyFromLateImpl. The other instance is wrapped, and errors are reported to
  /// native code the same way as copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    // open node 0 [Director2CG [copyFromLateImpl]]
    try {
    copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
                                                }                     catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                                                                                      DOMAINMODEL_Globals.throw_native_OdError(e);
                                                }                     catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                                                                                      DOMAINMODEL_Globals.throw_native_OdError(e);
                                                }                     catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                                                                                      DOMAINMODEL_Globals.throw_native_OdError(e);
                                                }                     catch(Exception e) {
                                                                                      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
                                                }
    // close node 0
  }

  /// <summary>
  /// Callback for copyFromEarlyImpl. It returns the override's bool result for the wrapped other
  /// instance.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    // open node 0 [Director2CG [copyFromEarlyImpl]]
    bool tmp_ret = copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    return tmp_ret;
    // close node 0
  }

  /// <summary>
  /// Callback for getDynamicAttributesKeyData. It uses the Func&lt;IntPtr&gt; wrapping so catches
  /// can report errors and throw again, and returns the raw pointer of the key collection.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new System.Func<IntPtr>(() => {
      try {
        // open node 0 [Director2CG [getDynamicAttributesKeyData]]
        IntPtr tmp_ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
        return tmp_ret;
        // close node 0
      }
                                                        catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                                                                              DOMAINMODEL_Globals.throw_native_OdError(e);
                                                                              throw e;
                                                        }                               catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                                                                                                    DOMAINMODEL_Globals.throw_native_OdError(e);
                                                                                                    throw e;
                                                        }                             catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                                                                                                    DOMAINMODEL_Globals.throw_native_OdError(e);
                                                                                                    throw e;
                                                        }                     catch(Exception e) {
                                                                                                    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
                                                                                                    throw e;
                                                        }
    }).Invoke();
  }
  // Stuff to get proper type info
  private static System.Type[] swigMethodTypes0 = new System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
  /// <summary>
  /// Parameter lists for the reflection lookups. Each index matches the delegate slot and callback
  /// of the same number. An empty array selects the parameterless overload.
  /// </summary>
  private static System.Type[] swigMethodTypes1 = new System.Type[0];
  private static System.Type[] swigMethodTypes2 = new System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
  private static System.Type[] swigMethodTypes3 = new System.Type[0];
  private static System.Type[] swigMethodTypes4 = new System.Type[0];
  private static System.Type[] swigMethodTypes5 = new System.Type[0];
  private static System.Type[] swigMethodTypes6 = new System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
  private static System.Type[] swigMethodTypes7 = new System.Type[0];
  private static System.Type[] swigMethodTypes8 = new System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static System.Type[] swigMethodTypes9 = new System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static System.Type[] swigMethodTypes10 = new System.Type[0];
  private static System.Type[] swigMethodTypes11 = new System.Type[0];
  /// <summary>
  /// Index 12 and index 13 share the name isInstanceOf. The string array and the OdDAI_Entity array
  /// let GetMethod pick one overload each.
  /// </summary>
  private static System.Type[] swigMethodTypes12 = new System.Type[]{typeof(string)};
  private static System.Type[] swigMethodTypes13 = new System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
  private static System.Type[] swigMethodTypes14 = new System.Type[]{typeof(string)};
  private static System.Type[] swigMethodTypes15 = new System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
  private static System.Type[] swigMethodTypes16 = new System.Type[0];
  private static System.Type[] swigMethodTypes17 = new System.Type[]{typeof(string)};
  private static System.Type[] swigMethodTypes18 = new System.Type[]{typeof(string)};
  private static System.Type[] swigMethodTypes19 = new System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute)};
  private static System.Type[] swigMethodTypes20 = new System.Type[0];
  private static System.Type[] swigMethodTypes21 = new System.Type[0];
  /// <summary>
  /// Index 22 and index 23 both describe putAttr. Only the first parameter type differs, so both
  /// arrays list the OdRxValue second parameter.
  /// </summary>
  private static System.Type[] swigMethodTypes22 = new System.Type[]{typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  private static System.Type[] swigMethodTypes23 = new System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  private static System.Type[] swigMethodTypes24 = new System.Type[]{typeof(string)};
  private static System.Type[] swigMethodTypes25 = new System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static System.Type[] swigMethodTypes26 = new System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static System.Type[] swigMethodTypes27 = new System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static System.Type[] swigMethodTypes28 = new System.Type[0];
  /// <summary>
  /// Delegate shapes that native code calls. The parameter and return types match the raw IntPtr,
  /// string, bool, int or uint values that the SwigDirectorMethod handlers accept and return.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_RequirementSatisfactionAssertion_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_RequirementSatisfactionAssertion_1();
  public delegate void SwigDelegateDomainmodel_RequirementSatisfactionAssertion_2(IntPtr pSource);
  /// <summary>
  /// Slot 3 returns int, because drawableType's enum is converted before it crosses to native code.
  /// </summary>
  public delegate int SwigDelegateDomainmodel_RequirementSatisfactionAssertion_3();
  public delegate bool SwigDelegateDomainmodel_RequirementSatisfactionAssertion_4();
  public delegate IntPtr SwigDelegateDomainmodel_RequirementSatisfactionAssertion_5();
  public delegate void SwigDelegateDomainmodel_RequirementSatisfactionAssertion_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_RequirementSatisfactionAssertion_7();
  public delegate void SwigDelegateDomainmodel_RequirementSatisfactionAssertion_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_RequirementSatisfactionAssertion_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_RequirementSatisfactionAssertion_10();
  public delegate IntPtr SwigDelegateDomainmodel_RequirementSatisfactionAssertion_11();
  public delegate bool SwigDelegateDomainmodel_RequirementSatisfactionAssertion_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_RequirementSatisfactionAssertion_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_RequirementSatisfactionAssertion_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_RequirementSatisfactionAssertion_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_RequirementSatisfactionAssertion_16();
  public delegate IntPtr SwigDelegateDomainmodel_RequirementSatisfactionAssertion_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_RequirementSatisfactionAssertion_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_RequirementSatisfactionAssertion_19(IntPtr attribute);
  /// <summary>
  /// Slots 20 and 21 take no arguments and return nothing, matching the inverse counterpart
  /// callbacks.
  /// </summary>
  public delegate void SwigDelegateDomainmodel_RequirementSatisfactionAssertion_20();
  public delegate void SwigDelegateDomainmodel_RequirementSatisfactionAssertion_21();
  public delegate bool SwigDelegateDomainmodel_RequirementSatisfactionAssertion_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_RequirementSatisfactionAssertion_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_RequirementSatisfactionAssertion_24(string explicitAttrName);
  /// <summary>
  /// Slot 25 returns int, because comparedToLateImpl's result is converted before it goes back to
  /// native code.
  /// </summary>
  public delegate int SwigDelegateDomainmodel_RequirementSatisfactionAssertion_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_RequirementSatisfactionAssertion_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_RequirementSatisfactionAssertion_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_RequirementSatisfactionAssertion_28();
}
}
