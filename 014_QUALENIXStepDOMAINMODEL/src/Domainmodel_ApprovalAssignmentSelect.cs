/*
 * Wraps a native select object and lets managed code test and assign its alternatives through
 * paired is- and set-methods. Each pair forwards to its own entry in DOMAINMODEL_GlobalsPINVOKE.
 * An is-method passes this wrapper's handle and returns the native bool. A set-method passes this
 * handle together with the handle of the given domain-model wrapper. After every native call the
 * pending-exception slot is checked, and any exception recorded there is rethrown, so a native
 * error surfaces at the managed call that caused it. The handle stays in swigCPtr from
 * construction until Dispose sets it to zero.
 */
namespace QUALENIX.Step.DOMAINMODEL {
	/// <summary>
	/// Derives from OdDAI_SelectWrapper, whose constructor receives the pointer after SWIGUpcast,
	/// while this class keeps the unconverted pointer for its own native entries; both come from
	/// the same cPtr.
	/// </summary>
	public class Domainmodel_ApprovalAssignmentSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
		/// <summary>
		/// Holds the native pointer exactly as the constructor received it, not the upcast form.
		/// HandleRef ties it to this wrapper, so the wrapper cannot be collected while a P/Invoke
		/// call that received the handle is still running. It becomes zero once Dispose has run.
		/// </summary>
		private System.Runtime.InteropServices.HandleRef swigCPtr;
		private object locker = new object();
		/// <summary>
		/// Adopts an existing native object. The base class is built from the pointer converted by
		/// SWIGUpcast, and cMemoryOwn tells it whether this wrapper is responsible for deleting the
		/// native object. The EditorBrowsable attribute hides this constructor from editor
		/// completion; the public entry is the constructor that takes an OdDAI_Select.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public  Domainmodel_ApprovalAssignmentSelect(System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_SWIGUpcast(cPtr), cMemoryOwn) {
			// Runs after the base constructor has already been given the upcast pointer, so the
			// raw pointer and the base's copy both refer to the object behind cPtr.
			swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

