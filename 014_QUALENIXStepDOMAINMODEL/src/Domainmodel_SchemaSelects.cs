/*
 * Exposes static accessors that each fetch one select type from native code. Each calls its own
 * DOMAINMODEL_GlobalsPINVOKE entry point, passes the returned pointer to Helpers.GetRXObject to
 * get a managed OdDAI_SelectType, and then rethrows any exception the native side left pending.
 * The accessors share no state with each other or with instances of the class, so none of them
 * needs an object to be created first. The instance side only manages one native object: a pointer
 * plus an ownership flag, released by a given wrapper at most once through Dispose or the
 * finalizer. The parameterless constructor creates and owns that native object, while the pointer
 * constructor wraps one supplied by other interop code.
 */
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {
	/// <summary>
	/// Dispose() and the finalizer both go through Dispose(bool). A wrapper built with cMemoryOwn
	/// false never deletes the native object; it only drops its pointer.
	/// </summary>
	public class Domainmodel_SchemaSelects : System.IDisposable {
		/// <summary>
		/// Native pointer held as a HandleRef, so this wrapper stays reachable while a native call
		/// that receives it is running. It is replaced by a zero handle once released, and later
		/// Dispose calls test for that zero.
		/// </summary>
		private HandleRef swigCPtr;
		/// <summary>
		/// True only while this wrapper must delete the native object. Dispose clears it before the
		/// delete, so this wrapper deletes at most once.
		/// </summary>
		protected bool swigCMemOwn;
		private object locker = new object();
	
		/// <summary>
		/// Marked never-browsable, so editors hide this pointer-taking constructor from completion
		/// lists; it still compiles and runs when called directly.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public Domainmodel_SchemaSelects(System.IntPtr cPtr, bool cMemoryOwn) {
			// Ownership is recorded as given. With cMemoryOwn false, nothing in this class ever
			// frees the native object behind cPtr.
			swigCMemOwn = cMemoryOwn;
			// A zero cPtr is accepted without a check; Dispose then finds a zero handle and does
			// nothing.
			swigCPtr = new HandleRef(this, cPtr);
		}
		
		/// <summary>
		/// Hidden from completion like the pointer constructor; it hands the raw handle to interop
		/// code.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static HandleRef getCPtr(Domainmodel_SchemaSelects obj) {
			// A null argument yields a HandleRef with no wrapper and a zero pointer, so native
			// code receives a null pointer instead of this call failing with a
			// NullReferenceException. For a disposed wrapper it also returns a zero pointer,
			// because Dispose zeroes the field.
			return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
		}
		
		/// <summary>
		/// Runs only if Dispose() was never called, because Dispose() suppresses finalization.
		/// Since Dispose(bool) ignores its flag, this path still deletes an owned native object.
		/// </summary>
		~Domainmodel_SchemaSelects() {
			Dispose(false);
		}
		
		public void Dispose() {
			// Calling Dispose more than once is harmless: the second call finds a zero handle and
			// skips the whole body.
			Dispose(true);
			// After the release there is nothing left for the finalizer to do, so the object is
			// taken off the finalization queue.
			System.GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// The disposing argument is never read, so the managed and finalizer paths do identical
		/// work. That work touches only the pointer and the ownership flag.
		/// </summary>
		protected virtual void Dispose(bool disposing) {
			// Locks on the instance, so two threads disposing at once cannot both pass the checks
			// below and delete the native object twice.
			lock(this) {
				// A zero handle means the object was already released or never set, and the body
				// is skipped.
				if (swigCPtr.Handle != System.IntPtr.Zero) {
					if (swigCMemOwn) {
						// Cleared before the native delete, so even if the delete throws, no later
						// Dispose on this wrapper tries it again.
						swigCMemOwn = false;
						// Frees the native object through the interop layer. Only a wrapper that
						// still owns the object reaches this call.
						DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_SchemaSelects(swigCPtr);
					}
					// Zeroed whether or not this wrapper owned the object, so getCPtr on a
					// disposed wrapper hands native code a null pointer.
					swigCPtr = new HandleRef(null, System.IntPtr.Zero);
				}
			}
		}
		
		/// <summary>
		/// Static, so it needs no instance. Its result is tied to no Domainmodel_SchemaSelects
		/// object and is not affected by any instance's Dispose.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType ActivityAssignmentSelect() {
			// The native entry returns a raw pointer, which GetRXObject turns into the managed
			// OdDAI_SelectType. Every accessor in this class passes the same false and true flags,
			// so they all wrap their results the same way.
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_ActivityAssignmentSelect(),  false, true);
			// Native exceptions are stored rather than thrown across the interop boundary, and
			// this check is where they surface in managed code. The wrapper from the line above
			// has already been built by then and is simply dropped when the throw happens.
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			// Reached only when no native exception is pending. Nothing is cached, so every call
			// repeats the whole native round trip.
			return ret;
		}

		/// <summary>
		/// Same call, wrap and pending-exception check as ActivityAssignmentSelect, but against its
		/// own native entry. Pointing it at the other entry would quietly return the wrong select
		/// type.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType ActivityMethodAssignmentSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_ActivityMethodAssignmentSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// If a native exception is pending, it takes precedence over the result: the method
		/// throws, and the wrapper it built is never returned.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType AnalysisAssignmentSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_AnalysisAssignmentSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Takes no arguments, so its result depends only on native state. Each call makes a fresh
		/// GetRXObject call.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType AnalysisModelItemsSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_AnalysisModelItemsSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Easy to confuse with AnnotatedModelItemSelect just below. Each one calls a distinct
		/// native entry, and nothing else separates them.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType AnnotatedModelItemDefinitionSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_AnnotatedModelItemDefinitionSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Counterpart of AnnotatedModelItemDefinitionSelect with the same wrapping flags. Only the
		/// native entry it calls differs.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType AnnotatedModelItemSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_AnnotatedModelItemSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Usable before any instance exists, since it reads nothing from swigCPtr or swigCMemOwn.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType AnnotationPlaneElementSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_AnnotationPlaneElementSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Each call reaches native code again. Callers that need the value repeatedly can hold on
		/// to the returned object.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType AppearanceSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_AppearanceSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The pending-exception check must stay after the native call, because the exception is
		/// only recorded during that call.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType ApplicationDomainSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_ApplicationDomainSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Sits out of alphabetical order among the accessors. Position has no effect on behaviour,
		/// since each method stands alone.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType ProxySelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_ProxySelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Distinct from ProxySelect: each calls its own native entry, and both wrap their results
		/// with the same GetRXObject flags.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType ProxyItemSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_ProxyItemSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Follows the fixed three steps of call, wrap and check. Any exception comes from the
		/// retrieved native error, not from this method.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType ApprovalAssignmentSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_ApprovalAssignmentSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Independent of ApprovalAssignmentSelect despite the shared prefix; they call separate
		/// native entries.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType ApprovalScopeSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_ApprovalScopeSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Name differs from AssemblyDefinitionOrAssemblyShapeJointSelect by one word. Keep each
		/// native entry paired with its own method.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType AssemblyDefinitionOrAssemblyShapeConstraintSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_AssemblyDefinitionOrAssemblyShapeConstraintSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Same pattern as the constraint variant above, and with no shared state between the two
		/// calls.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType AssemblyDefinitionOrAssemblyShapeJointSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_AssemblyDefinitionOrAssemblyShapeJointSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The static result does not depend on any Domainmodel_SchemaSelects instance, so
		/// disposing instances leaves it untouched.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType AssemblyDesignSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_AssemblyDesignSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Calls its own native entry. The wrapper is built first and discarded if a native
		/// exception is pending.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType AssemblyShapeConstraintOrJointDefinitionSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_AssemblyShapeConstraintOrJointDefinitionSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Takes no input, so nothing here can be null or out of range. Failures can only come back
		/// as a pending native exception.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType AssignedDocumentSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_AssignedDocumentSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// One of three accessors here that share the Assigned prefix. Each is bound to a different
		/// native entry.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType AssignedShapePropertySelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_AssignedShapePropertySelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Calls its own native entry, separate from AssignedShapePropertySelect's. The flags
		/// passed to GetRXObject match every other accessor's.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType AssignedShapedElementSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_AssignedShapedElementSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Each call creates a new managed result through GetRXObject, with no caching in this
		/// class.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType AssignmentObjectSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_AssignmentObjectSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Static and argument-free. The only way it can fail visibly is through the rethrown
		/// native exception.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType AxisPlacementOrTransformationSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_AxisPlacementOrTransformationSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Same call, wrap and check sequence. Reordering the check before the call would miss
		/// errors raised during it.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType BoundaryClassZoneSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_BoundaryClassZoneSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Shares its BreakdownElementOr prefix with the next accessor, but each calls its own
		/// native entry.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType BreakdownElementOrAlternativeSolutionSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_BreakdownElementOrAlternativeSolutionSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Counterpart of BreakdownElementOrAlternativeSolutionSelect, wrapped with the same
		/// GetRXObject flags.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType BreakdownElementOrOccurrenceSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_BreakdownElementOrOccurrenceSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Needs no instance. A pending native exception replaces the return value with a throw.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType BreakdownVersionAssignmentSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_BreakdownVersionAssignmentSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Each invocation goes back to native code. The returned OdDAI_SelectType is whatever
		/// GetRXObject builds for that pointer.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType CalloutElementSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_CalloutElementSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Follows the common pattern exactly; only its native entry identifies which select type
		/// it returns.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType CertificationAssignmentSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_CertificationAssignmentSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Short name, but it works like every other accessor: one native call, one wrap, one
		/// exception check.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType ClassSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_ClassSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Reads no fields, so calling it on any thread neither depends on nor changes the Dispose
		/// lock.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType ClippingElementSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_ClippingElementSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The result is built before the pending-exception check, so a failing native call still
		/// triggers one GetRXObject call before the throw.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType ComponentClassForAssemblySelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_ComponentClassForAssemblySelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Argument-free static accessor. The GetRXObject flags match every other accessor in the
		/// class.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType ComponentShapeElementSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_ComponentShapeElementSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Distinct from SingleIdentifierSelect just below. Each calls a separate native entry, so
		/// swapping them would change the result.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType IdentifierSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_IdentifierSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Counterpart of IdentifierSelect. The same three steps run, against a different native
		/// entry.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType SingleIdentifierSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_SingleIdentifierSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// No caching: repeated calls repeat the native call and the wrap.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType ComposedOrExternalGeometricModelSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_ComposedOrExternalGeometricModelSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// A pending native exception is retrieved and thrown here, so nothing is returned in that
		/// case.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType CompositeAssemblyShapeSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_CompositeAssemblyShapeSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Shares a prefix with ConditionParameterSelect, but the two are independent calls into
		/// native code.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType ConditionAssignmentSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_ConditionAssignmentSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Same pattern as ConditionAssignmentSelect; only the native entry called differs.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType ConditionParameterSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_ConditionParameterSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Easy to mix up with ConnectionSelect and ConnectorOnSelect below. Each is bound to its
		/// own native entry.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType ConnectedTerminalSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_ConnectedTerminalSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// One of three Connect-named accessors. The call, the wrap flags and the exception check
		/// match the others.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType ConnectionSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_ConnectionSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Needs no instance and takes no input, so its result depends only on the native side.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType ConnectorOnSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_ConnectorOnSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The exception check comes after the wrap, so the wrap always runs first, even on
		/// failure.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType ContractAssignmentSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_ContractAssignmentSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Static accessor with the common flags. Nothing is cached between calls.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType CoreShapeSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_CoreShapeSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Shares its CrossSectional prefix with the next accessor, but calls a different native
		/// entry.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType CrossSectionalConstituentElementSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_CrossSectionalConstituentElementSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The doubled Element in the name is matched by the native entry it calls. Keep the two
		/// names paired exactly.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType CrossSectionalPartShapeElementElementOfSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_CrossSectionalPartShapeElementElementOfSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Placed among the C names, but placement has no effect, since the accessors share no
		/// state.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType PartViewOrProductConfigurationSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_PartViewOrProductConfigurationSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Follows the common three steps. Any error surfaces only through the pending-exception
		/// check.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType CurveOrPointSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_CurveOrPointSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Independent of DateTimePersonOrganizationElementSelect; each calls its own native entry.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType DateTimeAssignmentSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_DateTimeAssignmentSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Static; its result does not depend on any instance or on whether instances were
		/// disposed.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType GeneralOrganizationalDataSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_GeneralOrganizationalDataSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Shares its DateTime prefix with DateTimeAssignmentSelect but calls a different native
		/// entry.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType DateTimePersonOrganizationElementSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_DateTimePersonOrganizationElementSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Each call reaches native code and wraps a new result through GetRXObject.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType DatumReferenceModifierSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_DatumReferenceModifierSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Paired by prefix with DeltaChangeRelationshipSelect; the two calls are fully
		/// independent.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType DeltaChangeManagementObjectSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_DeltaChangeManagementObjectSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Same sequence as DeltaChangeManagementObjectSelect, against its own native entry.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType DeltaChangeRelationshipSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_DeltaChangeRelationshipSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Takes no arguments, so no input validation applies. Only native failures can make it
		/// throw.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType DescriptorSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_DescriptorSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Placed out of alphabetical order. Position has no effect, since each method stands
		/// alone.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType MultiLingualStringSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_MultiLingualStringSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The wrapper is built before the exception check, so a failed call still runs GetRXObject
		/// once.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType DirectedOrOrientedGeometricToleranceSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_DirectedOrOrientedGeometricToleranceSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Static accessor; calling it never touches an instance's native pointer or ownership
		/// flag.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType DirectionSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_DirectionSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Each invocation repeats the native call. Nothing links one call's result to the next.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType DocumentAssignmentSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_DocumentAssignmentSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Follows the shared pattern with the same GetRXObject flags as every other accessor.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType EdgeBasedWeightedGraphRepresentationItemsSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_EdgeBasedWeightedGraphRepresentationItemsSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Uses its own native entry. A pending exception there is rethrown here instead of a
		/// result being returned.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType EdgeOfUndefinedShapeSizeElementSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_EdgeOfUndefinedShapeSizeElementSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Shares its Effectivity prefix with EffectivityContextSelect; the two are separate native
		/// entries.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType EffectivityAssignmentSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_EffectivityAssignmentSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Counterpart of EffectivityAssignmentSelect, wrapped the same way.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType EffectivityContextSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_EffectivityContextSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// No instance is needed, and nothing in this class is cached between calls.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType EventOrDateSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_EventOrDateSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Distinct from EvidenceSupportSelect below; each calls a different native entry.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType EvidenceSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_EvidenceSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Same three steps as EvidenceSelect, against its own native entry.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType EvidenceSupportSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_EvidenceSupportSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// One of three External-prefixed accessors, each bound to its own native entry.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType ExternalCurveOrSurfaceSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_ExternalCurveOrSurfaceSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The pending-exception check must follow the native call to see errors raised during it.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType ExternalSourceSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_ExternalSourceSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Differs from ExternalCurveOrSurfaceSelect by the word Trimmed, and calls a different
		/// native entry.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType ExternalTrimmedCurveOrSurfaceSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_ExternalTrimmedCurveOrSurfaceSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Static and argument-free; the result depends only on the native side.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType FinalDefinitionSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_FinalDefinitionSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// One of several Geometric-prefixed accessors. They share no state, so the order in which
		/// they are called does not matter.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType GeometricMappingTargetSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_GeometricMappingTargetSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Each call repeats the native call and the wrap, with no cached value.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType GeometricPlaceholderSetSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_GeometricPlaceholderSetSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Follows the standard call, wrap and check steps using the same GetRXObject flags.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType GeometricRepresentationSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_GeometricRepresentationSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Differs from GeometricPlaceholderSetSelect above; each calls a separate native entry.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType GeometricSetSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_GeometricSetSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// A pending native exception replaces the result with a throw after the wrapper has been
		/// built.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType GeometricToleranceTargetSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_GeometricToleranceTargetSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Static; unaffected by disposing any instance of this class.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType GeometryAssociationItemSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_GeometryAssociationItemSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Takes no arguments; failures reach the caller only through the rethrown native
		/// exception.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType IdentificationContextSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_IdentificationContextSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Short name, same three-step pattern as every other accessor.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType InZoneSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_InZoneSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Each call makes a fresh GetRXObject call on the pointer the native entry returns.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType IndividualOrPartViewSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_IndividualOrPartViewSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Independent static accessor; it reads none of the instance fields.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType InformationUsageRightAssignmentSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_InformationUsageRightAssignmentSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Shares its InterfaceDefinition prefix with the next accessor; each calls its own native
		/// entry.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType InterfaceDefinitionConnectionSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_InterfaceDefinitionConnectionSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Counterpart of InterfaceDefinitionConnectionSelect, wrapped with the same flags.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType InterfaceDefinitionForSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_InterfaceDefinitionForSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The wrap runs before the exception check, so GetRXObject runs even when the native call
		/// failed.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType LeaderLinePointSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_LeaderLinePointSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Nothing is cached, so the native side is queried on every call.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType LifeCycleStageSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_LifeCycleStageSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Follows the common pattern; only its native entry decides which select type comes back.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType MaterialIdentificationAssignmentSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_MaterialIdentificationAssignmentSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Static and argument-free; it can be called before any instance exists.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType MeasureActivitySelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_MeasureActivitySelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Distinct from MessageDefinerSelect below; the two call separate native entries.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType MessageContentSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_MessageContentSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Same three steps as MessageContentSelect, against its own native entry.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType MessageDefinerSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_MessageDefinerSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// A pending native exception is rethrown here, so no value is returned in that case.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType ModelPropertyValueSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_ModelPropertyValueSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Each call crosses into native code once and wraps the result once.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType MotionModelSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_MotionModelSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// One of two Nominal3d accessors; each is bound to its own native entry.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType Nominal3dDerivedFeatureSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_Nominal3dDerivedFeatureSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Counterpart of Nominal3dDerivedFeatureSelect, with the same GetRXObject flags.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType Nominal3dIntegralFeatureGeometrySelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_Nominal3dIntegralFeatureGeometrySelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// First of four Observation-named accessors, which share no state with one another.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType ObservationAssignmentSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_ObservationAssignmentSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Calls its own native entry. A pending exception is rethrown after the wrap.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType ObservationConsequenceSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_ObservationConsequenceSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Same pattern as the other Observation accessors, against a different native entry.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType ObservationContextSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_ObservationContextSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Differs from the Observation accessors above by name and native entry only.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType ObserverSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_ObserverSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Starts a run of Occurrence accessors that come in Definition and ElementOf pairs. Each
		/// method calls its own entry.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType OccurrenceContactFeatureDefinitionSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_OccurrenceContactFeatureDefinitionSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// ElementOf counterpart of OccurrenceContactFeatureDefinitionSelect, wrapped the same way.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType OccurrenceContactFeatureElementOfSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_OccurrenceContactFeatureElementOfSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Distinct from OccurrenceOrOccurrenceDefinitionSelect below; separate native entries.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType OccurrenceDefinitionSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_OccurrenceDefinitionSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Calls its own native entry; the names differ only by the OccurrenceOr prefix.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType OccurrenceOrOccurrenceDefinitionSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_OccurrenceOrOccurrenceDefinitionSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Definition half of the OccurrenceShapeElement pair; static and argument-free.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType OccurrenceShapeElementDefinitionSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_OccurrenceShapeElementDefinitionSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// ElementOf half of the pair above, with the same call, wrap and check steps.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType OccurrenceShapeElementElementOfSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_OccurrenceShapeElementElementOfSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Definition half of the OccurrenceShapeFeature pair; each call queries native code again.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType OccurrenceShapeFeatureDefinitionSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_OccurrenceShapeFeatureDefinitionSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Counterpart of OccurrenceShapeFeatureDefinitionSelect; a pending native exception is
		/// rethrown here.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType OccurrenceShapeFeatureElementOfSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_OccurrenceShapeFeatureElementOfSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Definition half of the OccurrenceTerminal pair, bound to its own native entry.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType OccurrenceTerminalDefinitionSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_OccurrenceTerminalDefinitionSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// ElementOf counterpart of the accessor above, wrapped with the same GetRXObject flags.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType OccurrenceTerminalElementOfSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_OccurrenceTerminalElementOfSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Definition half of the OccurrenceTransportFeature pair; no instance is needed.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType OccurrenceTransportFeatureDefinitionSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_OccurrenceTransportFeatureDefinitionSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// ElementOf counterpart of OccurrenceTransportFeatureDefinitionSelect, calling its own
		/// native entry.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType OccurrenceTransportFeatureElementOfSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_OccurrenceTransportFeatureElementOfSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Last of the Occurrence accessors; it shares no state with the ones above.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType OccurrenceUsageContextSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_OccurrenceUsageContextSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Follows the common pattern; any failure arrives as the retrieved native exception.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType OrganizationOrPersonInOrganizationSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_OrganizationOrPersonInOrganizationSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Static; reads neither swigCPtr nor swigCMemOwn.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType OverridingStyleContextSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_OverridingStyleContextSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Takes no input, so its result depends only on native state at the time of the call.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType ParameterSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_ParameterSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Starts a run of Part-prefixed accessors; each one calls a separate native entry.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType PartClassSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_PartClassSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Shares the PartContactFeature prefix with the next two accessors; they are independent
		/// calls.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType PartContactFeatureDefinitionSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_PartContactFeatureDefinitionSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// ElementOf counterpart of PartContactFeatureDefinitionSelect, wrapped the same way.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType PartContactFeatureElementOfSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_PartContactFeatureElementOfSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Easy to confuse with PartFeatureFitRelationshipDefinitionSelect below; each calls its
		/// own native entry.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType PartContactFeatureFitRelationshipDefinitionSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_PartContactFeatureFitRelationshipDefinitionSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Lacks the Contact word of the accessor above and calls a different native entry.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType PartFeatureFitRelationshipDefinitionSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_PartFeatureFitRelationshipDefinitionSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Each call repeats the native call; nothing is cached in this class.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType PartInformationSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_PartInformationSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Definition half of the PartShapeElement pair; static and argument-free.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType PartShapeElementDefinitionSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_PartShapeElementDefinitionSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// ElementOf counterpart of PartShapeElementDefinitionSelect, with the same flags.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType PartShapeElementElementOfSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_PartShapeElementElementOfSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Calls its own native entry. The wrap runs before the exception check.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType PartTerminalElementOfSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_PartTerminalElementOfSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Same three steps as the other Part accessors, against its own native entry.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType PartTransportFeatureElementOfSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_PartTransportFeatureElementOfSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Close in name to PartViewOrProductConfigurationSelect further up; they call separate
		/// native entries.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType PartVersionOrProductConfigurationSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_PartVersionOrProductConfigurationSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// A pending native exception is rethrown here in place of the result.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType PeriodOrDateSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_PeriodOrDateSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Static accessor; unaffected by whether any instance has been disposed.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType PhysicalElementSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_PhysicalElementSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Follows the standard call, wrap and check with the common GetRXObject flags.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType PlaneOrPlanarBoxSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_PlaneOrPlanarBoxSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Takes no arguments; it fails only through a rethrown native exception.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType PlyLaminateShapeSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_PlyLaminateShapeSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Differs from CurveOrPointSelect and LeaderLinePointSelect; each is bound to its own
		/// native entry.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType PointSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_PointSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Shares its ProcessOperation prefix with the next accessor; the two are separate calls.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType ProcessOperationInputOrOutputSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_ProcessOperationInputOrOutputSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Counterpart of ProcessOperationInputOrOutputSelect, wrapped the same way.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType ProcessOperationResourceAssignmentSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_ProcessOperationResourceAssignmentSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Each call queries native code again and wraps the pointer it returns.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType ProductGroupMembershipSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_ProductGroupMembershipSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Needs no instance; the check after the wrap turns native errors into managed exceptions.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType ProjectAssignmentSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_ProjectAssignmentSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// First of three Property accessors, each bound to its own native entry.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType PropertyAssignmentSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_PropertyAssignmentSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Distinct from PropertyAssignmentSelect and PropertyValueSelect despite the shared
		/// prefix.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType PropertyDefinitionSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_PropertyDefinitionSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Same pattern as the other Property accessors; nothing is cached.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType PropertyValueSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_PropertyValueSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Shares its Requirement prefix with RequirementSourceSelect; the two calls are
		/// independent.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType RequirementAssignmentSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_RequirementAssignmentSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Counterpart of RequirementAssignmentSelect, calling its own native entry.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType RequirementSourceSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_RequirementSourceSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Static and argument-free; its result depends only on the native side.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType SecurityClassificationAssignmentSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_SecurityClassificationAssignmentSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Follows the common three steps; any exception comes from the native call.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType ShapeElementRepresentedGeometrySelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_ShapeElementRepresentedGeometrySelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Differs from ShapeFeatureDefinitionOrElementSelect by the word Relationship, and calls a
		/// separate native entry.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType ShapeFeatureDefinitionOrElementRelationshipSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_ShapeFeatureDefinitionOrElementRelationshipSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Counterpart of the accessor above, wrapped with the same GetRXObject flags.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType ShapeFeatureDefinitionOrElementSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_ShapeFeatureDefinitionOrElementSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Distinct from AssignedShapedElementSelect; each calls its own native entry.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType ShapedElementSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_ShapedElementSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Each call crosses into native code again; the returned object is freshly wrapped.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType SimpleOrSpatialRotationSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_SimpleOrSpatialRotationSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Shares its State prefix with StateDefinitionAssignmentSelect; the two calls are
		/// independent.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType StateAssignmentSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_StateAssignmentSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Counterpart of StateAssignmentSelect, calling its own native entry.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType StateDefinitionAssignmentSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_StateDefinitionAssignmentSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// One of two StyledElement accessors; each is bound to a different native entry.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType StyledElementAppearanceSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_StyledElementAppearanceSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Same three steps as StyledElementAppearanceSelect, with its own native entry.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType StyledElementTargetSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_StyledElementTargetSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// A pending native exception is rethrown after the wrap, so nothing is returned in that
		/// case.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType SuppliedObjectSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_SuppliedObjectSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Static accessor; reads no instance fields and needs no instance.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType ThicknessLaminateTableComponentSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_ThicknessLaminateTableComponentSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Takes no input; failures surface only through the pending-exception check.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType ToleranceZoneTargetSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_ToleranceZoneTargetSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Separate from GeometryAssociationItemSelect; each calls its own native entry.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType TopologyAssociationItemSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_TopologyAssociationItemSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Differs from TransformationSelect below and calls a different native entry.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType TransformationAndAssociationSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_TransformationAndAssociationSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Same call, wrap and check as TransformationAndAssociationSelect, against its own native
		/// entry.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType TransformationSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_TransformationSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Each call goes back to native code; nothing is stored between calls.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType TypeQualifierSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_TypeQualifierSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Short name, same three-step pattern with the common GetRXObject flags.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType UnitSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_UnitSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Distinct from ValidityContextSelect; the two call separate native entries.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType ValidationSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_ValidationSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Counterpart by prefix of ValidationSelect; a pending native exception is rethrown here.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType ValidityContextSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_ValidityContextSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Static and argument-free; the result depends only on native state.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType ValueQualifierSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_ValueQualifierSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Follows the shared pattern; the wrap runs before the exception check.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType VersionedObjectSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_VersionedObjectSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Shares its Work prefix with WorkRequestAssignmentSelect; the two are independent native
		/// calls.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType WorkOrderAssignmentSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_WorkOrderAssignmentSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Last accessor, built on the same three steps as ActivityAssignmentSelect at the top.
		/// </summary>
		public static QUALENIX.Sdai.sdai.OdDAI_SelectType WorkRequestAssignmentSelect() {
			QUALENIX.Sdai.sdai.OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SelectType>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SchemaSelects_WorkRequestAssignmentSelect(),  false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Creates a new native object and wraps it with ownership, so Dispose or the finalizer
		/// will delete it.
		/// </summary>
		public Domainmodel_SchemaSelects() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_SchemaSelects(), true) {
			// Runs after the pointer constructor has stored the handle. If this throws, the object
			// has still been allocated with a finalizer, so the finalizer can later release the
			// owned native object.
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}
	}
}
