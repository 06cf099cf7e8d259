/*
 * Wraps a native select value as a managed object that is queried and assigned through 47 typed
 * member cases, from ActivityMethodRelationship to WorkRequestRelationship. An instance is either
 * built around an existing native pointer, with ownership set by the caller, or created natively
 * from an OdDAI_Select, in which case it owns the native object. Every is and set method passes
 * swigCPtr to a matching entry point in DOMAINMODEL_GlobalsPINVOKE and then checks
 * SWIGPendingException, so an error recorded by native code surfaces as a managed exception right
 * after that call. Dispose deletes an owned native object at most once and zeroes the handle;
 * later calls then pass IntPtr.Zero.
 */
namespace QUALENIX.Step.DOMAINMODEL {

/** A class used to represent a SELECT type variable from the EXPRESS definition.
@par
<b>Library: </b>Step
<b>Namespace: </b><link OdStepDomainModel, Domainmodel C# API>
@sa <link OdTfDomainmodelDomainmodelDeltaChangeRelationshipSelect, OdDAI_DeltaChangeRelationshipSelect>
*/
  public class Domainmodel_DeltaChangeRelationshipSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
    /// <summary>
    /// Handle to the native object as this class sees it. Because the HandleRef is tied to this
    /// wrapper, the wrapper cannot be collected while a P/Invoke call that receives the handle is
    /// still running. Dispose replaces it with a zero handle.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    private object locker = new object();

