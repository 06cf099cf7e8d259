/*
 * Wraps a native select object so managed code can ask which kind of value it holds and replace
 * that value. An instance keeps a HandleRef to the native object and forwards each is and set
 * method to the entry point with the same suffix in DOMAINMODEL_GlobalsPINVOKE. Other wrappers are
 * passed as the pointers their static getCPtr returns, and the date-time string is passed as plain
 * text. After each of these calls, and after native construction, a pending exception recorded by
 * native code is rethrown as a managed one. Dispose deletes the native object only while the
 * inherited ownership flag is set, then zeroes the handle that every accessor reads.
 */
namespace QUALENIX.Step.DOMAINMODEL { public class Domainmodel_ParameterSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper { private System.Runtime.InteropServices.HandleRef swigCPtr;
    private object locker = new object();
            /// <summary>
            /// Adopts an existing native pointer. The base receives the pointer converted by
            /// Domainmodel_ParameterSelect_SWIGUpcast together with the ownership flag, while this
            /// class keeps the unconverted pointer for its own entry points; the two need not be
            /// equal, so neither may stand in for the other. cMemoryOwn decides whether Dispose
            /// later deletes the native object, so pass true only when no other wrapper will delete
            /// it.
            /// </summary>
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_ParameterSelect(System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_SWIGUpcast(cPtr), cMemoryOwn) {
      // The HandleRef pairs the pointer with this wrapper, so the garbage collector keeps the
      // wrapper alive until any native call that receives the handle has returned.
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }
    
    /// <summary>
    /// Gives other wrappers the handle they pass to native code when they take this object as an
    /// argument.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_ParameterSelect obj) {
      // A null obj yields a HandleRef with IntPtr.Zero instead of a NullReferenceException, so
      // null reaches native code as a null pointer; a disposed obj also yields a zero handle,
      // because Dispose resets swigCPtr.
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

      /// <summary>
      /// Releases the native object at most once per wrapper. The ownership flag is cleared before
      /// the delete call and the handle is zeroed afterwards, so a repeated call finds a zero
      /// handle and skips the delete entirely.
      /// </summary>
      protected override void Dispose(bool disposing) {
        // Locking on the wrapper serialises concurrent Dispose calls, so two threads cannot both
        // see a non-zero handle and both delete. The is and set methods do not take this lock.
        lock(this) {
          // A zero handle means the wrapper was already disposed or was built around a null
          // pointer; in both cases nothing native is touched here, but base.Dispose below still
          // runs.
          if(swigCPtr.Handle != System.IntPtr.Zero) {
            // Without ownership, as with a wrapper built with cMemoryOwn false, the native object
            // belongs elsewhere and is left alive; only the local handle is dropped.
            if(swigCMemOwn) {
                // swigCMemOwn is inherited from the base, so clearing it here, before the delete,
                // means base.Dispose runs with the flag already false.
                swigCMemOwn = false;
                // Deletes through the pointer of this class's own type rather than through the
                // upcast pointer given to the base.
                DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ParameterSelect(swigCPtr);
              }
                // From here on getCPtr returns a zero handle, any later Dispose skips the block
                // above, and accessors called afterwards pass the zero pointer on to native code.
                swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
            }
            // Runs on every call, including when this class had nothing to release, so the checks
            // above never skip the base-class cleanup; it stays inside the lock and is serialised
            // the same way.
            base.Dispose(disposing);
          }
        }

