/*
 * Wraps a native select value whose content can be one of many assignment-type entities, and
 * exposes for each choice a bool test and a setter, all forwarded to native functions through the
 * DOMAINMODEL_GlobalsPINVOKE interop class. An instance is built either from a raw native pointer
 * plus an ownership flag, or from an existing OdDAI_Select whose handle is given to a native
 * constructor, in which case the wrapper owns the new native object. Every interop call is
 * followed by a check of a pending-exception slot, so failures recorded on the native side are
 * rethrown as managed exceptions. Dispose frees the native object only when this wrapper owns it,
 * then zeroes the handle that every test and setter passes on.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;

public class Domainmodel_AssignmentObjectSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// Handle to this class's own view of the native object, while the base class receives an upcast
  /// pointer instead. It stays set until Dispose replaces it with IntPtr.Zero, and every is/set
  /// method passes it as the first argument, so calls made after disposal hand a zero handle to
  /// native code.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// EditorBrowsableState.Never hides this constructor from editor completion lists, because it
  /// takes a raw pointer. The pointer goes through the upcast function before reaching the base
  /// constructor so the base wrapper holds the address of its own C++ subobject, which need not
  /// equal cPtr. cMemoryOwn decides whether Dispose deletes the native object, so pass true only
  /// when no other party will free it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_AssignmentObjectSelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties the pointer to this wrapper, so the garbage collector keeps the wrapper alive
    // while a platform invoke call that receives the handle is running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle other wrappers pass to native code when this object is an argument. A null
  /// argument yields a HandleRef with no wrapper and IntPtr.Zero, so callers get a null native
  /// pointer instead of a NullReferenceException here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_AssignmentObjectSelect obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Disposal is the only place the native object is released, and it releases only this select's
  /// own object, never a value previously handed to one of the setters, whose wrapper keeps its own
  /// ownership.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking on the instance serialises concurrent Dispose calls, so only one of them can see a
    // non-zero handle and reach the delete call.
    lock(this) {
      // A zero handle means an earlier Dispose already ran, so a second call skips straight to the
      // base cleanup.
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Wrappers created with cMemoryOwn false never call delete, and their native object stays
        // with whoever owns it.
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so no later path through this method can
          // delete the same object a second time.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_AssignmentObjectSelect(swigCPtr);
        }
        // Zeroing the handle marks the wrapper as disposed for the check above, and makes getCPtr
        // return IntPtr.Zero for it from then on.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base call runs inside the lock on every path, including when the handle was already
      // zero, and it receives the same disposing flag that this method got.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object from the select's handle and passes true for ownership, so this
  /// wrapper deletes it on Dispose. The this(...) chain runs first, so the native object is already
  /// created and wrapped by the time the body's exception check runs.
  /// </summary>
  public Domainmodel_AssignmentObjectSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_AssignmentObjectSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    // Native failures are recorded rather than thrown across the interop boundary, and this check
    // rethrows them, so a failed native construction surfaces as an exception from new and the
    // caller never receives the wrapper.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each is-method asks the native object whether its current content is of the named type and
  /// returns that answer. The result is fetched first, but if a native error was recorded it is
  /// discarded and the exception is thrown instead, so a returned false means no native error was
  /// recorded during the test.
  /// </summary>
  public bool isActivityAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_isActivityAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Each set-method hands the native object the handle of the value to store under the named
  /// choice. The HandleRef keeps the value's wrapper alive for the duration of the call, and
  /// whether the native side keeps its own reference afterwards is decided there, not in this
  /// method.
  /// </summary>
  public void setActivityAssignment(Domainmodel_ActivityAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_setActivityAssignment(swigCPtr, Domainmodel_ActivityAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Same order as every pair: native call, then pending-exception check, then return. Moving the
  /// return ahead of the check would let a native error go unreported by this call.
  /// </summary>
  public bool isActivityMethodAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_isActivityMethodAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Because a setter returns nothing, the pending-exception check is its only way to tell the
  /// caller that the native side rejected the value.
  /// </summary>
  public void setActivityMethodAssignment(Domainmodel_ActivityMethodAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_setActivityMethodAssignment(swigCPtr, Domainmodel_ActivityMethodAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Each test answers for a single choice, so to find out which choice a value holds, a caller has
  /// to try the is-methods one after another.
  /// </summary>
  public bool isAddressAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_isAddressAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// The parameter type restricts the argument to a Domainmodel_AddressAssignment at compile time,
  /// so choosing the wrong setter for a value is caught by the C# type check rather than at run
  /// time here.
  /// </summary>
  public void setAddressAssignment(Domainmodel_AddressAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_setAddressAssignment(swigCPtr, Domainmodel_AddressAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Binding goes by the native entry point named in the call, which combines the class prefix and
  /// the method name. Renaming this managed method leaves the binding intact, but changing the
  /// called function's name requires a matching declaration in the interop class.
  /// </summary>
  public bool isApprovalAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_isApprovalAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setApprovalAssignment(Domainmodel_ApprovalAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_setApprovalAssignment(swigCPtr, Domainmodel_ApprovalAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  public bool isBreakdownVersionAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_isBreakdownVersionAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Like every setter, this passes swigCPtr as a HandleRef, so this select's wrapper cannot be
  /// collected while the native call is still using its object.
  /// </summary>
  public void setBreakdownVersionAssignment(Domainmodel_BreakdownVersionAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_setBreakdownVersionAssignment(swigCPtr, Domainmodel_BreakdownVersionAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  public bool isCertificationAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_isCertificationAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// The setter's argument is converted with the value type's own getCPtr, not this class's, so
  /// each choice type supplies the handle form native code expects for it.
  /// </summary>
  public void setCertificationAssignment(Domainmodel_CertificationAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_setCertificationAssignment(swigCPtr, Domainmodel_CertificationAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  public bool isConditionAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_isConditionAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setConditionAssignment(Domainmodel_ConditionAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_setConditionAssignment(swigCPtr, Domainmodel_ConditionAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// As with all tests here, the bool is marshalled straight from the native return value with no
  /// managed caching, so each call asks the native object again.
  /// </summary>
  public bool isContractAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_isContractAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setContractAssignment(Domainmodel_ContractAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_setContractAssignment(swigCPtr, Domainmodel_ContractAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  public bool isDateAndPersonAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_isDateAndPersonAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// The value's wrapper keeps its ownership after the call, since nothing here changes its
  /// memory-own flag.
  /// </summary>
  public void setDateAndPersonAssignment(Domainmodel_DateAndPersonAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_setDateAndPersonAssignment(swigCPtr, Domainmodel_DateAndPersonAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  public bool isDateTimeAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_isDateTimeAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setDateTimeAssignment(Domainmodel_DateTimeAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_setDateTimeAssignment(swigCPtr, Domainmodel_DateTimeAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  public bool isDocumentAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_isDocumentAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// The check-and-rethrow line is repeated in each method rather than shared, so any new choice
  /// added to this class needs it copied after its native call as well.
  /// </summary>
  public void setDocumentAssignment(Domainmodel_DocumentAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_setDocumentAssignment(swigCPtr, Domainmodel_DocumentAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  public bool isEffectivityAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_isEffectivityAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setEffectivityAssignment(Domainmodel_EffectivityAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_setEffectivityAssignment(swigCPtr, Domainmodel_EffectivityAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Calling a test after Dispose passes IntPtr.Zero as the handle, so tests and setters are meant
  /// to be used only while the wrapper is undisposed.
  /// </summary>
  public bool isEventAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_isEventAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setEventAssignment(Domainmodel_EventAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_setEventAssignment(swigCPtr, Domainmodel_EventAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  public bool isInformationUsageRightAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_isInformationUsageRightAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setInformationUsageRightAssignment(Domainmodel_InformationUsageRightAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_setInformationUsageRightAssignment(swigCPtr, Domainmodel_InformationUsageRightAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  public bool isMaterialPropertyAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_isMaterialPropertyAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setMaterialPropertyAssignment(Domainmodel_MaterialPropertyAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_setMaterialPropertyAssignment(swigCPtr, Domainmodel_MaterialPropertyAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  public bool isModelPropertyAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_isModelPropertyAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setModelPropertyAssignment(Domainmodel_ModelPropertyAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_setModelPropertyAssignment(swigCPtr, Domainmodel_ModelPropertyAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  public bool isObservationAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_isObservationAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setObservationAssignment(Domainmodel_ObservationAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_setObservationAssignment(swigCPtr, Domainmodel_ObservationAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// ObservationConsequence is the one choice whose name does not end in Assignment, and it follows
  /// the same test-and-set pattern as the others.
  /// </summary>
  public bool isObservationConsequence() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_isObservationConsequence(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setObservationConsequence(Domainmodel_ObservationConsequence valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_setObservationConsequence(swigCPtr, Domainmodel_ObservationConsequence.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// The entry point names spell the choice type out in full on both sides, so the managed method,
  /// the native function and the parameter type all carry the same name.
  /// </summary>
  public bool isOrganizationOrPersonInOrganizationAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_isOrganizationOrPersonInOrganizationAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setOrganizationOrPersonInOrganizationAssignment(Domainmodel_OrganizationOrPersonInOrganizationAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_setOrganizationOrPersonInOrganizationAssignment(swigCPtr, Domainmodel_OrganizationOrPersonInOrganizationAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  public bool isProcessOperationResourceAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_isProcessOperationResourceAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setProcessOperationResourceAssignment(Domainmodel_ProcessOperationResourceAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_setProcessOperationResourceAssignment(swigCPtr, Domainmodel_ProcessOperationResourceAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Neither the tests nor the setters take the instance lock that Dispose uses; the lock covers
  /// disposal only.
  /// </summary>
  public bool isProjectAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_isProjectAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setProjectAssignment(Domainmodel_ProjectAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_setProjectAssignment(swigCPtr, Domainmodel_ProjectAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  public bool isPropertyDefinitionAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_isPropertyDefinitionAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setPropertyDefinitionAssignment(Domainmodel_PropertyDefinitionAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_setPropertyDefinitionAssignment(swigCPtr, Domainmodel_PropertyDefinitionAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  public bool isPropertyValueAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_isPropertyValueAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setPropertyValueAssignment(Domainmodel_PropertyValueAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_setPropertyValueAssignment(swigCPtr, Domainmodel_PropertyValueAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// On a recorded native error, the bool already read into ret is dropped, and the caller sees
  /// only the exception.
  /// </summary>
  public bool isRequirementAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_isRequirementAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setRequirementAssignment(Domainmodel_RequirementAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_setRequirementAssignment(swigCPtr, Domainmodel_RequirementAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  public bool isSecurityClassificationAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_isSecurityClassificationAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setSecurityClassificationAssignment(Domainmodel_SecurityClassificationAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_setSecurityClassificationAssignment(swigCPtr, Domainmodel_SecurityClassificationAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Each of the four Specification choices has its own native test and setter, and they share no
  /// code in this class.
  /// </summary>
  public bool isSpecificationAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_isSpecificationAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setSpecificationAssignment(Domainmodel_SpecificationAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_setSpecificationAssignment(swigCPtr, Domainmodel_SpecificationAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  public bool isSpecificationCategoryAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_isSpecificationCategoryAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setSpecificationCategoryAssignment(Domainmodel_SpecificationCategoryAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_setSpecificationCategoryAssignment(swigCPtr, Domainmodel_SpecificationCategoryAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Each setter forwards the handle unchanged, so the only difference between these Specification
  /// setters is the native function called and the parameter type accepted.
  /// </summary>
  public bool isSpecificationConditionAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_isSpecificationConditionAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setSpecificationConditionAssignment(Domainmodel_SpecificationConditionAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_setSpecificationConditionAssignment(swigCPtr, Domainmodel_SpecificationConditionAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  public bool isSpecificationInclusionAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_isSpecificationInclusionAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setSpecificationInclusionAssignment(Domainmodel_SpecificationInclusionAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_setSpecificationInclusionAssignment(swigCPtr, Domainmodel_SpecificationInclusionAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// The returned bool comes from a single native call per test, with nothing combined or inverted
  /// on the managed side.
  /// </summary>
  public bool isTimeIntervalAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_isTimeIntervalAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setTimeIntervalAssignment(Domainmodel_TimeIntervalAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_setTimeIntervalAssignment(swigCPtr, Domainmodel_TimeIntervalAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// WorkOrderAssignment and WorkRequestAssignment are separate choices with separate native calls,
  /// so testing for one tells nothing about the other here.
  /// </summary>
  public bool isWorkOrderAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_isWorkOrderAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setWorkOrderAssignment(Domainmodel_WorkOrderAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_setWorkOrderAssignment(swigCPtr, Domainmodel_WorkOrderAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// The last pair follows the same sequence as all the others: read the answer or send the value,
  /// rethrow any recorded native error, then return.
  /// </summary>
  public bool isWorkRequestAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_isWorkRequestAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setWorkRequestAssignment(Domainmodel_WorkRequestAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectSelect_setWorkRequestAssignment(swigCPtr, Domainmodel_WorkRequestAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