    /// <summary>
    /// Hidden from editor completion because it takes a raw native pointer. cMemoryOwn decides
    /// whether Dispose deletes the native object, so pass true only when this wrapper is the one
    /// meant to delete it.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_DeltaChangeRelationshipSelect(System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_SWIGUpcast(cPtr), cMemoryOwn) {
      // The base class was given the pointer returned by the upcast entry point, while this field
      // keeps cPtr itself. Calls made by this class use cPtr, and calls made by the base use the
      // pointer it stored.
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Lets other wrappers pass this object to native calls. A null argument yields a HandleRef
    /// with no wrapper and IntPtr.Zero, so getCPtr(null) gives native code a zero pointer instead
    /// of throwing NullReferenceException.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_DeltaChangeRelationshipSelect obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs under lock(this), so two concurrent Dispose calls cannot both see a nonzero handle. The
    /// disposing flag is not read here and is passed on unchanged to the base.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        // A zero handle means this wrapper was already disposed or never had a pointer, and the
        // native delete is skipped. For example, a second Dispose goes straight to base.Dispose.
        if (swigCPtr.Handle != System.IntPtr.Zero) {
          if (swigCMemOwn) {
            // Ownership is cleared before the native delete, so a later Dispose does not attempt
            // the delete again even if this one throws.
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_DeltaChangeRelationshipSelect(swigCPtr);
          }
          // The handle is zeroed whether or not this wrapper owned the object, so a wrapper that
          // only borrowed the pointer also stops referring to it.
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
        // Runs on every path, including when the handle was already zero, so the base Dispose is
        // reached on repeated calls too.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Creates a new native select from the handle of the given OdDAI_Select and passes true, so
    /// this wrapper owns the result and Dispose deletes it. The chained constructor, including its
    /// upcast call, finishes before this body runs.
    /// </summary>
    public Domainmodel_DeltaChangeRelationshipSelect(QUALENIX.Sdai.sdai.OdDAI_Select  select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_DeltaChangeRelationshipSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
      // The pending check comes only after both native calls of the chained constructor. If native
      // creation recorded an error, it is thrown here, after the wrapper object already exists.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Asks native code, through swigCPtr, whether the select is in its ActivityMethodRelationship
    /// case. This class keeps no copy of the answer, so each call queries native state again.
    /// </summary>
    public bool isActivityMethodRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_isActivityMethodRelationship(swigCPtr);
      // ret is held until this check passes. If native code recorded an error, ret is discarded
      // and the exception is thrown in its place.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Sends two handles to native code: swigCPtr for this select, and the one from
    /// Domainmodel_ActivityMethodRelationship.getCPtr for the value. The parameter type limits
    /// callers to that one member type at compile time.
    /// </summary>
    public void setActivityMethodRelationship(Domainmodel_ActivityMethodRelationship  valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_setActivityMethodRelationship(swigCPtr, Domainmodel_ActivityMethodRelationship.getCPtr(valueToSet));
      // A setter returns nothing, so this check is the only way a native failure reaches the
      // caller.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Queries the ActivityRelationship case. It has its own native entry point, separate from the
    /// ActivityMethodRelationship one above.
    /// </summary>
    public bool isActivityRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_isActivityRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// valueToSet is converted through its own class's getCPtr. The resulting HandleRef keeps that
    /// wrapper reachable until the native call returns.
    /// </summary>
    public void setActivityRelationship(Domainmodel_ActivityRelationship  valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_setActivityRelationship(swigCPtr, Domainmodel_ActivityRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns the native answer directly. Since nothing is cached here, a change made through
    /// another wrapper of the same native object is seen too.
    /// </summary>
    public bool isAlternativeSolutionRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_isAlternativeSolutionRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Changes only native state and touches no field of this class. The is methods report the
    /// change only because they query native code.
    /// </summary>
    public void setAlternativeSolutionRelationship(Domainmodel_AlternativeSolutionRelationship  valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_setAlternativeSolutionRelationship(swigCPtr, Domainmodel_AlternativeSolutionRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads the BreakdownElementRelationship case. An error during the query becomes a managed
    /// throw on the next lines instead of being returned as false.
    /// </summary>
    public bool isBreakdownElementRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_isBreakdownElementRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Expects a Domainmodel_BreakdownElementRelationship wrapper. Its native handle, not the
    /// managed object, is what gets passed on.
    /// </summary>
    public void setBreakdownElementRelationship(Domainmodel_BreakdownElementRelationship  valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_setBreakdownElementRelationship(swigCPtr, Domainmodel_BreakdownElementRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Kept apart from the plain BreakdownElementRelationship query. Each case has its own native
    /// function, so these answers come from different entry points.
    /// </summary>
    public bool isBreakdownElementVersionRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_isBreakdownElementVersionRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes this select's handle first and the version relationship's handle second, then checks
    /// for a pending native error.
    /// </summary>
    public void setBreakdownElementVersionRelationship(Domainmodel_BreakdownElementVersionRelationship  valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_setBreakdownElementVersionRelationship(swigCPtr, Domainmodel_BreakdownElementVersionRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Queries the BreakdownElementViewRelationship case. On a disposed wrapper the call still
    /// reaches native code, with IntPtr.Zero as the handle.
    /// </summary>
    public bool isBreakdownElementViewRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_isBreakdownElementViewRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// valueToSet is not checked here. Whatever its getCPtr returns is forwarded unchanged to
    /// native code.
    /// </summary>
    public void setBreakdownElementViewRelationship(Domainmodel_BreakdownElementViewRelationship  valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_setBreakdownElementViewRelationship(swigCPtr, Domainmodel_BreakdownElementViewRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Native boolean for the BreakdownRelationship case, returned only when no exception is
    /// pending.
    /// </summary>
    public bool isBreakdownRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_isBreakdownRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The pending check must stay directly after the native call, so any error it finds comes from
    /// this set and not from a later call.
    /// </summary>
    public void setBreakdownRelationship(Domainmodel_BreakdownRelationship  valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_setBreakdownRelationship(swigCPtr, Domainmodel_BreakdownRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads the BreakdownVersionRelationship case through swigCPtr. No managed state is consulted.
    /// </summary>
    public bool isBreakdownVersionRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_isBreakdownVersionRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Assigns a Domainmodel_BreakdownVersionRelationship through its native handle. Errors come
    /// back only as a thrown pending exception.
    /// </summary>
    public void setBreakdownVersionRelationship(Domainmodel_BreakdownVersionRelationship  valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_setBreakdownVersionRelationship(swigCPtr, Domainmodel_BreakdownVersionRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Queries the ConditionRelationship case. The answer exists only on the native side.
    /// </summary>
    public bool isConditionRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_isConditionRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Forwards the ConditionRelationship value's handle together with this select's handle.
    /// </summary>
    public void setConditionRelationship(Domainmodel_ConditionRelationship  valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_setConditionRelationship(swigCPtr, Domainmodel_ConditionRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Contract is the one case whose name carries no Relationship or Hierarchy suffix, yet it is
    /// queried the same way through its own entry point.
    /// </summary>
    public bool isContract() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_isContract(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Assigns a Domainmodel_Contract. Its type differs from the relationship cases, but the call
    /// pattern is identical.
    /// </summary>
    public void setContract(Domainmodel_Contract  valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_setContract(swigCPtr, Domainmodel_Contract.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads the DocumentDefinitionRelationship case from the native select.
    /// </summary>
    public bool isDocumentDefinitionRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_isDocumentDefinitionRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Sends the DocumentDefinitionRelationship handle to native code, then rethrows any error it
    /// recorded.
    /// </summary>
    public void setDocumentDefinitionRelationship(Domainmodel_DocumentDefinitionRelationship  valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_setDocumentDefinitionRelationship(swigCPtr, Domainmodel_DocumentDefinitionRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Queries the DocumentRelationship case. It is separate from the definition and version
    /// document cases around it.
    /// </summary>
    public bool isDocumentRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_isDocumentRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Assigns a Domainmodel_DocumentRelationship, using the handle its getCPtr supplies.
    /// </summary>
    public void setDocumentRelationship(Domainmodel_DocumentRelationship  valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_setDocumentRelationship(swigCPtr, Domainmodel_DocumentRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads the DocumentVersionRelationship case. ret is returned only after the pending check.
    /// </summary>
    public bool isDocumentVersionRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_isDocumentVersionRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes a DocumentVersionRelationship handle. This method keeps no reference to valueToSet
    /// after it returns.
    /// </summary>
    public void setDocumentVersionRelationship(Domainmodel_DocumentVersionRelationship  valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_setDocumentVersionRelationship(swigCPtr, Domainmodel_DocumentVersionRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Queries the EffectivityRelationship case through swigCPtr.
    /// </summary>
    public bool isEffectivityRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_isEffectivityRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Assigns an EffectivityRelationship. Compile-time typing is the only check this class makes
    /// on the value.
    /// </summary>
    public void setEffectivityRelationship(Domainmodel_EffectivityRelationship  valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_setEffectivityRelationship(swigCPtr, Domainmodel_EffectivityRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads the EventRelationship case. A pending native error is thrown instead of a result being
    /// returned.
    /// </summary>
    public bool isEventRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_isEventRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Forwards the EventRelationship handle, then checks SWIGPendingException so errors are not
    /// left for a later call to find.
    /// </summary>
    public void setEventRelationship(Domainmodel_EventRelationship  valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_setEventRelationship(swigCPtr, Domainmodel_EventRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Queries the FileRelationship case from native state.
    /// </summary>
    public bool isFileRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_isFileRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Assigns a Domainmodel_FileRelationship through its native handle.
    /// </summary>
    public void setFileRelationship(Domainmodel_FileRelationship  valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_setFileRelationship(swigCPtr, Domainmodel_FileRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads the IndividualAssemblyRelationship case.
    /// </summary>
    public bool isIndividualAssemblyRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_isIndividualAssemblyRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes the IndividualAssemblyRelationship handle with this select's handle to the native
    /// setter.
    /// </summary>
    public void setIndividualAssemblyRelationship(Domainmodel_IndividualAssemblyRelationship  valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_setIndividualAssemblyRelationship(swigCPtr, Domainmodel_IndividualAssemblyRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Queries the IndividualPartRelationship case, which has its own entry point apart from the
    /// version and view variants below.
    /// </summary>
    public bool isIndividualPartRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_isIndividualPartRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Assigns an IndividualPartRelationship. Only its handle crosses to native code.
    /// </summary>
    public void setIndividualPartRelationship(Domainmodel_IndividualPartRelationship  valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_setIndividualPartRelationship(swigCPtr, Domainmodel_IndividualPartRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads the IndividualPartVersionRelationship case.
    /// </summary>
    public bool isIndividualPartVersionRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_isIndividualPartVersionRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Assigns an IndividualPartVersionRelationship, then rethrows any recorded native error.
    /// </summary>
    public void setIndividualPartVersionRelationship(Domainmodel_IndividualPartVersionRelationship  valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_setIndividualPartVersionRelationship(swigCPtr, Domainmodel_IndividualPartVersionRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Queries the IndividualPartViewRelationship case through swigCPtr.
    /// </summary>
    public bool isIndividualPartViewRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_isIndividualPartViewRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Forwards an IndividualPartViewRelationship handle to native code.
    /// </summary>
    public void setIndividualPartViewRelationship(Domainmodel_IndividualPartViewRelationship  valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_setIndividualPartViewRelationship(swigCPtr, Domainmodel_IndividualPartViewRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads the ObservationRelationship case. The boolean comes straight from native code.
    /// </summary>
    public bool isObservationRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_isObservationRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Assigns an ObservationRelationship through its getCPtr handle.
    /// </summary>
    public void setObservationRelationship(Domainmodel_ObservationRelationship  valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_setObservationRelationship(swigCPtr, Domainmodel_ObservationRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Queries the OccurrenceRelationship case. It is distinct from the ViewOccurrenceRelationship
    /// and ProcessOperationOccurrenceRelationship cases further down.
    /// </summary>
    public bool isOccurrenceRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_isOccurrenceRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes an OccurrenceRelationship handle to native code.
    /// </summary>
    public void setOccurrenceRelationship(Domainmodel_OccurrenceRelationship  valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_setOccurrenceRelationship(swigCPtr, Domainmodel_OccurrenceRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads the OrganizationRelationship case. It is separate from the
    /// PersonInOrganizationRelationship query below.
    /// </summary>
    public bool isOrganizationRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_isOrganizationRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Assigns an OrganizationRelationship. Failure is reported only by a thrown exception.
    /// </summary>
    public void setOrganizationRelationship(Domainmodel_OrganizationRelationship  valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_setOrganizationRelationship(swigCPtr, Domainmodel_OrganizationRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Queries the PartRelationship case.
    /// </summary>
    public bool isPartRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_isPartRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Forwards a PartRelationship handle together with swigCPtr.
    /// </summary>
    public void setPartRelationship(Domainmodel_PartRelationship  valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_setPartRelationship(swigCPtr, Domainmodel_PartRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads the PartVersionRelationship case.
    /// </summary>
    public bool isPartVersionRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_isPartVersionRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Assigns a PartVersionRelationship through its native handle.
    /// </summary>
    public void setPartVersionRelationship(Domainmodel_PartVersionRelationship  valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_setPartVersionRelationship(swigCPtr, Domainmodel_PartVersionRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Queries the PartViewRelationship case. With a zeroed handle after Dispose, native code
    /// receives IntPtr.Zero.
    /// </summary>
    public bool isPartViewRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_isPartViewRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes a PartViewRelationship handle, then checks for a pending exception.
    /// </summary>
    public void setPartViewRelationship(Domainmodel_PartViewRelationship  valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_setPartViewRelationship(swigCPtr, Domainmodel_PartViewRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads the PersonInOrganizationRelationship case.
    /// </summary>
    public bool isPersonInOrganizationRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_isPersonInOrganizationRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Assigns a PersonInOrganizationRelationship via its getCPtr handle.
    /// </summary>
    public void setPersonInOrganizationRelationship(Domainmodel_PersonInOrganizationRelationship  valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_setPersonInOrganizationRelationship(swigCPtr, Domainmodel_PersonInOrganizationRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Queries the ProcessOperationDefinitionRelationship case.
    /// </summary>
    public bool isProcessOperationDefinitionRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_isProcessOperationDefinitionRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Forwards a ProcessOperationDefinitionRelationship handle to native code.
    /// </summary>
    public void setProcessOperationDefinitionRelationship(Domainmodel_ProcessOperationDefinitionRelationship  valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_setProcessOperationDefinitionRelationship(swigCPtr, Domainmodel_ProcessOperationDefinitionRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads the ProcessOperationOccurrenceRelationship case through its own entry point.
    /// </summary>
    public bool isProcessOperationOccurrenceRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_isProcessOperationOccurrenceRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Assigns a ProcessOperationOccurrenceRelationship. The pending check follows at once.
    /// </summary>
    public void setProcessOperationOccurrenceRelationship(Domainmodel_ProcessOperationOccurrenceRelationship  valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_setProcessOperationOccurrenceRelationship(swigCPtr, Domainmodel_ProcessOperationOccurrenceRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Queries the ProcessPlanRelationship case.
    /// </summary>
    public bool isProcessPlanRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_isProcessPlanRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes a ProcessPlanRelationship handle with this select's handle.
    /// </summary>
    public void setProcessPlanRelationship(Domainmodel_ProcessPlanRelationship  valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_setProcessPlanRelationship(swigCPtr, Domainmodel_ProcessPlanRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads the ProductClassRelationship case from native state.
    /// </summary>
    public bool isProductClassRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_isProductClassRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Assigns a ProductClassRelationship through its native handle.
    /// </summary>
    public void setProductClassRelationship(Domainmodel_ProductClassRelationship  valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_setProductClassRelationship(swigCPtr, Domainmodel_ProductClassRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Queries the ProductConfigurationRelationship case.
    /// </summary>
    public bool isProductConfigurationRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_isProductConfigurationRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Forwards a ProductConfigurationRelationship handle, rethrowing any native error.
    /// </summary>
    public void setProductConfigurationRelationship(Domainmodel_ProductConfigurationRelationship  valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_setProductConfigurationRelationship(swigCPtr, Domainmodel_ProductConfigurationRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads the ProjectRelationship case.
    /// </summary>
    public bool isProjectRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_isProjectRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Assigns a ProjectRelationship. This method changes no managed field.
    /// </summary>
    public void setProjectRelationship(Domainmodel_ProjectRelationship  valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_setProjectRelationship(swigCPtr, Domainmodel_ProjectRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Queries the PropertyDefinitionAssignmentRelationship case. It is separate from the plain
    /// PropertyDefinitionRelationship case below.
    /// </summary>
    public bool isPropertyDefinitionAssignmentRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_isPropertyDefinitionAssignmentRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes a PropertyDefinitionAssignmentRelationship handle to native code.
    /// </summary>
    public void setPropertyDefinitionAssignmentRelationship(Domainmodel_PropertyDefinitionAssignmentRelationship  valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_setPropertyDefinitionAssignmentRelationship(swigCPtr, Domainmodel_PropertyDefinitionAssignmentRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads the PropertyDefinitionRelationship case.
    /// </summary>
    public bool isPropertyDefinitionRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_isPropertyDefinitionRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Assigns a PropertyDefinitionRelationship through its getCPtr handle.
    /// </summary>
    public void setPropertyDefinitionRelationship(Domainmodel_PropertyDefinitionRelationship  valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_setPropertyDefinitionRelationship(swigCPtr, Domainmodel_PropertyDefinitionRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Queries the PropertyValueAssignmentRelationship case.
    /// </summary>
    public bool isPropertyValueAssignmentRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_isPropertyValueAssignmentRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Forwards a PropertyValueAssignmentRelationship handle with swigCPtr.
    /// </summary>
    public void setPropertyValueAssignmentRelationship(Domainmodel_PropertyValueAssignmentRelationship  valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_setPropertyValueAssignmentRelationship(swigCPtr, Domainmodel_PropertyValueAssignmentRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads the PropertyValueRelationship case. The result is returned only when nothing is
    /// pending.
    /// </summary>
    public bool isPropertyValueRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_isPropertyValueRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Assigns a PropertyValueRelationship through its native handle.
    /// </summary>
    public void setPropertyValueRelationship(Domainmodel_PropertyValueRelationship  valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_setPropertyValueRelationship(swigCPtr, Domainmodel_PropertyValueRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Queries the RepresentationRelationship case.
    /// </summary>
    public bool isRepresentationRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_isRepresentationRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes a RepresentationRelationship handle, then checks SWIGPendingException.
    /// </summary>
    public void setRepresentationRelationship(Domainmodel_RepresentationRelationship  valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_setRepresentationRelationship(swigCPtr, Domainmodel_RepresentationRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads the RequirementRelationship case. It is separate from the version and view requirement
    /// cases that follow.
    /// </summary>
    public bool isRequirementRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_isRequirementRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Assigns a RequirementRelationship via its getCPtr handle.
    /// </summary>
    public void setRequirementRelationship(Domainmodel_RequirementRelationship  valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_setRequirementRelationship(swigCPtr, Domainmodel_RequirementRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Queries the RequirementVersionRelationship case.
    /// </summary>
    public bool isRequirementVersionRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_isRequirementVersionRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Forwards a RequirementVersionRelationship handle to native code.
    /// </summary>
    public void setRequirementVersionRelationship(Domainmodel_RequirementVersionRelationship  valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_setRequirementVersionRelationship(swigCPtr, Domainmodel_RequirementVersionRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads the RequirementViewRelationship case.
    /// </summary>
    public bool isRequirementViewRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_isRequirementViewRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Assigns a RequirementViewRelationship. Only its handle reaches native code.
    /// </summary>
    public void setRequirementViewRelationship(Domainmodel_RequirementViewRelationship  valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_setRequirementViewRelationship(swigCPtr, Domainmodel_RequirementViewRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Queries the ShapeElementRelationship case.
    /// </summary>
    public bool isShapeElementRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_isShapeElementRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes a ShapeElementRelationship handle along with this select's handle.
    /// </summary>
    public void setShapeElementRelationship(Domainmodel_ShapeElementRelationship  valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_setShapeElementRelationship(swigCPtr, Domainmodel_ShapeElementRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads the SpecificationCategoryHierarchy case. Like Contract, its name has no Relationship
    /// suffix, but it follows the same pattern.
    /// </summary>
    public bool isSpecificationCategoryHierarchy() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_isSpecificationCategoryHierarchy(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Assigns a SpecificationCategoryHierarchy through its native handle.
    /// </summary>
    public void setSpecificationCategoryHierarchy(Domainmodel_SpecificationCategoryHierarchy  valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_setSpecificationCategoryHierarchy(swigCPtr, Domainmodel_SpecificationCategoryHierarchy.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Queries the SuppliedObjectRelationship case.
    /// </summary>
    public bool isSuppliedObjectRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_isSuppliedObjectRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Forwards a SuppliedObjectRelationship handle, then rethrows any recorded error.
    /// </summary>
    public void setSuppliedObjectRelationship(Domainmodel_SuppliedObjectRelationship  valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_setSuppliedObjectRelationship(swigCPtr, Domainmodel_SuppliedObjectRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads the ViewOccurrenceRelationship case.
    /// </summary>
    public bool isViewOccurrenceRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_isViewOccurrenceRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Assigns a ViewOccurrenceRelationship via its getCPtr handle.
    /// </summary>
    public void setViewOccurrenceRelationship(Domainmodel_ViewOccurrenceRelationship  valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_setViewOccurrenceRelationship(swigCPtr, Domainmodel_ViewOccurrenceRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Queries the WorkOrderRelationship case. It is separate from the WorkRequestRelationship case
    /// below.
    /// </summary>
    public bool isWorkOrderRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_isWorkOrderRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes a WorkOrderRelationship handle to native code.
    /// </summary>
    public void setWorkOrderRelationship(Domainmodel_WorkOrderRelationship  valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_setWorkOrderRelationship(swigCPtr, Domainmodel_WorkOrderRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads the WorkRequestRelationship case, the last query in this class. It follows the same
    /// pending-exception rule as every other one.
    /// </summary>
    public bool isWorkRequestRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_isWorkRequestRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Assigns a WorkRequestRelationship. As with every setter here, a native failure surfaces only
    /// through the pending check that follows.
    /// </summary>
    public void setWorkRequestRelationship(Domainmodel_WorkRequestRelationship  valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationshipSelect_setWorkRequestRelationship(swigCPtr, Domainmodel_WorkRequestRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  }
}