    /// <summary>
    /// Creates a new native object from the native pointer of select and takes ownership of it
    /// (true), so Dispose will delete it. A null select goes through the static
    /// OdDAI_Select.getCPtr rather than a member access. The returned pointer passes through the
    /// IntPtr constructor, which upcasts it for the base and stores it here.
    /// </summary>
    public Domainmodel_ParameterSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ParameterSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
      // The native constructor reports failure by recording a pending exception, which is rethrown
      // here; by this point the this(...) chain has already stored the returned pointer and the
      // ownership flag.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Asks the native object whether it currently holds the Activity alternative. Nothing is
    /// stored on the managed side, so each call crosses into native code again.
    /// </summary>
    public bool isActivity() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isActivity(swigCPtr);
      // The pending-exception check sits between the call and the return, so a native failure is
      // thrown here instead of coming back as false, which a caller could not tell apart from a
      // genuine no.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Obtains the argument's pointer through Domainmodel_Activity.getCPtr, a static call, so a
    /// null argument reaches that accessor instead of failing on a member access here.
    /// </summary>
    public void setActivity(Domainmodel_Activity valueToSet) {
      // The first argument is this class's own pointer rather than the upcast one given to the
      // base; every accessor in the class uses it the same way.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setActivity(swigCPtr, Domainmodel_Activity.getCPtr(valueToSet));
      // A setter returns nothing, so this check is the only route by which a failed assignment
      // reaches the caller.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each is method takes no arguments and changes nothing on the managed wrapper; the answer for
    /// ActivityAssignment depends entirely on the native object's current state.
    /// </summary>
    public bool isActivityAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isActivityAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The HandleRef from getCPtr keeps the ActivityAssignment wrapper reachable only until the
    /// native call returns. This method keeps no reference to valueToSet afterwards, so that
    /// wrapper's lifetime stays the caller's responsibility.
    /// </summary>
    public void setActivityAssignment(Domainmodel_ActivityAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setActivityAssignment(swigCPtr, Domainmodel_ActivityAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each accessor pair follows one shape: call the entry point named after the alternative,
    /// check for a pending exception, then return. Adding an alternative means adding a matching
    /// pair of entry points in DOMAINMODEL_GlobalsPINVOKE along with a method pair here.
    /// </summary>
    public bool isActivityMethod() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isActivityMethod(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The parameter type Domainmodel_ActivityMethod fixes at compile time which native setter
    /// runs, so the overload-free name and the type together decide the target entry point.
    /// </summary>
    public void setActivityMethod(Domainmodel_ActivityMethod valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setActivityMethod(swigCPtr, Domainmodel_ActivityMethod.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isActivityMethodAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isActivityMethodAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// No validation happens on the managed side before the call; whatever checks apply to
    /// ActivityMethodAssignment happen natively and come back through the pending-exception check
    /// below.
    /// </summary>
    public void setActivityMethodAssignment(Domainmodel_ActivityMethodAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setActivityMethodAssignment(swigCPtr, Domainmodel_ActivityMethodAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Unlike Dispose, the accessors take no lock, so a call to isActivityRelationship on one
    /// thread and a Dispose on another are not serialised by this class.
    /// </summary>
    public bool isActivityRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isActivityRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// After Dispose, swigCPtr is a zero handle and this setter passes that zero pointer on
    /// unchanged; no managed check stops the call.
    /// </summary>
    public void setActivityRelationship(Domainmodel_ActivityRelationship valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setActivityRelationship(swigCPtr, Domainmodel_ActivityRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// Any exception retrieved here is thrown from this method's frame, so a failing
    /// isAddressAssignment shows up in stack traces at this accessor.
    /// </summary>
    public bool isAddressAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isAddressAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setAddressAssignment(Domainmodel_AddressAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setAddressAssignment(swigCPtr, Domainmodel_AddressAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns only true or false. Nothing in this class returns the held value itself; the methods
    /// here only test it or replace it.
    /// </summary>
    public bool isAlternativeSolutionRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isAlternativeSolutionRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Forwarding is the same as in the other setters, with
    /// Domainmodel_AlternativeSolutionRelationship.getCPtr converting the argument; what becomes of
    /// the alternative held before is decided natively.
    /// </summary>
    public void setAlternativeSolutionRelationship(Domainmodel_AlternativeSolutionRelationship valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setAlternativeSolutionRelationship(swigCPtr, Domainmodel_AlternativeSolutionRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// A typical dispatch tests alternatives one by one, for example isApproval and then
    /// isApprovalAssignment; each test is a separate native round trip with its own exception
    /// check.
    /// </summary>
    public bool isApproval() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isApproval(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setApproval(Domainmodel_Approval valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setApproval(swigCPtr, Domainmodel_Approval.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isApprovalAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isApprovalAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Nothing shown here touches the ownership flag of valueToSet, so that wrapper's own Dispose
    /// behaviour is the same after this call as before it.
    /// </summary>
    public void setApprovalAssignment(Domainmodel_ApprovalAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setApprovalAssignment(swigCPtr, Domainmodel_ApprovalAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The call goes only to Domainmodel_ParameterSelect_isBreakdown. isBreakdownElement,
    /// isBreakdownVersion and the other Breakdown queries below are separate native calls, so
    /// checking the whole group takes one call each.
    /// </summary>
    public bool isBreakdown() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isBreakdown(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The setter performs no null check of its own; a null argument is handed to
    /// Domainmodel_Breakdown.getCPtr and whatever that returns is forwarded.
    /// </summary>
    public void setBreakdown(Domainmodel_Breakdown valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setBreakdown(swigCPtr, Domainmodel_Breakdown.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isBreakdownElement() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isBreakdownElement(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// No value comes back to confirm the assignment; a caller that wants to see the new state has
    /// to ask again with isBreakdownElement.
    /// </summary>
    public void setBreakdownElement(Domainmodel_BreakdownElement valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setBreakdownElement(swigCPtr, Domainmodel_BreakdownElement.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The returned bool is the marshalled native result; no conversion or default is applied in
    /// managed code.
    /// </summary>
    public bool isBreakdownElementVersion() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isBreakdownElementVersion(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setBreakdownElementVersion(Domainmodel_BreakdownElementVersion valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setBreakdownElementVersion(swigCPtr, Domainmodel_BreakdownElementVersion.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isBreakdownElementView() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isBreakdownElementView(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Like every setter here, setBreakdownElementView forwards exactly two handles, this object's
    /// and the argument's, and nothing else crosses the boundary.
    /// </summary>
    public void setBreakdownElementView(Domainmodel_BreakdownElementView valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setBreakdownElementView(swigCPtr, Domainmodel_BreakdownElementView.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isBreakdownElementViewRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isBreakdownElementViewRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The compiler enforces the parameter type, so the argument must be a
    /// Domainmodel_BreakdownElementViewRelationship or a type derived from it.
    /// </summary>
    public void setBreakdownElementViewRelationship(Domainmodel_BreakdownElementViewRelationship valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setBreakdownElementViewRelationship(swigCPtr, Domainmodel_BreakdownElementViewRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isBreakdownVersion() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isBreakdownVersion(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setBreakdownVersion(Domainmodel_BreakdownVersion valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setBreakdownVersion(swigCPtr, Domainmodel_BreakdownVersion.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Distinct from isBreakdownVersion above: the two reach different entry points, and a true
    /// from one says nothing on the managed side about the other.
    /// </summary>
    public bool isBreakdownVersionAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isBreakdownVersionAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setBreakdownVersionAssignment(Domainmodel_BreakdownVersionAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setBreakdownVersionAssignment(swigCPtr, Domainmodel_BreakdownVersionAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isCertificationAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isCertificationAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Setters in this class are independent; setCertificationAssignment neither calls an is method
    /// first nor clears any managed state.
    /// </summary>
    public void setCertificationAssignment(Domainmodel_CertificationAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setCertificationAssignment(swigCPtr, Domainmodel_CertificationAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The wrapper keeps no record of which alternative was last set, so a native query such as
    /// isClassification is the only way to learn the current state.
    /// </summary>
    public bool isClassification() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isClassification(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setClassification(Domainmodel_Classification valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setClassification(swigCPtr, Domainmodel_Classification.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isCondition() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isCondition(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Domainmodel_Condition.getCPtr is evaluated before the native call, so if that conversion
    /// throws, the native setter never runs.
    /// </summary>
    public void setCondition(Domainmodel_Condition valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setCondition(swigCPtr, Domainmodel_Condition.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isConditionAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isConditionAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setConditionAssignment(Domainmodel_ConditionAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setConditionAssignment(swigCPtr, Domainmodel_ConditionAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isConditionParameter() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isConditionParameter(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setConditionParameter(Domainmodel_ConditionParameter valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setConditionParameter(swigCPtr, Domainmodel_ConditionParameter.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Like isConditionAssignment and isConditionParameter, this is its own native query; none of
    /// the is methods call one another.
    /// </summary>
    public bool isConditionRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isConditionRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setConditionRelationship(Domainmodel_ConditionRelationship valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setConditionRelationship(swigCPtr, Domainmodel_ConditionRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isContractAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isContractAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setContractAssignment(Domainmodel_ContractAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setContractAssignment(swigCPtr, Domainmodel_ContractAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The body has no branches, so its only outcomes are the returned bool or an exception from
    /// the pending check.
    /// </summary>
    public bool isDateAndPersonAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isDateAndPersonAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setDateAndPersonAssignment(Domainmodel_DateAndPersonAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setDateAndPersonAssignment(swigCPtr, Domainmodel_DateAndPersonAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Tests the assignment alternative; the textual date-time alternative has its own query,
    /// isDateTimeString, just below.
    /// </summary>
    public bool isDateTimeAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isDateTimeAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setDateTimeAssignment(Domainmodel_DateTimeAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setDateTimeAssignment(swigCPtr, Domainmodel_DateTimeAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The date-time string is the one alternative carried as text rather than as another wrapper,
    /// yet its query has the same shape as all the others.
    /// </summary>
    public bool isDateTimeString() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isDateTimeString(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Unlike every other setter, the value is a managed string handed straight to the native entry
    /// point with no getCPtr step; how it is marshalled, including what a null string becomes, is
    /// set by that entry point's declaration.
    /// </summary>
    public void setDateTimeString(string valueToSet) {
      // The managed side does not inspect the string first; any failure the native setter records
      // while storing the text is thrown by this check.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setDateTimeString(swigCPtr, valueToSet);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isDescriptor() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isDescriptor(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// setDescriptor returns right after the check with no follow-up read, so the caller does not
    /// learn from it whether isDescriptor now reports true.
    /// </summary>
    public void setDescriptor(Domainmodel_Descriptor valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setDescriptor(swigCPtr, Domainmodel_Descriptor.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isDocument() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isDocument(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Document, DocumentAssignment, DocumentDefinition, DocumentDefinitionRelationship and
    /// DocumentVersion each have their own setter name, so the caller picks the one that matches
    /// the wrapper it holds; no overload resolution chooses for it.
    /// </summary>
    public void setDocument(Domainmodel_Document valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setDocument(swigCPtr, Domainmodel_Document.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isDocumentAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isDocumentAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setDocumentAssignment(Domainmodel_DocumentAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setDocumentAssignment(swigCPtr, Domainmodel_DocumentAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isDocumentDefinition() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isDocumentDefinition(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setDocumentDefinition(Domainmodel_DocumentDefinition valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setDocumentDefinition(swigCPtr, Domainmodel_DocumentDefinition.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Relationship alternatives such as DocumentDefinitionRelationship are queried exactly like
    /// the plain ones; the managed code draws no distinction between them.
    /// </summary>
    public bool isDocumentDefinitionRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isDocumentDefinitionRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setDocumentDefinitionRelationship(Domainmodel_DocumentDefinitionRelationship valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setDocumentDefinitionRelationship(swigCPtr, Domainmodel_DocumentDefinitionRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isDocumentVersion() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isDocumentVersion(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// With a null valueToSet, the handle passed is whatever
    /// Domainmodel_DocumentVersion.getCPtr(null) returns, forwarded without inspection.
    /// </summary>
    public void setDocumentVersion(Domainmodel_DocumentVersion valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setDocumentVersion(swigCPtr, Domainmodel_DocumentVersion.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each call reads swigCPtr at the moment it runs, so a Dispose on another thread between two
    /// is calls changes the handle the second call sends.
    /// </summary>
    public bool isEffectivity() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isEffectivity(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setEffectivity(Domainmodel_Effectivity valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setEffectivity(swigCPtr, Domainmodel_Effectivity.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isEffectivityAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isEffectivityAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// setEffectivityAssignment has no overloads; an Effectivity wrapper needs setEffectivity,
    /// which reaches a different native setter.
    /// </summary>
    public void setEffectivityAssignment(Domainmodel_EffectivityAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setEffectivityAssignment(swigCPtr, Domainmodel_EffectivityAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isEffectivityRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isEffectivityRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setEffectivityRelationship(Domainmodel_EffectivityRelationship valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setEffectivityRelationship(swigCPtr, Domainmodel_EffectivityRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Like its neighbours it returns false or throws; there is no third outcome such as null.
    /// </summary>
    public bool isEventAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isEventAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The argument's HandleRef guards valueToSet's wrapper during the call and swigCPtr guards
    /// this one, so both stay reachable until the native setter returns.
    /// </summary>
    public void setEventAssignment(Domainmodel_EventAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setEventAssignment(swigCPtr, Domainmodel_EventAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isFileRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isFileRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setFileRelationship(Domainmodel_FileRelationship valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setFileRelationship(swigCPtr, Domainmodel_FileRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isIdentifier() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isIdentifier(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// No field here refers to valueToSet after the call, so disposing that wrapper later has no
    /// managed effect on this select.
    /// </summary>
    public void setIdentifier(Domainmodel_Identifier valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setIdentifier(swigCPtr, Domainmodel_Identifier.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isIndividualPart() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isIndividualPart(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The IndividualPart setters call entry points separate from those of the Part setters further
    /// down, even though the method shapes match.
    /// </summary>
    public void setIndividualPart(Domainmodel_IndividualPart valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setIndividualPart(swigCPtr, Domainmodel_IndividualPart.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isIndividualPartVersion() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isIndividualPartVersion(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setIndividualPartVersion(Domainmodel_IndividualPartVersion valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setIndividualPartVersion(swigCPtr, Domainmodel_IndividualPartVersion.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isIndividualPartView() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isIndividualPartView(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setIndividualPartView(Domainmodel_IndividualPartView valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setIndividualPartView(swigCPtr, Domainmodel_IndividualPartView.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Long compound alternatives such as IndividualPartViewRelationship follow the same naming
    /// rule: the is method, the set method and both native entry points share the suffix.
    /// </summary>
    public bool isIndividualPartViewRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isIndividualPartViewRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setIndividualPartViewRelationship(Domainmodel_IndividualPartViewRelationship valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setIndividualPartViewRelationship(swigCPtr, Domainmodel_IndividualPartViewRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isInformationUsageRightAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isInformationUsageRightAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Only the pointer of the InformationUsageRightAssignment wrapper crosses over; no other
    /// managed state of that wrapper is visible to the native setter.
    /// </summary>
    public void setInformationUsageRightAssignment(Domainmodel_InformationUsageRightAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setInformationUsageRightAssignment(swigCPtr, Domainmodel_InformationUsageRightAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isMaterialPropertyAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isMaterialPropertyAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setMaterialPropertyAssignment(Domainmodel_MaterialPropertyAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setMaterialPropertyAssignment(swigCPtr, Domainmodel_MaterialPropertyAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Calls its own entry point, distinct from the one isMaterialPropertyAssignment uses just
    /// above.
    /// </summary>
    public bool isModelPropertyAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isModelPropertyAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setModelPropertyAssignment(Domainmodel_ModelPropertyAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setModelPropertyAssignment(swigCPtr, Domainmodel_ModelPropertyAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// isObservation is the first of four observation queries; a false from it does not rule out
    /// the other three, so a caller branching on them tests each one it handles.
    /// </summary>
    public bool isObservation() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isObservation(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setObservation(Domainmodel_Observation valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setObservation(swigCPtr, Domainmodel_Observation.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isObservationAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isObservationAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The call is made even when this wrapper was built around a null pointer; the zero handle is
    /// passed on and only native code reacts to it.
    /// </summary>
    public void setObservationAssignment(Domainmodel_ObservationAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setObservationAssignment(swigCPtr, Domainmodel_ObservationAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isObservationConsequence() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isObservationConsequence(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setObservationConsequence(Domainmodel_ObservationConsequence valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setObservationConsequence(swigCPtr, Domainmodel_ObservationConsequence.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isObservationRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isObservationRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setObservationRelationship(Domainmodel_ObservationRelationship valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setObservationRelationship(swigCPtr, Domainmodel_ObservationRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The combined organisation-or-person assignment is tested by the next query, not by this one.
    /// </summary>
    public bool isOrganization() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isOrganization(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setOrganization(Domainmodel_Organization valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setOrganization(swigCPtr, Domainmodel_Organization.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isOrganizationOrPersonInOrganizationAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isOrganizationOrPersonInOrganizationAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Even the longest parameter type in the class is converted through its static getCPtr, so the
    /// setter body remains a single forwarding call.
    /// </summary>
    public void setOrganizationOrPersonInOrganizationAssignment(Domainmodel_OrganizationOrPersonInOrganizationAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setOrganizationOrPersonInOrganizationAssignment(swigCPtr, Domainmodel_OrganizationOrPersonInOrganizationAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// isPart, isPartVersion, isPartView and isPartViewRelationship each cost one native call. For
    /// a select holding a PartView, testing them in that order makes three calls, two of them
    /// returning false, before the first true.
    /// </summary>
    public bool isPart() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isPart(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setPart(Domainmodel_Part valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setPart(swigCPtr, Domainmodel_Part.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isPartVersion() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isPartVersion(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setPartVersion(Domainmodel_PartVersion valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setPartVersion(swigCPtr, Domainmodel_PartVersion.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isPartView() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isPartView(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setPartView(Domainmodel_PartView valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setPartView(swigCPtr, Domainmodel_PartView.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isPartViewRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isPartViewRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setPartViewRelationship(Domainmodel_PartViewRelationship valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setPartViewRelationship(swigCPtr, Domainmodel_PartViewRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The process alternatives start here; this query and the two process queries after it each
    /// use their own entry point with the same call, check and return order.
    /// </summary>
    public bool isProcessOperationDefinitionRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isProcessOperationDefinitionRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setProcessOperationDefinitionRelationship(Domainmodel_ProcessOperationDefinitionRelationship valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setProcessOperationDefinitionRelationship(swigCPtr, Domainmodel_ProcessOperationDefinitionRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isProcessOperationResourceAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isProcessOperationResourceAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The pending check runs even when the native setter succeeded; skipping it would leave a
    /// recorded error pending for some later check to find.
    /// </summary>
    public void setProcessOperationResourceAssignment(Domainmodel_ProcessOperationResourceAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setProcessOperationResourceAssignment(swigCPtr, Domainmodel_ProcessOperationResourceAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isProcessPlanRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isProcessPlanRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setProcessPlanRelationship(Domainmodel_ProcessPlanRelationship valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setProcessPlanRelationship(swigCPtr, Domainmodel_ProcessPlanRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isProductClassRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isProductClassRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setProductClassRelationship(Domainmodel_ProductClassRelationship valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setProductClassRelationship(swigCPtr, Domainmodel_ProductClassRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// isProductConcept, isProductConfiguration and isProductConfigurationRelationship call three
    /// different entry points even though their names share a prefix.
    /// </summary>
    public bool isProductConcept() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isProductConcept(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setProductConcept(Domainmodel_ProductConcept valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setProductConcept(swigCPtr, Domainmodel_ProductConcept.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isProductConfiguration() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isProductConfiguration(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The method is not virtual, so a subclass cannot intercept it to validate the configuration
    /// before the pointer reaches native code.
    /// </summary>
    public void setProductConfiguration(Domainmodel_ProductConfiguration valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setProductConfiguration(swigCPtr, Domainmodel_ProductConfiguration.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isProductConfigurationRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isProductConfigurationRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setProductConfigurationRelationship(Domainmodel_ProductConfigurationRelationship valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setProductConfigurationRelationship(swigCPtr, Domainmodel_ProductConfigurationRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Alternatives are read on demand; the class has no property or event that tells a caller when
    /// the held alternative changes.
    /// </summary>
    public bool isProjectAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isProjectAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setProjectAssignment(Domainmodel_ProjectAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setProjectAssignment(swigCPtr, Domainmodel_ProjectAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isPropertyDefinition() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isPropertyDefinition(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// setPropertyDefinition takes the definition wrapper; property values and their assignments
    /// and relationships have separate setters further down.
    /// </summary>
    public void setPropertyDefinition(Domainmodel_PropertyDefinition valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setPropertyDefinition(swigCPtr, Domainmodel_PropertyDefinition.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isPropertyDefinitionAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isPropertyDefinitionAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setPropertyDefinitionAssignment(Domainmodel_PropertyDefinitionAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setPropertyDefinitionAssignment(swigCPtr, Domainmodel_PropertyDefinitionAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isPropertyDefinitionRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isPropertyDefinitionRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setPropertyDefinitionRelationship(Domainmodel_PropertyDefinitionRelationship valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setPropertyDefinitionRelationship(swigCPtr, Domainmodel_PropertyDefinitionRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isPropertyValue() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isPropertyValue(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The method writes no fields, so if Domainmodel_PropertyValue.getCPtr or the native setter
    /// throws, nothing on this wrapper has changed on the managed side.
    /// </summary>
    public void setPropertyValue(Domainmodel_PropertyValue valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setPropertyValue(swigCPtr, Domainmodel_PropertyValue.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isPropertyValueAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isPropertyValueAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setPropertyValueAssignment(Domainmodel_PropertyValueAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setPropertyValueAssignment(swigCPtr, Domainmodel_PropertyValueAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isPropertyValueRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isPropertyValueRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setPropertyValueRelationship(Domainmodel_PropertyValueRelationship valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setPropertyValueRelationship(swigCPtr, Domainmodel_PropertyValueRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isProxy() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isProxy(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The Proxy wrapper is converted like any other argument; no handling specific to this
    /// alternative appears here.
    /// </summary>
    public void setProxy(Domainmodel_Proxy valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setProxy(swigCPtr, Domainmodel_Proxy.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isRequirement() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isRequirement(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The Requirement alternatives come in five forms with one setter each; this one takes a
    /// Domainmodel_Requirement.
    /// </summary>
    public void setRequirement(Domainmodel_Requirement valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setRequirement(swigCPtr, Domainmodel_Requirement.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isRequirementAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isRequirementAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setRequirementAssignment(Domainmodel_RequirementAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setRequirementAssignment(swigCPtr, Domainmodel_RequirementAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isRequirementVersion() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isRequirementVersion(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setRequirementVersion(Domainmodel_RequirementVersion valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setRequirementVersion(swigCPtr, Domainmodel_RequirementVersion.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isRequirementView() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isRequirementView(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setRequirementView(Domainmodel_RequirementView valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setRequirementView(swigCPtr, Domainmodel_RequirementView.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Must not be called on a wrapper whose native object another owner has already freed:
    /// swigCPtr would still be non-zero, and nothing here can tell.
    /// </summary>
    public bool isRequirementViewRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isRequirementViewRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setRequirementViewRelationship(Domainmodel_RequirementViewRelationship valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setRequirementViewRelationship(swigCPtr, Domainmodel_RequirementViewRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// This class has no method that reports which alternative is held in a single call; learning
    /// it means testing queries such as this one in turn.
    /// </summary>
    public bool isSecurityClassificationAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isSecurityClassificationAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setSecurityClassificationAssignment(Domainmodel_SecurityClassificationAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setSecurityClassificationAssignment(swigCPtr, Domainmodel_SecurityClassificationAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// isSpecification and the four specification assignment queries after it are independent
    /// calls, so testing all five for one select costs five native round trips.
    /// </summary>
    public bool isSpecification() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isSpecification(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setSpecification(Domainmodel_Specification valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setSpecification(swigCPtr, Domainmodel_Specification.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isSpecificationAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isSpecificationAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setSpecificationAssignment(Domainmodel_SpecificationAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setSpecificationAssignment(swigCPtr, Domainmodel_SpecificationAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isSpecificationCategoryAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isSpecificationCategoryAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Category, condition and inclusion assignments each have their own setter, and the argument
    /// type decides which of them compiles.
    /// </summary>
    public void setSpecificationCategoryAssignment(Domainmodel_SpecificationCategoryAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setSpecificationCategoryAssignment(swigCPtr, Domainmodel_SpecificationCategoryAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isSpecificationConditionAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isSpecificationConditionAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setSpecificationConditionAssignment(Domainmodel_SpecificationConditionAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setSpecificationConditionAssignment(swigCPtr, Domainmodel_SpecificationConditionAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isSpecificationInclusionAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isSpecificationInclusionAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setSpecificationInclusionAssignment(Domainmodel_SpecificationInclusionAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setSpecificationInclusionAssignment(swigCPtr, Domainmodel_SpecificationInclusionAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Nothing in the managed code relates this query to isDateTimeAssignment or isDateTimeString;
    /// each reaches its own entry point.
    /// </summary>
    public bool isTimeIntervalAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isTimeIntervalAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setTimeIntervalAssignment(Domainmodel_TimeIntervalAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setTimeIntervalAssignment(swigCPtr, Domainmodel_TimeIntervalAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isWorkOrderAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isWorkOrderAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// setWorkOrderAssignment always calls the work order assignment entry point; the work request
    /// setters below are separate.
    /// </summary>
    public void setWorkOrderAssignment(Domainmodel_WorkOrderAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setWorkOrderAssignment(swigCPtr, Domainmodel_WorkOrderAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isWorkOrderRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isWorkOrderRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setWorkOrderRelationship(Domainmodel_WorkOrderRelationship valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setWorkOrderRelationship(swigCPtr, Domainmodel_WorkOrderRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// isWorkRequest, isWorkRequestAssignment and isWorkRequestRelationship behave exactly like the
    /// queries above, returning the native bool after the pending check.
    /// </summary>
    public bool isWorkRequest() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isWorkRequest(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Whether the argument is null, disposed or valid, it goes through
    /// Domainmodel_WorkRequest.getCPtr and the result is forwarded; the setter never branches on
    /// it.
    /// </summary>
    public void setWorkRequest(Domainmodel_WorkRequest valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setWorkRequest(swigCPtr, Domainmodel_WorkRequest.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isWorkRequestAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isWorkRequestAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setWorkRequestAssignment(Domainmodel_WorkRequestAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setWorkRequestAssignment(swigCPtr, Domainmodel_WorkRequestAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isWorkRequestRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_isWorkRequestRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Keeps the order shared by all the setters: convert the argument, call native code, then
    /// rethrow any recorded exception. Checking before the call instead would leave this call's
    /// failure pending until some later check.
    /// </summary>
    public void setWorkRequestRelationship(Domainmodel_WorkRequestRelationship valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParameterSelect_setWorkRequestRelationship(swigCPtr, Domainmodel_WorkRequestRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
  }
}