		/// <summary>
		/// Returns the raw handle so that this wrapper can be passed into native calls. A null
		/// wrapper becomes a HandleRef with no owner and IntPtr.Zero, so a null argument reaches
		/// native code as a zero pointer instead of throwing here. Also hidden from editor
		/// completion.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_ApprovalAssignmentSelect obj) {
			return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
		}
		/// <summary>
		/// Frees the native object at most once and then lets the base class clean up. The order
		/// matters: ownership is checked and cleared, the native delete runs, the handle is zeroed,
		/// and only then is base.Dispose called.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// The whole release runs under a lock on this instance, so two threads disposing at
			// the same time cannot both see a nonzero handle and both delete.
			lock(this) {
				// A zero handle means Dispose already ran or the wrapper was built around a zero
				// pointer; in either case only the base cleanup below runs.
				if (swigCPtr.Handle != global::System.IntPtr.Zero) {
					// Only an owning wrapper deletes the native object. A wrapper created with
					// cMemoryOwn false just drops its pointer.
					if (swigCMemOwn) {
						// Ownership is cleared before the native delete. If the delete throws, or
						// Dispose is entered again with the handle still set, this flag prevents a
						// second delete, and base.Dispose also finds it false.
						swigCMemOwn = false;
						DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ApprovalAssignmentSelect(swigCPtr);
					}
					// Zeroing the handle makes later Dispose calls skip this block, and makes
					// getCPtr hand out a zero handle for this wrapper from now on.
					swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
				}
				// Runs on every call and inside the same lock, including the case where the handle
				// was already zero.
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Creates a new native select from an existing OdDAI_Select. The argument's handle comes
		/// from OdDAI_Select.getCPtr, and the returned pointer is adopted with cMemoryOwn true, so
		/// a later Dispose deletes it.
		/// </summary>
		public Domainmodel_ApprovalAssignmentSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ApprovalAssignmentSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
			// The check happens after the delegated constructor has already stored the returned
			// pointer with ownership. If native construction recorded an error, the exception
			// reaches the caller in place of the new wrapper.
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Returns the bool that the native isActivity entry reports for this wrapper's raw handle.
		/// Nothing is cached, so every call goes back to native code.
		/// </summary>
		public bool isActivity() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isActivity(swigCPtr);
			// The result waits in ret until the pending-exception check passes. If native code
			// recorded an error, ret is discarded and the retrieved exception is thrown instead.
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Passes this select's handle and the handle from Domainmodel_Activity.getCPtr to the
		/// native setter. This wrapper keeps no managed reference to valueToSet.
		/// </summary>
		public void setActivity(Domainmodel_Activity valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setActivity(swigCPtr, Domainmodel_Activity.getCPtr(valueToSet));
			// The check runs right after the native setter returns, so a failure is reported on
			// this call rather than on a later, unrelated one.
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Queries the native side with this wrapper's own handle and returns its answer unchanged
		/// after the pending-exception check.
		/// </summary>
		public bool isActivityAssignment() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isActivityAssignment(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Each alternative has its own setter because the parameter type picks the native entry.
		/// Here, Domainmodel_ActivityAssignment.getCPtr supplies the argument's handle.
		/// </summary>
		public void setActivityAssignment(Domainmodel_ActivityAssignment valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setActivityAssignment(swigCPtr, Domainmodel_ActivityAssignment.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Uses the same steps as every is-method here: native call, pending-exception check, then
		/// return of the stored bool.
		/// </summary>
		public bool isActivityMethod() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isActivityMethod(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Forwards both handles to the native setter for Domainmodel_ActivityMethod. No field of
		/// this class changes, so nothing on the managed side needs undoing when the native call
		/// fails.
		/// </summary>
		public void setActivityMethod(Domainmodel_ActivityMethod valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setActivityMethod(swigCPtr, Domainmodel_ActivityMethod.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The bool comes only from native code. After Dispose, the zero handle is what gets passed
		/// here.
		/// </summary>
		public bool isActivityMethodAssignment() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isActivityMethodAssignment(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The raw handle of this wrapper is passed, not the upcast one kept by the base class,
		/// together with the Domainmodel_ActivityMethodAssignment handle.
		/// </summary>
		public void setActivityMethodAssignment(Domainmodel_ActivityMethodAssignment valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setActivityMethodAssignment(swigCPtr, Domainmodel_ActivityMethodAssignment.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// This method has no managed state of its own to consult, so the answer always reflects
		/// the native object at the time of the call.
		/// </summary>
		public bool isActivityMethodRelationship() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isActivityMethodRelationship(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Hands the native setter the handle of the given Domainmodel_ActivityMethodRelationship.
		/// Any error recorded natively is rethrown before control returns.
		/// </summary>
		public void setActivityMethodRelationship(Domainmodel_ActivityMethodRelationship valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setActivityMethodRelationship(swigCPtr, Domainmodel_ActivityMethodRelationship.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Returns ret only when no native exception is pending; otherwise Retrieve supplies the
		/// exception that is thrown.
		/// </summary>
		public bool isActivityRelationship() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isActivityRelationship(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Converts valueToSet through Domainmodel_ActivityRelationship.getCPtr and passes it, with
		/// this select's handle, to the native setter.
		/// </summary>
		public void setActivityRelationship(Domainmodel_ActivityRelationship valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setActivityRelationship(swigCPtr, Domainmodel_ActivityRelationship.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Native test for the AddressAssignment alternative of this select. The result is not
		/// stored anywhere in this class.
		/// </summary>
		public bool isAddressAssignment() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isAddressAssignment(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Sends this handle plus the Domainmodel_AddressAssignment handle to native code, then
		/// surfaces any pending native error.
		/// </summary>
		public void setAddressAssignment(Domainmodel_AddressAssignment valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setAddressAssignment(swigCPtr, Domainmodel_AddressAssignment.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Each call crosses into native code. A caller that needs the answer several times must
		/// keep the bool itself.
		/// </summary>
		public bool isAlternativeSolution() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isAlternativeSolution(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Passes the Domainmodel_AlternativeSolution handle along with this wrapper's raw handle,
		/// and checks for a pending exception afterwards.
		/// </summary>
		public void setAlternativeSolution(Domainmodel_AlternativeSolution valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setAlternativeSolution(swigCPtr, Domainmodel_AlternativeSolution.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Forwards to the native isAlternativeSolutionRelationship entry. The value is held only
		/// until the exception check completes.
		/// </summary>
		public bool isAlternativeSolutionRelationship() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isAlternativeSolutionRelationship(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The argument's handle comes from Domainmodel_AlternativeSolutionRelationship.getCPtr.
		/// This class does not keep the argument alive after the call returns.
		/// </summary>
		public void setAlternativeSolutionRelationship(Domainmodel_AlternativeSolutionRelationship valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setAlternativeSolutionRelationship(swigCPtr, Domainmodel_AlternativeSolutionRelationship.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Asks the native object through its own entry point. The same handle is passed to every
		/// is-method, so they all query the same native select.
		/// </summary>
		public bool isApprovalAssignment() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isApprovalAssignment(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Passes the Domainmodel_ApprovalAssignment handle to the native setter, then rethrows any
		/// exception that native code left pending.
		/// </summary>
		public void setApprovalAssignment(Domainmodel_ApprovalAssignment valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setApprovalAssignment(swigCPtr, Domainmodel_ApprovalAssignment.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Returns the native result for this alternative after confirming that no native exception
		/// was recorded during the call.
		/// </summary>
		public bool isAssemblyOccurrenceRelationshipSubstitution() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isAssemblyOccurrenceRelationshipSubstitution(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Both handles go straight to native code. The managed wrapper performs no type or null
		/// check of its own on valueToSet.
		/// </summary>
		public void setAssemblyOccurrenceRelationshipSubstitution(Domainmodel_AssemblyOccurrenceRelationshipSubstitution valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setAssemblyOccurrenceRelationshipSubstitution(swigCPtr, Domainmodel_AssemblyOccurrenceRelationshipSubstitution.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The native bool is returned unchanged. No conversion or caching takes place on the
		/// managed side.
		/// </summary>
		public bool isAssemblyViewRelationshipSubstitution() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isAssemblyViewRelationshipSubstitution(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Selects the native setter by the Domainmodel_AssemblyViewRelationshipSubstitution
		/// parameter type and passes that object's handle.
		/// </summary>
		public void setAssemblyViewRelationshipSubstitution(Domainmodel_AssemblyViewRelationshipSubstitution valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setAssemblyViewRelationshipSubstitution(swigCPtr, Domainmodel_AssemblyViewRelationshipSubstitution.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Queries through this wrapper's raw handle, the same one that getCPtr hands to other
		/// wrappers.
		/// </summary>
		public bool isBreakdown() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isBreakdown(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The Domainmodel_Breakdown handle and this select's handle are the only data passed. The
		/// exception check follows immediately.
		/// </summary>
		public void setBreakdown(Domainmodel_Breakdown valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setBreakdown(swigCPtr, Domainmodel_Breakdown.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Native call first, then the pending-exception check. Swapping the two would return
		/// before a recorded error could be thrown.
		/// </summary>
		public bool isBreakdownElement() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isBreakdownElement(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Forwards the Domainmodel_BreakdownElement handle to native code. Nothing is assigned on
		/// the managed side.
		/// </summary>
		public void setBreakdownElement(Domainmodel_BreakdownElement valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setBreakdownElement(swigCPtr, Domainmodel_BreakdownElement.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The result reflects the native object as it is now, including changes made through any
		/// of the setters in this class.
		/// </summary>
		public bool isBreakdownElementRealization() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isBreakdownElementRealization(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Uses Domainmodel_BreakdownElementRealization.getCPtr to obtain the argument's handle
		/// before the native call.
		/// </summary>
		public void setBreakdownElementRealization(Domainmodel_BreakdownElementRealization valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setBreakdownElementRealization(swigCPtr, Domainmodel_BreakdownElementRealization.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The bool is kept in ret, then released to the caller once the pending-exception slot is
		/// known to be empty.
		/// </summary>
		public bool isBreakdownElementVersion() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isBreakdownElementVersion(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Passes this wrapper's handle and the Domainmodel_BreakdownElementVersion handle. Native
		/// errors become managed exceptions right here.
		/// </summary>
		public void setBreakdownElementVersion(Domainmodel_BreakdownElementVersion valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setBreakdownElementVersion(swigCPtr, Domainmodel_BreakdownElementVersion.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Native query for the BreakdownElementVersionRelationship alternative. No locking takes
		/// place here; only Dispose takes a lock.
		/// </summary>
		public bool isBreakdownElementVersionRelationship() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isBreakdownElementVersionRelationship(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Setter for the Domainmodel_BreakdownElementVersionRelationship alternative. It follows
		/// the same call-then-check sequence as every other setter.
		/// </summary>
		public void setBreakdownElementVersionRelationship(Domainmodel_BreakdownElementVersionRelationship valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setBreakdownElementVersionRelationship(swigCPtr, Domainmodel_BreakdownElementVersionRelationship.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Reads the answer from native code through swigCPtr. The base class's upcast handle is
		/// not involved.
		/// </summary>
		public bool isBreakdownElementView() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isBreakdownElementView(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The Domainmodel_BreakdownElementView wrapper is converted to its handle and passed to
		/// native code without being stored.
		/// </summary>
		public void setBreakdownElementView(Domainmodel_BreakdownElementView valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setBreakdownElementView(swigCPtr, Domainmodel_BreakdownElementView.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Returns the native verdict for this alternative, or throws if native code recorded an
		/// error during the query.
		/// </summary>
		public bool isBreakdownElementViewRelationship() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isBreakdownElementViewRelationship(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Sends the Domainmodel_BreakdownElementViewRelationship handle to the native setter, then
		/// checks for a pending exception.
		/// </summary>
		public void setBreakdownElementViewRelationship(Domainmodel_BreakdownElementViewRelationship valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setBreakdownElementViewRelationship(swigCPtr, Domainmodel_BreakdownElementViewRelationship.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Same call-then-check sequence as the other queries. A pending exception takes precedence
		/// over the returned bool.
		/// </summary>
		public bool isBreakdownVersion() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isBreakdownVersion(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Passes the Domainmodel_BreakdownVersion handle. Once this call returns, no managed
		/// reference to the argument is held here.
		/// </summary>
		public void setBreakdownVersion(Domainmodel_BreakdownVersion valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setBreakdownVersion(swigCPtr, Domainmodel_BreakdownVersion.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Native test, uncached. Each call costs one P/Invoke transition.
		/// </summary>
		public bool isBreakdownVersionAssignment() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isBreakdownVersionAssignment(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Forwards the Domainmodel_BreakdownVersionAssignment handle together with this select's
		/// raw handle.
		/// </summary>
		public void setBreakdownVersionAssignment(Domainmodel_BreakdownVersionAssignment valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setBreakdownVersionAssignment(swigCPtr, Domainmodel_BreakdownVersionAssignment.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The result is taken only from the native entry for BreakdownVersionRelationship; this
		/// class adds no logic of its own.
		/// </summary>
		public bool isBreakdownVersionRelationship() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isBreakdownVersionRelationship(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Any failure of the native setter for Domainmodel_BreakdownVersionRelationship is
		/// rethrown before this method returns.
		/// </summary>
		public void setBreakdownVersionRelationship(Domainmodel_BreakdownVersionRelationship valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setBreakdownVersionRelationship(swigCPtr, Domainmodel_BreakdownVersionRelationship.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Native query for the Certification alternative. The bool is returned only after the
		/// exception slot has been checked.
		/// </summary>
		public bool isCertification() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isCertification(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Domainmodel_Certification.getCPtr supplies the argument's handle, which is passed with
		/// this wrapper's handle to native code.
		/// </summary>
		public void setCertification(Domainmodel_Certification valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setCertification(swigCPtr, Domainmodel_Certification.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Returns the value reported natively. A recorded native error replaces that value with a
		/// thrown exception.
		/// </summary>
		public bool isCertificationAssignment() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isCertificationAssignment(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Passes the Domainmodel_CertificationAssignment handle. The managed wrapper holds no
		/// state that the call could change.
		/// </summary>
		public void setCertificationAssignment(Domainmodel_CertificationAssignment valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setCertificationAssignment(swigCPtr, Domainmodel_CertificationAssignment.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Queries the Class alternative. The pending-exception check must run after the call,
		/// because only the call can set it.
		/// </summary>
		public bool isClass() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isClass(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Sends the Domainmodel_Class handle to native code. Which setter runs is chosen at
		/// compile time by the parameter type.
		/// </summary>
		public void setClass(Domainmodel_Class valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setClass(swigCPtr, Domainmodel_Class.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Result comes straight from the native isClassification entry for this wrapper's handle.
		/// </summary>
		public bool isClassification() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isClassification(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Forwards the Domainmodel_Classification handle, then throws any exception that native
		/// code recorded.
		/// </summary>
		public void setClassification(Domainmodel_Classification valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setClassification(swigCPtr, Domainmodel_Classification.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The is-method keeps the native answer in ret only until the exception check is done.
		/// </summary>
		public bool isCondition() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isCondition(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Passes this select's handle and the Domainmodel_Condition handle. Nothing is written to
		/// fields of this class.
		/// </summary>
		public void setCondition(Domainmodel_Condition valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setCondition(swigCPtr, Domainmodel_Condition.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Native test for ConditionAssignment. Each call crosses into native code again.
		/// </summary>
		public bool isConditionAssignment() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isConditionAssignment(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The Domainmodel_ConditionAssignment handle is obtained through its own getCPtr before
		/// the native setter is called.
		/// </summary>
		public void setConditionAssignment(Domainmodel_ConditionAssignment valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setConditionAssignment(swigCPtr, Domainmodel_ConditionAssignment.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Returns the native bool for the ConfiguredAssemblyEffectivity alternative after the
		/// standard exception check.
		/// </summary>
		public bool isConfiguredAssemblyEffectivity() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isConfiguredAssemblyEffectivity(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Forwards the Domainmodel_ConfiguredAssemblyEffectivity handle. Native errors are
		/// surfaced immediately after the call.
		/// </summary>
		public void setConfiguredAssemblyEffectivity(Domainmodel_ConfiguredAssemblyEffectivity valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setConfiguredAssemblyEffectivity(swigCPtr, Domainmodel_ConfiguredAssemblyEffectivity.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Query through swigCPtr. A zero handle after Dispose is passed on unchanged.
		/// </summary>
		public bool isContract() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isContract(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Passes the Domainmodel_Contract handle to native code. This wrapper keeps no copy of the
		/// argument.
		/// </summary>
		public void setContract(Domainmodel_Contract valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setContract(swigCPtr, Domainmodel_Contract.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The native ContractAssignment test decides the result; the managed side only relays it.
		/// </summary>
		public bool isContractAssignment() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isContractAssignment(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Sends the Domainmodel_ContractAssignment handle, then checks the pending-exception slot.
		/// </summary>
		public void setContractAssignment(Domainmodel_ContractAssignment valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setContractAssignment(swigCPtr, Domainmodel_ContractAssignment.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Returns the native answer for DateAndPersonAssignment, unless an exception recorded
		/// during the call is thrown instead.
		/// </summary>
		public bool isDateAndPersonAssignment() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isDateAndPersonAssignment(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Forwards the Domainmodel_DateAndPersonAssignment handle along with this select's raw
		/// handle.
		/// </summary>
		public void setDateAndPersonAssignment(Domainmodel_DateAndPersonAssignment valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setDateAndPersonAssignment(swigCPtr, Domainmodel_DateAndPersonAssignment.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Uncached native query. The returned bool reflects the object's state at this moment
		/// only.
		/// </summary>
		public bool isDateTimeAssignment() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isDateTimeAssignment(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The Domainmodel_DateTimeAssignment wrapper is reduced to its handle and passed on;
		/// nothing else is sent.
		/// </summary>
		public void setDateTimeAssignment(Domainmodel_DateTimeAssignment valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setDateTimeAssignment(swigCPtr, Domainmodel_DateTimeAssignment.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Asks native code about the Datum alternative using this wrapper's raw handle.
		/// </summary>
		public bool isDatum() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isDatum(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Passes the Domainmodel_Datum handle to the native setter. Errors are rethrown before the
		/// method returns.
		/// </summary>
		public void setDatum(Domainmodel_Datum valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setDatum(swigCPtr, Domainmodel_Datum.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The DatumSystem query follows the same call, check and return order as every other
		/// is-method in this class.
		/// </summary>
		public bool isDatumSystem() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isDatumSystem(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Sends this select's handle and the Domainmodel_DatumSystem handle to native code.
		/// </summary>
		public void setDatumSystem(Domainmodel_DatumSystem valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setDatumSystem(swigCPtr, Domainmodel_DatumSystem.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Result for the DeltaChangeRelationship alternative, relayed from native code without
		/// conversion.
		/// </summary>
		public bool isDeltaChangeRelationship() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isDeltaChangeRelationship(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Forwards the Domainmodel_DeltaChangeRelationship handle. Native failures surface here as
		/// managed exceptions.
		/// </summary>
		public void setDeltaChangeRelationship(Domainmodel_DeltaChangeRelationship valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setDeltaChangeRelationship(swigCPtr, Domainmodel_DeltaChangeRelationship.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Native query for Descriptor. The value is held in ret until the exception check has
		/// passed.
		/// </summary>
		public bool isDescriptor() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isDescriptor(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Passes the Domainmodel_Descriptor handle. No managed field is touched.
		/// </summary>
		public void setDescriptor(Domainmodel_Descriptor valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setDescriptor(swigCPtr, Domainmodel_Descriptor.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Returns what the native DescriptorRelationship entry reports for this select.
		/// </summary>
		public bool isDescriptorRelationship() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isDescriptorRelationship(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The Domainmodel_DescriptorRelationship handle goes to native code together with
		/// swigCPtr.
		/// </summary>
		public void setDescriptorRelationship(Domainmodel_DescriptorRelationship valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setDescriptorRelationship(swigCPtr, Domainmodel_DescriptorRelationship.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Document test forwarded to native code. The check afterwards turns a recorded native
		/// error into a thrown exception.
		/// </summary>
		public bool isDocument() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isDocument(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Passes the Domainmodel_Document handle to the native setter, then checks for a pending
		/// exception.
		/// </summary>
		public void setDocument(Domainmodel_Document valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setDocument(swigCPtr, Domainmodel_Document.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Uncached native query for DocumentAssignment, using this wrapper's unconverted handle.
		/// </summary>
		public bool isDocumentAssignment() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isDocumentAssignment(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Forwards the Domainmodel_DocumentAssignment handle. No reference to valueToSet is
		/// stored.
		/// </summary>
		public void setDocumentAssignment(Domainmodel_DocumentAssignment valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setDocumentAssignment(swigCPtr, Domainmodel_DocumentAssignment.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The native DocumentDefinition test alone decides the result.
		/// </summary>
		public bool isDocumentDefinition() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isDocumentDefinition(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Sends the Domainmodel_DocumentDefinition handle with this select's handle to native
		/// code.
		/// </summary>
		public void setDocumentDefinition(Domainmodel_DocumentDefinition valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setDocumentDefinition(swigCPtr, Domainmodel_DocumentDefinition.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Returns the relayed native bool once no exception is pending.
		/// </summary>
		public bool isDocumentDefinitionRelationship() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isDocumentDefinitionRelationship(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Passes the Domainmodel_DocumentDefinitionRelationship handle. Native errors are rethrown
		/// immediately.
		/// </summary>
		public void setDocumentDefinitionRelationship(Domainmodel_DocumentDefinitionRelationship valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setDocumentDefinitionRelationship(swigCPtr, Domainmodel_DocumentDefinitionRelationship.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Query for the DocumentVersion alternative. Each call is a fresh P/Invoke call.
		/// </summary>
		public bool isDocumentVersion() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isDocumentVersion(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Forwards the Domainmodel_DocumentVersion handle to the native setter.
		/// </summary>
		public void setDocumentVersion(Domainmodel_DocumentVersion valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setDocumentVersion(swigCPtr, Domainmodel_DocumentVersion.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Returns the native answer for DocumentVersionRelationship after the exception check.
		/// </summary>
		public bool isDocumentVersionRelationship() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isDocumentVersionRelationship(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Sends the Domainmodel_DocumentVersionRelationship handle. This class keeps no managed
		/// copy of the value.
		/// </summary>
		public void setDocumentVersionRelationship(Domainmodel_DocumentVersionRelationship valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setDocumentVersionRelationship(swigCPtr, Domainmodel_DocumentVersionRelationship.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Native Effectivity test through swigCPtr. A pending native exception overrides the
		/// result.
		/// </summary>
		public bool isEffectivity() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isEffectivity(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Passes the Domainmodel_Effectivity handle, then surfaces any native error.
		/// </summary>
		public void setEffectivity(Domainmodel_Effectivity valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setEffectivity(swigCPtr, Domainmodel_Effectivity.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The EffectivityAssignment result comes only from native code and is not cached.
		/// </summary>
		public bool isEffectivityAssignment() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isEffectivityAssignment(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Forwards the Domainmodel_EffectivityAssignment handle with this wrapper's raw handle.
		/// </summary>
		public void setEffectivityAssignment(Domainmodel_EffectivityAssignment valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setEffectivityAssignment(swigCPtr, Domainmodel_EffectivityAssignment.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Relays the native EffectivityRelationship verdict, after the standard check.
		/// </summary>
		public bool isEffectivityRelationship() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isEffectivityRelationship(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Passes the Domainmodel_EffectivityRelationship handle to native code. No managed state
		/// changes.
		/// </summary>
		public void setEffectivityRelationship(Domainmodel_EffectivityRelationship valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setEffectivityRelationship(swigCPtr, Domainmodel_EffectivityRelationship.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Native query for Envelope. The bool sits in ret until the pending-exception check
		/// clears.
		/// </summary>
		public bool isEnvelope() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isEnvelope(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Sends the Domainmodel_Envelope handle. Errors recorded natively are thrown before
		/// returning.
		/// </summary>
		public void setEnvelope(Domainmodel_Envelope valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setEnvelope(swigCPtr, Domainmodel_Envelope.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Returns the native answer for EventAssignment, using the unconverted handle held in
		/// swigCPtr.
		/// </summary>
		public bool isEventAssignment() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isEventAssignment(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Forwards the Domainmodel_EventAssignment handle to the native setter.
		/// </summary>
		public void setEventAssignment(Domainmodel_EventAssignment valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setEventAssignment(swigCPtr, Domainmodel_EventAssignment.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// ExternalClassSystem test relayed from native code; nothing is remembered between calls.
		/// </summary>
		public bool isExternalClassSystem() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isExternalClassSystem(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Passes the Domainmodel_ExternalClassSystem handle together with this select's handle.
		/// </summary>
		public void setExternalClassSystem(Domainmodel_ExternalClassSystem valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setExternalClassSystem(swigCPtr, Domainmodel_ExternalClassSystem.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Returns the native result for ExternalOwlClass once no exception is pending.
		/// </summary>
		public bool isExternalOwlClass() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isExternalOwlClass(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Sends the Domainmodel_ExternalOwlClass handle, then rethrows any recorded native
		/// exception.
		/// </summary>
		public void setExternalOwlClass(Domainmodel_ExternalOwlClass valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setExternalOwlClass(swigCPtr, Domainmodel_ExternalOwlClass.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Native File query. The only input is this wrapper's handle.
		/// </summary>
		public bool isFile() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isFile(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Forwards the Domainmodel_File handle. This wrapper does not hold on to the argument.
		/// </summary>
		public void setFile(Domainmodel_File valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setFile(swigCPtr, Domainmodel_File.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Relays the FileRelationship answer from native code after the exception check.
		/// </summary>
		public bool isFileRelationship() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isFileRelationship(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Passes the Domainmodel_FileRelationship handle to the native setter.
		/// </summary>
		public void setFileRelationship(Domainmodel_FileRelationship valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setFileRelationship(swigCPtr, Domainmodel_FileRelationship.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// GeometricDimension test, uncached, through swigCPtr.
		/// </summary>
		public bool isGeometricDimension() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isGeometricDimension(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Sends the Domainmodel_GeometricDimension handle. Native failures become exceptions here.
		/// </summary>
		public void setGeometricDimension(Domainmodel_GeometricDimension valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setGeometricDimension(swigCPtr, Domainmodel_GeometricDimension.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Returns the native verdict for GeometricTolerance unless an exception is pending.
		/// </summary>
		public bool isGeometricTolerance() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isGeometricTolerance(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Forwards the Domainmodel_GeometricTolerance handle with this select's raw handle.
		/// </summary>
		public void setGeometricTolerance(Domainmodel_GeometricTolerance valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setGeometricTolerance(swigCPtr, Domainmodel_GeometricTolerance.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Identifier query. The value from native code is returned unchanged.
		/// </summary>
		public bool isIdentifier() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isIdentifier(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Passes the Domainmodel_Identifier handle. Nothing on the managed side is updated.
		/// </summary>
		public void setIdentifier(Domainmodel_Identifier valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setIdentifier(swigCPtr, Domainmodel_Identifier.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Native IdentifierRelationship test, followed by the pending-exception check.
		/// </summary>
		public bool isIdentifierRelationship() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isIdentifierRelationship(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Sends the Domainmodel_IdentifierRelationship handle to native code, then checks for
		/// errors.
		/// </summary>
		public void setIdentifierRelationship(Domainmodel_IdentifierRelationship valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setIdentifierRelationship(swigCPtr, Domainmodel_IdentifierRelationship.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Returns what native code reports for IndividualAssemblyRelationship on this handle.
		/// </summary>
		public bool isIndividualAssemblyRelationship() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isIndividualAssemblyRelationship(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Forwards the Domainmodel_IndividualAssemblyRelationship handle. No managed reference is
		/// retained.
		/// </summary>
		public void setIndividualAssemblyRelationship(Domainmodel_IndividualAssemblyRelationship valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setIndividualAssemblyRelationship(swigCPtr, Domainmodel_IndividualAssemblyRelationship.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// IndividualPart query relayed from native code. Each call is a new native call.
		/// </summary>
		public bool isIndividualPart() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isIndividualPart(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Passes the Domainmodel_IndividualPart handle along with swigCPtr.
		/// </summary>
		public void setIndividualPart(Domainmodel_IndividualPart valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setIndividualPart(swigCPtr, Domainmodel_IndividualPart.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Returns the native result for IndividualPartVersion after confirming that no exception
		/// is pending.
		/// </summary>
		public bool isIndividualPartVersion() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isIndividualPartVersion(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Sends the Domainmodel_IndividualPartVersion handle to the native setter.
		/// </summary>
		public void setIndividualPartVersion(Domainmodel_IndividualPartVersion valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setIndividualPartVersion(swigCPtr, Domainmodel_IndividualPartVersion.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Native IndividualPartVersionRelationship test. ret is discarded if an exception was
		/// recorded.
		/// </summary>
		public bool isIndividualPartVersionRelationship() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isIndividualPartVersionRelationship(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Forwards the Domainmodel_IndividualPartVersionRelationship handle, then rethrows any
		/// native error.
		/// </summary>
		public void setIndividualPartVersionRelationship(Domainmodel_IndividualPartVersionRelationship valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setIndividualPartVersionRelationship(swigCPtr, Domainmodel_IndividualPartVersionRelationship.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// IndividualPartView answer comes only from native code.
		/// </summary>
		public bool isIndividualPartView() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isIndividualPartView(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Passes the Domainmodel_IndividualPartView handle. This class's fields stay unchanged.
		/// </summary>
		public void setIndividualPartView(Domainmodel_IndividualPartView valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setIndividualPartView(swigCPtr, Domainmodel_IndividualPartView.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Relays the native verdict for IndividualPartViewRelationship.
		/// </summary>
		public bool isIndividualPartViewRelationship() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isIndividualPartViewRelationship(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Sends the Domainmodel_IndividualPartViewRelationship handle with this wrapper's
		/// unconverted handle.
		/// </summary>
		public void setIndividualPartViewRelationship(Domainmodel_IndividualPartViewRelationship valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setIndividualPartViewRelationship(swigCPtr, Domainmodel_IndividualPartViewRelationship.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// InformationUsageRight query through swigCPtr, uncached.
		/// </summary>
		public bool isInformationUsageRight() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isInformationUsageRight(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Forwards the Domainmodel_InformationUsageRight handle to native code.
		/// </summary>
		public void setInformationUsageRight(Domainmodel_InformationUsageRight valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setInformationUsageRight(swigCPtr, Domainmodel_InformationUsageRight.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Returns the native answer for InformationUsageRightAssignment once the exception slot is
		/// clear.
		/// </summary>
		public bool isInformationUsageRightAssignment() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isInformationUsageRightAssignment(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Passes the Domainmodel_InformationUsageRightAssignment handle, then surfaces any
		/// recorded error.
		/// </summary>
		public void setInformationUsageRightAssignment(Domainmodel_InformationUsageRightAssignment valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setInformationUsageRightAssignment(swigCPtr, Domainmodel_InformationUsageRightAssignment.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Native InZone test. The bool is relayed without change.
		/// </summary>
		public bool isInZone() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isInZone(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Sends the Domainmodel_InZone handle. No managed copy of the argument is kept.
		/// </summary>
		public void setInZone(Domainmodel_InZone valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setInZone(swigCPtr, Domainmodel_InZone.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// MaterialIdentification result read from native code for this handle.
		/// </summary>
		public bool isMaterialIdentification() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isMaterialIdentification(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Forwards the Domainmodel_MaterialIdentification handle to the native setter.
		/// </summary>
		public void setMaterialIdentification(Domainmodel_MaterialIdentification valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setMaterialIdentification(swigCPtr, Domainmodel_MaterialIdentification.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Returns the native verdict for MaterialPropertyAssignment after the standard check.
		/// </summary>
		public bool isMaterialPropertyAssignment() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isMaterialPropertyAssignment(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Passes the Domainmodel_MaterialPropertyAssignment handle. Native errors are rethrown
		/// here.
		/// </summary>
		public void setMaterialPropertyAssignment(Domainmodel_MaterialPropertyAssignment valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setMaterialPropertyAssignment(swigCPtr, Domainmodel_MaterialPropertyAssignment.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Message query relayed from native code; a pending exception takes precedence.
		/// </summary>
		public bool isMessage() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isMessage(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Sends the Domainmodel_Message handle together with this select's handle.
		/// </summary>
		public void setMessage(Domainmodel_Message valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setMessage(swigCPtr, Domainmodel_Message.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Native ModelPropertyAssignment test, uncached.
		/// </summary>
		public bool isModelPropertyAssignment() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isModelPropertyAssignment(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Forwards the Domainmodel_ModelPropertyAssignment handle, then checks for a pending
		/// exception.
		/// </summary>
		public void setModelPropertyAssignment(Domainmodel_ModelPropertyAssignment valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setModelPropertyAssignment(swigCPtr, Domainmodel_ModelPropertyAssignment.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Returns the native answer for Observation using swigCPtr.
		/// </summary>
		public bool isObservation() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isObservation(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Passes the Domainmodel_Observation handle. Nothing is assigned on the managed side.
		/// </summary>
		public void setObservation(Domainmodel_Observation valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setObservation(swigCPtr, Domainmodel_Observation.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// ObservationAssignment verdict relayed after the exception check.
		/// </summary>
		public bool isObservationAssignment() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isObservationAssignment(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Sends the Domainmodel_ObservationAssignment handle to native code.
		/// </summary>
		public void setObservationAssignment(Domainmodel_ObservationAssignment valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setObservationAssignment(swigCPtr, Domainmodel_ObservationAssignment.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Native ObservationConsequence query. ret survives only if no error is pending.
		/// </summary>
		public bool isObservationConsequence() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isObservationConsequence(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Forwards the Domainmodel_ObservationConsequence handle with this wrapper's raw handle.
		/// </summary>
		public void setObservationConsequence(Domainmodel_ObservationConsequence valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setObservationConsequence(swigCPtr, Domainmodel_ObservationConsequence.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Returns the native result for Occurrence.
		/// </summary>
		public bool isOccurrence() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isOccurrence(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Passes the Domainmodel_Occurrence handle, then throws any exception native code
		/// recorded.
		/// </summary>
		public void setOccurrence(Domainmodel_Occurrence valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setOccurrence(swigCPtr, Domainmodel_Occurrence.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// OccurrenceRelationship test through swigCPtr; the answer is not cached.
		/// </summary>
		public bool isOccurrenceRelationship() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isOccurrenceRelationship(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Sends the Domainmodel_OccurrenceRelationship handle. This class keeps no reference to
		/// it.
		/// </summary>
		public void setOccurrenceRelationship(Domainmodel_OccurrenceRelationship valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setOccurrenceRelationship(swigCPtr, Domainmodel_OccurrenceRelationship.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Relays the native verdict for OrganizationOrPersonInOrganizationAssignment.
		/// </summary>
		public bool isOrganizationOrPersonInOrganizationAssignment() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isOrganizationOrPersonInOrganizationAssignment(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Forwards the Domainmodel_OrganizationOrPersonInOrganizationAssignment handle to native
		/// code.
		/// </summary>
		public void setOrganizationOrPersonInOrganizationAssignment(Domainmodel_OrganizationOrPersonInOrganizationAssignment valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setOrganizationOrPersonInOrganizationAssignment(swigCPtr, Domainmodel_OrganizationOrPersonInOrganizationAssignment.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Part query. The native bool is returned unless an exception is pending.
		/// </summary>
		public bool isPart() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isPart(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Passes the Domainmodel_Part handle. Native failures surface immediately.
		/// </summary>
		public void setPart(Domainmodel_Part valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setPart(swigCPtr, Domainmodel_Part.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Native PartRelationship test for this wrapper's handle.
		/// </summary>
		public bool isPartRelationship() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isPartRelationship(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Sends the Domainmodel_PartRelationship handle with swigCPtr to the native setter.
		/// </summary>
		public void setPartRelationship(Domainmodel_PartRelationship valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setPartRelationship(swigCPtr, Domainmodel_PartRelationship.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Returns the native answer for PartVersion after the standard check.
		/// </summary>
		public bool isPartVersion() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isPartVersion(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Forwards the Domainmodel_PartVersion handle. No managed state changes.
		/// </summary>
		public void setPartVersion(Domainmodel_PartVersion valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setPartVersion(swigCPtr, Domainmodel_PartVersion.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// PartVersionRelationship result relayed from native code, uncached.
		/// </summary>
		public bool isPartVersionRelationship() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isPartVersionRelationship(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Passes the Domainmodel_PartVersionRelationship handle, then checks the pending-exception
		/// slot.
		/// </summary>
		public void setPartVersionRelationship(Domainmodel_PartVersionRelationship valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setPartVersionRelationship(swigCPtr, Domainmodel_PartVersionRelationship.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Native PartView query through the unconverted handle.
		/// </summary>
		public bool isPartView() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isPartView(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Sends the Domainmodel_PartView handle to native code.
		/// </summary>
		public void setPartView(Domainmodel_PartView valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setPartView(swigCPtr, Domainmodel_PartView.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Returns the native verdict for PartViewRelationship once no exception is pending.
		/// </summary>
		public bool isPartViewRelationship() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isPartViewRelationship(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Forwards the Domainmodel_PartViewRelationship handle. The argument is not retained here.
		/// </summary>
		public void setPartViewRelationship(Domainmodel_PartViewRelationship valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setPartViewRelationship(swigCPtr, Domainmodel_PartViewRelationship.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// PersonInOrganization test relayed from native code.
		/// </summary>
		public bool isPersonInOrganization() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isPersonInOrganization(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Passes the Domainmodel_PersonInOrganization handle together with this select's handle.
		/// </summary>
		public void setPersonInOrganization(Domainmodel_PersonInOrganization valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setPersonInOrganization(swigCPtr, Domainmodel_PersonInOrganization.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Returns the native answer for ProcessOperationDefinitionRelationship.
		/// </summary>
		public bool isProcessOperationDefinitionRelationship() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isProcessOperationDefinitionRelationship(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Sends the Domainmodel_ProcessOperationDefinitionRelationship handle, then rethrows any
		/// recorded error.
		/// </summary>
		public void setProcessOperationDefinitionRelationship(Domainmodel_ProcessOperationDefinitionRelationship valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setProcessOperationDefinitionRelationship(swigCPtr, Domainmodel_ProcessOperationDefinitionRelationship.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Native ProcessOperationResourceAssignment query. The result is not cached.
		/// </summary>
		public bool isProcessOperationResourceAssignment() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isProcessOperationResourceAssignment(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Forwards the Domainmodel_ProcessOperationResourceAssignment handle to the native setter.
		/// </summary>
		public void setProcessOperationResourceAssignment(Domainmodel_ProcessOperationResourceAssignment valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setProcessOperationResourceAssignment(swigCPtr, Domainmodel_ProcessOperationResourceAssignment.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// ProcessPlan verdict read through swigCPtr and checked for a pending exception.
		/// </summary>
		public bool isProcessPlan() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isProcessPlan(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Passes the Domainmodel_ProcessPlan handle. Nothing is stored on the managed side.
		/// </summary>
		public void setProcessPlan(Domainmodel_ProcessPlan valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setProcessPlan(swigCPtr, Domainmodel_ProcessPlan.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Returns the native result for ProcessPlanRelationship.
		/// </summary>
		public bool isProcessPlanRelationship() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isProcessPlanRelationship(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Sends the Domainmodel_ProcessPlanRelationship handle to native code, then checks for
		/// errors.
		/// </summary>
		public void setProcessPlanRelationship(Domainmodel_ProcessPlanRelationship valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setProcessPlanRelationship(swigCPtr, Domainmodel_ProcessPlanRelationship.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Native ProductClass test; a pending exception replaces the bool.
		/// </summary>
		public bool isProductClass() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isProductClass(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Forwards the Domainmodel_ProductClass handle with this wrapper's raw handle.
		/// </summary>
		public void setProductClass(Domainmodel_ProductClass valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setProductClass(swigCPtr, Domainmodel_ProductClass.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// ProductClassRelationship answer relayed from native code.
		/// </summary>
		public bool isProductClassRelationship() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isProductClassRelationship(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Passes the Domainmodel_ProductClassRelationship handle. Errors surface right after the
		/// call.
		/// </summary>
		public void setProductClassRelationship(Domainmodel_ProductClassRelationship valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setProductClassRelationship(swigCPtr, Domainmodel_ProductClassRelationship.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Returns the native verdict for ProductConfiguration, uncached.
		/// </summary>
		public bool isProductConfiguration() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isProductConfiguration(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Sends the Domainmodel_ProductConfiguration handle to the native setter.
		/// </summary>
		public void setProductConfiguration(Domainmodel_ProductConfiguration valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setProductConfiguration(swigCPtr, Domainmodel_ProductConfiguration.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Native ProductConfigurationRelationship query through swigCPtr.
		/// </summary>
		public bool isProductConfigurationRelationship() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isProductConfigurationRelationship(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Forwards the Domainmodel_ProductConfigurationRelationship handle. No managed reference
		/// is kept.
		/// </summary>
		public void setProductConfigurationRelationship(Domainmodel_ProductConfigurationRelationship valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setProductConfigurationRelationship(swigCPtr, Domainmodel_ProductConfigurationRelationship.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Project result read from native code after the standard check.
		/// </summary>
		public bool isProject() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isProject(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Passes the Domainmodel_Project handle together with this select's handle.
		/// </summary>
		public void setProject(Domainmodel_Project valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setProject(swigCPtr, Domainmodel_Project.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Returns the native answer for ProjectAssignment.
		/// </summary>
		public bool isProjectAssignment() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isProjectAssignment(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Sends the Domainmodel_ProjectAssignment handle, then rethrows any native error.
		/// </summary>
		public void setProjectAssignment(Domainmodel_ProjectAssignment valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setProjectAssignment(swigCPtr, Domainmodel_ProjectAssignment.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Native PropertyDefinition test; each call is a fresh P/Invoke call.
		/// </summary>
		public bool isPropertyDefinition() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isPropertyDefinition(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Forwards the Domainmodel_PropertyDefinition handle to native code.
		/// </summary>
		public void setPropertyDefinition(Domainmodel_PropertyDefinition valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setPropertyDefinition(swigCPtr, Domainmodel_PropertyDefinition.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// PropertyDefinitionAssignment verdict relayed once no exception is pending.
		/// </summary>
		public bool isPropertyDefinitionAssignment() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isPropertyDefinitionAssignment(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Passes the Domainmodel_PropertyDefinitionAssignment handle. The managed state is
		/// untouched.
		/// </summary>
		public void setPropertyDefinitionAssignment(Domainmodel_PropertyDefinitionAssignment valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setPropertyDefinitionAssignment(swigCPtr, Domainmodel_PropertyDefinitionAssignment.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Returns the native result for PropertyDefinitionRelationship.
		/// </summary>
		public bool isPropertyDefinitionRelationship() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isPropertyDefinitionRelationship(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Sends the Domainmodel_PropertyDefinitionRelationship handle with swigCPtr.
		/// </summary>
		public void setPropertyDefinitionRelationship(Domainmodel_PropertyDefinitionRelationship valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setPropertyDefinitionRelationship(swigCPtr, Domainmodel_PropertyDefinitionRelationship.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Native PropertyValue query; the bool is returned unchanged.
		/// </summary>
		public bool isPropertyValue() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isPropertyValue(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Forwards the Domainmodel_PropertyValue handle, then checks the pending-exception slot.
		/// </summary>
		public void setPropertyValue(Domainmodel_PropertyValue valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setPropertyValue(swigCPtr, Domainmodel_PropertyValue.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Returns the native answer for PropertyValueAssignment through the unconverted handle.
		/// </summary>
		public bool isPropertyValueAssignment() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isPropertyValueAssignment(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Passes the Domainmodel_PropertyValueAssignment handle to the native setter.
		/// </summary>
		public void setPropertyValueAssignment(Domainmodel_PropertyValueAssignment valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setPropertyValueAssignment(swigCPtr, Domainmodel_PropertyValueAssignment.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// PropertyValueRelationship test relayed from native code, uncached.
		/// </summary>
		public bool isPropertyValueRelationship() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isPropertyValueRelationship(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Sends the Domainmodel_PropertyValueRelationship handle. This class keeps no reference to
		/// the argument.
		/// </summary>
		public void setPropertyValueRelationship(Domainmodel_PropertyValueRelationship valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setPropertyValueRelationship(swigCPtr, Domainmodel_PropertyValueRelationship.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Native Proxy query; ret is dropped if an exception was recorded.
		/// </summary>
		public bool isProxy() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isProxy(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Forwards the Domainmodel_Proxy handle with this select's handle.
		/// </summary>
		public void setProxy(Domainmodel_Proxy valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setProxy(swigCPtr, Domainmodel_Proxy.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Returns the native verdict for Representation.
		/// </summary>
		public bool isRepresentation() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isRepresentation(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Passes the Domainmodel_Representation handle, then surfaces any native error.
		/// </summary>
		public void setRepresentation(Domainmodel_Representation valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setRepresentation(swigCPtr, Domainmodel_Representation.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Requirement result read through swigCPtr.
		/// </summary>
		public bool isRequirement() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isRequirement(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Sends the Domainmodel_Requirement handle to native code. No managed field changes.
		/// </summary>
		public void setRequirement(Domainmodel_Requirement valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setRequirement(swigCPtr, Domainmodel_Requirement.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Native RequirementAssignment test after which the exception check runs.
		/// </summary>
		public bool isRequirementAssignment() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isRequirementAssignment(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Forwards the Domainmodel_RequirementAssignment handle to the native setter.
		/// </summary>
		public void setRequirementAssignment(Domainmodel_RequirementAssignment valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setRequirementAssignment(swigCPtr, Domainmodel_RequirementAssignment.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Returns the native answer for RequirementSource, uncached.
		/// </summary>
		public bool isRequirementSource() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isRequirementSource(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Passes the Domainmodel_RequirementSource handle together with this wrapper's raw handle.
		/// </summary>
		public void setRequirementSource(Domainmodel_RequirementSource valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setRequirementSource(swigCPtr, Domainmodel_RequirementSource.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// RequirementVersion verdict relayed from native code.
		/// </summary>
		public bool isRequirementVersion() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isRequirementVersion(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Sends the Domainmodel_RequirementVersion handle, then rethrows any recorded exception.
		/// </summary>
		public void setRequirementVersion(Domainmodel_RequirementVersion valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setRequirementVersion(swigCPtr, Domainmodel_RequirementVersion.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Native RequirementVersionRelationship query for this handle.
		/// </summary>
		public bool isRequirementVersionRelationship() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isRequirementVersionRelationship(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Forwards the Domainmodel_RequirementVersionRelationship handle. The argument is not
		/// retained.
		/// </summary>
		public void setRequirementVersionRelationship(Domainmodel_RequirementVersionRelationship valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setRequirementVersionRelationship(swigCPtr, Domainmodel_RequirementVersionRelationship.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Returns the native result for RequirementView after the standard check.
		/// </summary>
		public bool isRequirementView() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isRequirementView(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Passes the Domainmodel_RequirementView handle to native code.
		/// </summary>
		public void setRequirementView(Domainmodel_RequirementView valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setRequirementView(swigCPtr, Domainmodel_RequirementView.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// RequirementViewRelationship test through swigCPtr; a pending exception overrides it.
		/// </summary>
		public bool isRequirementViewRelationship() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isRequirementViewRelationship(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Sends the Domainmodel_RequirementViewRelationship handle with this select's handle.
		/// </summary>
		public void setRequirementViewRelationship(Domainmodel_RequirementViewRelationship valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setRequirementViewRelationship(swigCPtr, Domainmodel_RequirementViewRelationship.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Native SecurityClassification query, relayed unchanged.
		/// </summary>
		public bool isSecurityClassification() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isSecurityClassification(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Forwards the Domainmodel_SecurityClassification handle, then checks for errors.
		/// </summary>
		public void setSecurityClassification(Domainmodel_SecurityClassification valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setSecurityClassification(swigCPtr, Domainmodel_SecurityClassification.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Returns the native answer for SecurityClassificationAssignment.
		/// </summary>
		public bool isSecurityClassificationAssignment() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isSecurityClassificationAssignment(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Passes the Domainmodel_SecurityClassificationAssignment handle. Managed state stays as
		/// it was.
		/// </summary>
		public void setSecurityClassificationAssignment(Domainmodel_SecurityClassificationAssignment valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setSecurityClassificationAssignment(swigCPtr, Domainmodel_SecurityClassificationAssignment.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Specification verdict read from native code, uncached.
		/// </summary>
		public bool isSpecification() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isSpecification(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Sends the Domainmodel_Specification handle to the native setter.
		/// </summary>
		public void setSpecification(Domainmodel_Specification valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setSpecification(swigCPtr, Domainmodel_Specification.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Native SpecificationAssignment test followed by the pending-exception check.
		/// </summary>
		public bool isSpecificationAssignment() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isSpecificationAssignment(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Forwards the Domainmodel_SpecificationAssignment handle with swigCPtr.
		/// </summary>
		public void setSpecificationAssignment(Domainmodel_SpecificationAssignment valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setSpecificationAssignment(swigCPtr, Domainmodel_SpecificationAssignment.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Returns the native result for SpecificationCategory.
		/// </summary>
		public bool isSpecificationCategory() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isSpecificationCategory(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Passes the Domainmodel_SpecificationCategory handle, then rethrows any native error.
		/// </summary>
		public void setSpecificationCategory(Domainmodel_SpecificationCategory valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setSpecificationCategory(swigCPtr, Domainmodel_SpecificationCategory.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// SpecificationCategoryAssignment answer relayed through the unconverted handle.
		/// </summary>
		public bool isSpecificationCategoryAssignment() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isSpecificationCategoryAssignment(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Sends the Domainmodel_SpecificationCategoryAssignment handle. No managed copy is kept.
		/// </summary>
		public void setSpecificationCategoryAssignment(Domainmodel_SpecificationCategoryAssignment valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setSpecificationCategoryAssignment(swigCPtr, Domainmodel_SpecificationCategoryAssignment.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Native SpecificationConditionAssignment query; ret is returned only when no error is
		/// pending.
		/// </summary>
		public bool isSpecificationConditionAssignment() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isSpecificationConditionAssignment(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Forwards the Domainmodel_SpecificationConditionAssignment handle to native code.
		/// </summary>
		public void setSpecificationConditionAssignment(Domainmodel_SpecificationConditionAssignment valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setSpecificationConditionAssignment(swigCPtr, Domainmodel_SpecificationConditionAssignment.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Returns the native verdict for SpecificationInclusion.
		/// </summary>
		public bool isSpecificationInclusion() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isSpecificationInclusion(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Passes the Domainmodel_SpecificationInclusion handle together with this select's handle.
		/// </summary>
		public void setSpecificationInclusion(Domainmodel_SpecificationInclusion valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setSpecificationInclusion(swigCPtr, Domainmodel_SpecificationInclusion.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// SpecificationInclusionAssignment test relayed from native code, uncached.
		/// </summary>
		public bool isSpecificationInclusionAssignment() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isSpecificationInclusionAssignment(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Sends the Domainmodel_SpecificationInclusionAssignment handle, then checks the exception
		/// slot.
		/// </summary>
		public void setSpecificationInclusionAssignment(Domainmodel_SpecificationInclusionAssignment valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setSpecificationInclusionAssignment(swigCPtr, Domainmodel_SpecificationInclusionAssignment.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Native StyledModel query through swigCPtr.
		/// </summary>
		public bool isStyledModel() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isStyledModel(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Forwards the Domainmodel_StyledModel handle. Nothing is assigned on the managed side.
		/// </summary>
		public void setStyledModel(Domainmodel_StyledModel valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setStyledModel(swigCPtr, Domainmodel_StyledModel.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Returns the native answer for TimeIntervalAssignment.
		/// </summary>
		public bool isTimeIntervalAssignment() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isTimeIntervalAssignment(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Passes the Domainmodel_TimeIntervalAssignment handle to the native setter.
		/// </summary>
		public void setTimeIntervalAssignment(Domainmodel_TimeIntervalAssignment valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setTimeIntervalAssignment(swigCPtr, Domainmodel_TimeIntervalAssignment.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// ViewContext verdict relayed after the standard check.
		/// </summary>
		public bool isViewContext() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isViewContext(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Sends the Domainmodel_ViewContext handle, then surfaces any recorded error.
		/// </summary>
		public void setViewContext(Domainmodel_ViewContext valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setViewContext(swigCPtr, Domainmodel_ViewContext.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Native ViewOccurrenceRelationship test; each call crosses into native code again.
		/// </summary>
		public bool isViewOccurrenceRelationship() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isViewOccurrenceRelationship(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Forwards the Domainmodel_ViewOccurrenceRelationship handle with this wrapper's raw
		/// handle.
		/// </summary>
		public void setViewOccurrenceRelationship(Domainmodel_ViewOccurrenceRelationship valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setViewOccurrenceRelationship(swigCPtr, Domainmodel_ViewOccurrenceRelationship.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Returns the native result for WorkOrder.
		/// </summary>
		public bool isWorkOrder() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isWorkOrder(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Passes the Domainmodel_WorkOrder handle. This class holds no reference to it afterwards.
		/// </summary>
		public void setWorkOrder(Domainmodel_WorkOrder valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setWorkOrder(swigCPtr, Domainmodel_WorkOrder.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// WorkOrderAssignment answer read through swigCPtr.
		/// </summary>
		public bool isWorkOrderAssignment() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isWorkOrderAssignment(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Sends the Domainmodel_WorkOrderAssignment handle to native code, then checks for errors.
		/// </summary>
		public void setWorkOrderAssignment(Domainmodel_WorkOrderAssignment valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setWorkOrderAssignment(swigCPtr, Domainmodel_WorkOrderAssignment.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Native WorkOrderRelationship query, relayed unchanged.
		/// </summary>
		public bool isWorkOrderRelationship() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isWorkOrderRelationship(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Forwards the Domainmodel_WorkOrderRelationship handle to the native setter.
		/// </summary>
		public void setWorkOrderRelationship(Domainmodel_WorkOrderRelationship valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setWorkOrderRelationship(swigCPtr, Domainmodel_WorkOrderRelationship.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Returns the native verdict for WorkRequest once no exception is pending.
		/// </summary>
		public bool isWorkRequest() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isWorkRequest(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Passes the Domainmodel_WorkRequest handle together with this select's handle.
		/// </summary>
		public void setWorkRequest(Domainmodel_WorkRequest valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setWorkRequest(swigCPtr, Domainmodel_WorkRequest.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// WorkRequestAssignment test relayed from native code, uncached.
		/// </summary>
		public bool isWorkRequestAssignment() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isWorkRequestAssignment(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Sends the Domainmodel_WorkRequestAssignment handle, then rethrows any native error.
		/// </summary>
		public void setWorkRequestAssignment(Domainmodel_WorkRequestAssignment valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setWorkRequestAssignment(swigCPtr, Domainmodel_WorkRequestAssignment.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Native WorkRequestRelationship query through the unconverted handle.
		/// </summary>
		public bool isWorkRequestRelationship() {
			bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_isWorkRequestRelationship(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Forwards the Domainmodel_WorkRequestRelationship handle, with the same call-then-check
		/// order as every setter above.
		/// </summary>
		public void setWorkRequestRelationship(Domainmodel_WorkRequestRelationship valueToSet) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignmentSelect_setWorkRequestRelationship(swigCPtr, Domainmodel_WorkRequestRelationship.getCPtr(valueToSet));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

  }
}
