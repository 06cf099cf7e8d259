/*
 * Wraps a native camera animation object so managed code can create it for a database, register
 * actions and cameras, drive playback through start, step and reset, and read tracking results.
 * Each public call forwards the native handle in swigCPtr to an interop entry point, then rethrows
 * any exception the native side left pending. Construction must finish before any other call: the
 * native object is created first, then SwigDirectorConnect hands native code callbacks for the
 * virtual methods a subclass overrides. Dispose releases the native object only when this wrapper
 * owns it.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Visualize.TV_Visualize;

namespace QUALENIX.Visualize.TV_VisualizeTools {

	/// <remarks>
	/// Represents the Camera animation, which can be reproduced with the grsview object.
	/// </remarks>
	public class OdTvCameraAnimation : OdTvAnimation {
		/// <summary>
		/// Native pointer for this object; the base class gets an upcast copy, so both must be
		/// cleared on Dispose before the base runs its own cleanup.
		/// </summary>
		private global::System.Runtime.InteropServices.HandleRef swigCPtr;
		/// <summary>
		/// Callbacks given to native code; they stay null unless a subclass overrides the matching
		/// method, and holding them in fields keeps them from being collected while native code may
		/// still call them.
		/// </summary>
		private SwigDelegateOdTvCameraAnimation_0 swigDelegate0;
		private SwigDelegateOdTvCameraAnimation_1 swigDelegate1;
		private SwigDelegateOdTvCameraAnimation_2 swigDelegate2;
		private SwigDelegateOdTvCameraAnimation_3 swigDelegate3;
		private SwigDelegateOdTvCameraAnimation_4 swigDelegate4;
		private object locker = new object();

		/// <summary>
		/// Wraps an existing native pointer; when cMemoryOwn is true this wrapper deletes the
		/// native object on Dispose.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public OdTvCameraAnimation(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TV_VisualizeTools_GlobalsPINVOKE.OdTvCameraAnimation_SWIGUpcast(cPtr), cMemoryOwn) {
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

		/// <summary>
		/// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
		/// the managed call throwing.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdTvCameraAnimation obj) {
			return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
		}

		/// <summary>
		/// Under a lock, the native object is deleted at most once: ownership is cleared before the
		/// delete, and the handle is zeroed even for non-owning wrappers, so a second Dispose skips
		/// both steps.
		/// </summary>
		protected override void Dispose(bool disposing) {
			lock(this) {
				if (swigCPtr.Handle != global::System.IntPtr.Zero) {
					if (swigCMemOwn) {
						swigCMemOwn = false;
						TV_VisualizeTools_GlobalsPINVOKE.delete_OdTvCameraAnimation(swigCPtr);
					}
					swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
				}
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Creates an owned native animation tied to a database and a shared camera entity, then
		/// connects overridden virtual methods so native playback can call back into managed code.
		/// </summary>
		public OdTvCameraAnimation(OdTvDatabaseId dbId, OdTvEntityId sharedCamera) : this(TV_VisualizeTools_GlobalsPINVOKE.new_OdTvCameraAnimation__SWIG_0(OdTvDatabaseId.getCPtr(dbId), OdTvEntityId.getCPtr(sharedCamera)), true) {
			if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			SwigDirectorConnect();

			///CodeGenerator Generated Code For Keeping Referemce To Delegates 
			DelegateHolder.OnHoldSwigDirectorDelegates<OdTvCameraAnimation>(this);
			MemoryManager.GetMemoryManager().GetCurrentTransaction();
		}

		/// <summary>
		/// Same as the two-argument constructor but without a shared camera.
		/// </summary>
		public OdTvCameraAnimation(OdTvDatabaseId dbId) : this(TV_VisualizeTools_GlobalsPINVOKE.new_OdTvCameraAnimation__SWIG_1(OdTvDatabaseId.getCPtr(dbId)), true) {
			if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			SwigDirectorConnect();

			///CodeGenerator Generated Code For Keeping Referemce To Delegates 
			DelegateHolder.OnHoldSwigDirectorDelegates<OdTvCameraAnimation>(this);
			MemoryManager.GetMemoryManager().GetCurrentTransaction();
		}

		/// <summary>
		/// Returns an owned wrapper around a database id produced by the native object.
		/// </summary>
		public OdTvDatabaseId database() {
			QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId ret = new OdTvDatabaseId(TV_VisualizeTools_GlobalsPINVOKE.OdTvCameraAnimation_database(swigCPtr), true);
			if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Returns an owned wrapper for the container id reported by the native object.
		/// </summary>
		public OdTvAnimationContainerId containerId() {
			OdTvAnimationContainerId ret = new OdTvAnimationContainerId(TV_VisualizeTools_GlobalsPINVOKE.OdTvCameraAnimation_containerId(swigCPtr), true);
			if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <remarks>Register a new action which needs to be performed on the camera actor</remarks>
		public uint registerAction(OdTvAnimationActionId id) {
			// The returned number comes straight from native code; the id is passed by handle, so
			// a null id becomes a null pointer.
			uint ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvCameraAnimation_registerAction(swigCPtr, OdTvAnimationActionId.getCPtr(id));
			if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Clears every action registered on the native object; numRegisteredActions is what
		/// reflects the change.
		/// </summary>
		public void unregisterActions() {
			TV_VisualizeTools_GlobalsPINVOKE.OdTvCameraAnimation_unregisterActions(swigCPtr);
			if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Valid indexes for action run from zero to one less than this count.
		/// </summary>
		public uint numRegisteredActions() {
			uint ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvCameraAnimation_numRegisteredActions(swigCPtr);
			if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Looks up a registered action by position; index is passed unchecked to native code.
		/// </summary>
		public OdTvAnimationActionId action(uint index) {
			QUALENIX.Visualize.TV_Visualize.OdTvAnimationActionId ret = new OdTvAnimationActionId(TV_VisualizeTools_GlobalsPINVOKE.OdTvCameraAnimation_action(swigCPtr, index), true);
			if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Passes the frame rate unchanged to native code.
		/// </summary>
		public void setFPS(uint FPS) {
			TV_VisualizeTools_GlobalsPINVOKE.OdTvCameraAnimation_setFPS(swigCPtr, FPS);
			if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <remarks>Registers a new camera for tracking.</remarks>
		public OdTvEntityId registerCamera(OdTvGsViewId viewId, OdTvModelId modelId, bool bMakeShared) {
			// bMakeShared is forwarded as is; the returned entity id is an owned wrapper.
			OdTvEntityId ret = new OdTvEntityId(TV_VisualizeTools_GlobalsPINVOKE.OdTvCameraAnimation_registerCamera__SWIG_0(swigCPtr, OdTvGsViewId.getCPtr(viewId), OdTvModelId.getCPtr(modelId), bMakeShared), true);
			if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public OdTvEntityId registerCamera(OdTvGsViewId viewId, OdTvModelId modelId) {
			// Overload without the shared flag, so native code chooses that behavior.
			OdTvEntityId ret = new OdTvEntityId(TV_VisualizeTools_GlobalsPINVOKE.OdTvCameraAnimation_registerCamera__SWIG_1(swigCPtr, OdTvGsViewId.getCPtr(viewId), OdTvModelId.getCPtr(modelId)), true);
			if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <remarks>camera id</remarks>
		public OdTvEntityId cameraId() {
			// Returns an owned wrapper for the camera entity id held by the native object.
			QUALENIX.Visualize.TV_Visualize.OdTvEntityId ret = new OdTvEntityId(TV_VisualizeTools_GlobalsPINVOKE.OdTvCameraAnimation_cameraId(swigCPtr), true);
			if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <remarks>Actor basis calculated by tracking result.</remarks>
		public OdTvAnimationContainer.OdTvActorBasis basis() {
			// Wrapped with ownership false, so disposing the returned basis does not delete the
			// native data it points to.
			OdTvAnimationContainer.OdTvActorBasis ret = new OdTvAnimationContainer.OdTvActorBasis(TV_VisualizeTools_GlobalsPINVOKE.OdTvCameraAnimation_basis__SWIG_0(swigCPtr), false);
			if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <remarks>Checks if all result are played</remarks>
		public bool isPlayingDone() {
			// Queried fresh from native code on each call, so it can change between step calls.
			bool ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvCameraAnimation_isPlayingDone(swigCPtr);
			if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <remarks>Last step time</remarks>
		public uint lastStepTime() {
			// Returned as an unsigned value straight from native code.
			uint ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvCameraAnimation_lastStepTime(swigCPtr);
			if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public override bool start() {
			// When a subclass overrides start, the explicit native entry point runs the native
			// base logic directly; calling the virtual entry instead could route back through the
			// director callback into the override and recurse.
			bool ret = (SwigDerivedClassHasMethod("start", swigMethodTypes0) ? TV_VisualizeTools_GlobalsPINVOKE.OdTvCameraAnimation_startSwigExplicitOdTvCameraAnimation(swigCPtr) : TV_VisualizeTools_GlobalsPINVOKE.OdTvCameraAnimation_start(swigCPtr));
			if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public override bool step() {
			// Same dispatch as start: overridden step uses the explicit native base version,
			// otherwise the virtual native call.
			bool ret = (SwigDerivedClassHasMethod("step", swigMethodTypes1) ? TV_VisualizeTools_GlobalsPINVOKE.OdTvCameraAnimation_stepSwigExplicitOdTvCameraAnimation(swigCPtr) : TV_VisualizeTools_GlobalsPINVOKE.OdTvCameraAnimation_step(swigCPtr));
			if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public override void reset() {
			// Same override check as start and step, but reset returns nothing.
			if (SwigDerivedClassHasMethod("reset", swigMethodTypes3))
				TV_VisualizeTools_GlobalsPINVOKE.OdTvCameraAnimation_resetSwigExplicitOdTvCameraAnimation(swigCPtr);
			else
				TV_VisualizeTools_GlobalsPINVOKE.OdTvCameraAnimation_reset(swigCPtr);
			if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		public double activeFrameData(QUALENIX.Visualize.TV_Visualize.OdTvAnimationAction_Keydata kd, uint nAction) {
			// The key data selector is sent as its integer value together with the action index.
			double ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvCameraAnimation_activeFrameData(swigCPtr, (int)kd, nAction);
			if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public bool isSharedCamera() {
			bool ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvCameraAnimation_isSharedCamera(swigCPtr);
			if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Checks each of the five virtual methods separately; for example, a subclass overriding
		/// only step gets swigDelegate1 set while the other four are passed to native code as null,
		/// so native code keeps its own behavior for those.
		/// </summary>
		private void SwigDirectorConnect() {
			if (SwigDerivedClassHasMethod("start", swigMethodTypes0))
				swigDelegate0 = new SwigDelegateOdTvCameraAnimation_0(SwigDirectorMethodstart);
			if (SwigDerivedClassHasMethod("step", swigMethodTypes1))
				swigDelegate1 = new SwigDelegateOdTvCameraAnimation_1(SwigDirectorMethodstep);
			if (SwigDerivedClassHasMethod("isRunning", swigMethodTypes2))
				swigDelegate2 = new SwigDelegateOdTvCameraAnimation_2(SwigDirectorMethodisRunning);
			if (SwigDerivedClassHasMethod("reset", swigMethodTypes3))
				swigDelegate3 = new SwigDelegateOdTvCameraAnimation_3(SwigDirectorMethodreset);
			if (SwigDerivedClassHasMethod("isReady", swigMethodTypes4))
				swigDelegate4 = new SwigDelegateOdTvCameraAnimation_4(SwigDirectorMethodisReady);
			TV_VisualizeTools_GlobalsPINVOKE.OdTvCameraAnimation_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4);
		}

		/// <summary>
		/// Finds the parameterless instance method by name, with public and non-public binding, on
		/// the runtime type.
		/// </summary>
		private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
			System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
			// For a plain OdTvCameraAnimation the declaring type is the class itself, and
			// IsSubclassOf returns false for the same type; for a subclass that overrides step,
			// the declaring type is that subclass, so the result is true.
			bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdTvCameraAnimation));
			return hasDerivedMethod;
		}

		/// <summary>
		/// Called from native code through swigDelegate0; the virtual call reaches the subclass
		/// override.
		/// </summary>
		private bool SwigDirectorMethodstart() {
			return start();
		}

		private bool SwigDirectorMethodstep() {
			return step();
		}

		private bool SwigDirectorMethodisRunning() {
			return isRunning();
		}

		/// <summary>
		/// Exceptions thrown by the managed reset are caught here and raised again on the native
		/// side, as native errors or as a message string, instead of leaving the callback as
		/// managed exceptions.
		/// </summary>
		private void SwigDirectorMethodreset() {
			try {
				reset();
			}
			catch(OdEdEmptyInput ex) {
				QUALENIX.Visualize.TV_VisualizeTools.TV_VisualizeTools_Globals.throw_native_OdError(ex);
			}
			catch(OdEdOtherInput ex) {
				QUALENIX.Visualize.TV_VisualizeTools.TV_VisualizeTools_Globals.throw_native_OdError(ex);
			}
			catch(OdError ex) {
				QUALENIX.Visualize.TV_VisualizeTools.TV_VisualizeTools_Globals.throw_native_OdError(ex);
			}
			catch(System.Exception ex) {
				QUALENIX.Visualize.TV_VisualizeTools.TV_VisualizeTools_Globals.throw_native_exception_string(ex.ToString());
			}
		}

		/// <summary>
		/// Called from native code through swigDelegate4 and dispatches to the managed isReady.
		/// </summary>
		private bool SwigDirectorMethodisReady() {
			return isReady();
		}

		/// <summary>
		/// Empty type arrays make the reflection lookup match the parameterless overload of each
		/// method.
		/// </summary>
		private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] {  };
		private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
		private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] {  };
		private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
		private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };

		/// <summary>
		/// Delegate signatures match the callbacks passed to native code: three bool methods, void
		/// for reset, and bool for isReady.
		/// </summary>
		public delegate bool SwigDelegateOdTvCameraAnimation_0();
		public delegate bool SwigDelegateOdTvCameraAnimation_1();
		public delegate bool SwigDelegateOdTvCameraAnimation_2();
		public delegate void SwigDelegateOdTvCameraAnimation_3();
		public delegate bool SwigDelegateOdTvCameraAnimation_4();
	}
}
