/*
 * Wraps a native draughting-callout entity so managed code can create it, cast to it, query its
 * class and its associated representations and geometry, and draw it. Each wrapper call passes the
 * native pointer held in swigCPtr to a StepGeom_GlobalsPINVOKE entry and then rethrows any
 * exception the native side left pending. Managed subclasses can override virtual members through
 * a director. The parameterless constructor uses reflection to find which members the runtime type
 * overrides, builds a delegate for each one, and registers them with the native object so native
 * virtual calls reach the managed overrides. Dispose deletes the native object only while this
 * wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.StepGeom {

using QUALENIX.Kernel.TD_RootIntegrated;
/**
* <p>(i) Formal definition:
*  An OdStep_OdStepDraughtingCallout is a OdStep_OdStepGeometricRepresentationItem. 
*  Its it may be associated to any amount of OdStepRepresentations and OdStepGeometricRepresentationItems.
* </p><p>(ii) EXPRESS specification:
* <pre><code>
* *)
* ENTITY draughting_callout
*  SUBTYPE OF (geometric_representation_item);
*   contents : SET [1:?] OF draughting_callout_element;
* END_ENTITY;
* (*
* </code></pre>
* </p>
*/
public class OdStep_OdStepDraughtingCallout : OdStep_OdStepGeometricRepresentationItem {
  /// <summary>
  /// Handle to the native object as this class sees it, kept apart from the upcast pointer given to
  /// the base constructor; Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
	/// <summary>
	/// Director callbacks, one per overridable member, indexed like swigMethodTypes and the
	/// delegate types below. Each stays null unless the runtime type overrides that member. While
	/// this wrapper is alive, these fields keep the delegates reachable, which matters because
	/// native code calls them through function pointers.
	/// </summary>
	private OdStep_OdStepDraughtingCallout.SwigDelegateOdStep_OdStepDraughtingCallout_0 swigDelegate0;
	private OdStep_OdStepDraughtingCallout.SwigDelegateOdStep_OdStepDraughtingCallout_1 swigDelegate1;
	private OdStep_OdStepDraughtingCallout.SwigDelegateOdStep_OdStepDraughtingCallout_2 swigDelegate2;
	private OdStep_OdStepDraughtingCallout.SwigDelegateOdStep_OdStepDraughtingCallout_3 swigDelegate3;
	private OdStep_OdStepDraughtingCallout.SwigDelegateOdStep_OdStepDraughtingCallout_4 swigDelegate4;
	private OdStep_OdStepDraughtingCallout.SwigDelegateOdStep_OdStepDraughtingCallout_5 swigDelegate5;
	private OdStep_OdStepDraughtingCallout.SwigDelegateOdStep_OdStepDraughtingCallout_6 swigDelegate6;
	private OdStep_OdStepDraughtingCallout.SwigDelegateOdStep_OdStepDraughtingCallout_7 swigDelegate7;
	private OdStep_OdStepDraughtingCallout.SwigDelegateOdStep_OdStepDraughtingCallout_8 swigDelegate8;
	private OdStep_OdStepDraughtingCallout.SwigDelegateOdStep_OdStepDraughtingCallout_9 swigDelegate9;
	private OdStep_OdStepDraughtingCallout.SwigDelegateOdStep_OdStepDraughtingCallout_10 swigDelegate10;
	private OdStep_OdStepDraughtingCallout.SwigDelegateOdStep_OdStepDraughtingCallout_11 swigDelegate11;
	private OdStep_OdStepDraughtingCallout.SwigDelegateOdStep_OdStepDraughtingCallout_12 swigDelegate12;
	private OdStep_OdStepDraughtingCallout.SwigDelegateOdStep_OdStepDraughtingCallout_13 swigDelegate13;
	private OdStep_OdStepDraughtingCallout.SwigDelegateOdStep_OdStepDraughtingCallout_14 swigDelegate14;
	private OdStep_OdStepDraughtingCallout.SwigDelegateOdStep_OdStepDraughtingCallout_15 swigDelegate15;
	private OdStep_OdStepDraughtingCallout.SwigDelegateOdStep_OdStepDraughtingCallout_16 swigDelegate16;
	private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base class receives the pointer converted to its own
  /// type, while swigCPtr keeps the original. cMemoryOwn decides whether Dispose deletes the native
  /// object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdStep_OdStepDraughtingCallout(IntPtr cPtr, bool cMemoryOwn) : base(StepGeom_GlobalsPINVOKE.OdStep_OdStepDraughtingCallout_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so native calls receive a null pointer instead of
  /// this method throwing.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdStep_OdStepDraughtingCallout obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
	
  /// <summary>
  /// Locks the instance so two concurrent Dispose calls cannot both delete. The ownership flag is
  /// cleared before the native delete, so a second call skips it. The handle is always zeroed, and
  /// base.Dispose runs even when the handle was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          StepGeom_GlobalsPINVOKE.delete_OdStep_OdStepDraughtingCallout(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to cast pObj to this type and wraps the result. As with every native call
  /// here, a pending native exception is checked right after the call and rethrown as a managed
  /// exception.
  /// </summary>
  public static new OdStep_OdStepDraughtingCallout cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdStep_OdStepDraughtingCallout ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdStep_OdStepDraughtingCallout>(StepGeom_GlobalsPINVOKE.OdStep_OdStepDraughtingCallout_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native class descriptor for this entity type. It is static and does not depend on
  /// any instance.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(StepGeom_GlobalsPINVOKE.OdStep_OdStepDraughtingCallout_desc(), false, true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA, the explicit entry runs the native implementation of
  /// this class directly. Dispatching virtually instead would route the call back through the
  /// director into the override and loop. Without an override, the ordinary native virtual call is
  /// used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? StepGeom_GlobalsPINVOKE.OdStep_OdStepDraughtingCallout_isASwigExplicitOdStep_OdStepDraughtingCallout(swigCPtr) : StepGeom_GlobalsPINVOKE.OdStep_OdStepDraughtingCallout_isA(swigCPtr)), false, true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
	
  /// <summary>
  /// Uses the same override check as isA, with swigMethodTypes0 so the lookup matches
  /// queryX(OdRxClass). The protocol class is passed as a raw pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? StepGeom_GlobalsPINVOKE.OdStep_OdStepDraughtingCallout_queryXSwigExplicitOdStep_OdStepDraughtingCallout(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : StepGeom_GlobalsPINVOKE.OdStep_OdStepDraughtingCallout_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
	
  /// <summary>
  /// Chooses between the explicit and the virtual native compose in the same way as isA, so a
  /// subclass override that calls base.compose does not recurse.
  /// </summary>
  public override void compose() {
    if (SwigDerivedClassHasMethod("compose", swigMethodTypes10)) StepGeom_GlobalsPINVOKE.OdStep_OdStepDraughtingCallout_composeSwigExplicitOdStep_OdStepDraughtingCallout(swigCPtr); else StepGeom_GlobalsPINVOKE.OdStep_OdStepDraughtingCallout_compose(swigCPtr);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
	
  /// <summary>
  /// Wraps the returned id collection with ownership false, so disposing the wrapper will not
  /// delete the native collection.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectIds associatedRepresentations() {
    QUALENIX.Sdai.sdai.OdDAIObjectIds ret = new QUALENIX.Sdai.sdai.OdDAIObjectIds(StepGeom_GlobalsPINVOKE.OdStep_OdStepDraughtingCallout_associatedRepresentations(swigCPtr), false);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as associatedRepresentations: the native collection is wrapped but not owned.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectIds associatedGeometry() {
    QUALENIX.Sdai.sdai.OdDAIObjectIds ret = new QUALENIX.Sdai.sdai.OdDAIObjectIds(StepGeom_GlobalsPINVOKE.OdStep_OdStepDraughtingCallout_associatedGeometry(swigCPtr), false);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls native drawing directly, without the derived-override check used by isA and compose.
  /// </summary>
  public override bool SubWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw pWd) {
    bool ret = StepGeom_GlobalsPINVOKE.OdStep_OdStepDraughtingCallout_SubWorldDraw(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd));
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	/// <summary>
	/// Returns the native attribute flags unchanged as a uint.
	/// </summary>
	public override uint SubSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits traits) {
		uint ret = StepGeom_GlobalsPINVOKE.OdStep_OdStepDraughtingCallout_SubSetAttributes(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(traits));
		if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}
	
	/// <summary>
	/// Works on a raw pointer rather than an instance, so it can name the native class before a
	/// wrapper exists.
	/// </summary>
	protected static string getRealClassName(IntPtr ptr) {
		string ret = StepGeom_GlobalsPINVOKE.OdStep_OdStepDraughtingCallout_getRealClassName(ptr);
		if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	/// <summary>
	/// Static factory. Like cast, it passes true as the second argument to GetRXObject, whereas
	/// desc and isA pass false.
	/// </summary>
	public static new OdStep_OdStepDraughtingCallout createObject() {
		OdStep_OdStepDraughtingCallout ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdStep_OdStepDraughtingCallout>(StepGeom_GlobalsPINVOKE.OdStep_OdStepDraughtingCallout_createObject(), true, true);
		if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}
	
	/// <summary>
	/// Creates a new native object that this wrapper owns. The pending-exception check must come
	/// before SwigDirectorConnect, because connecting needs a valid swigCPtr. The instance is then
	/// handed to DelegateHolder after the director delegates exist.
	/// </summary>
	public OdStep_OdStepDraughtingCallout() : this(StepGeom_GlobalsPINVOKE.new_OdStep_OdStepDraughtingCallout(), true) {
		if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		SwigDirectorConnect();
		QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
		var memMgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
		var transaction = memMgr.GetCurrentTransaction();
	}

	/// <summary>
	/// Builds a delegate only for members that the runtime type overrides and leaves the other
	/// slots null. All seventeen slots are passed in a fixed order that must match the native
	/// connect entry point's parameter list. Adding a member means extending the field list, the
	/// delegate types, the type arrays and this call together.
	/// </summary>
	private void SwigDirectorConnect() {
		if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
			swigDelegate0 = new SwigDelegateOdStep_OdStepDraughtingCallout_0(SwigDirectorMethodqueryX);
		if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
			swigDelegate1 = new SwigDelegateOdStep_OdStepDraughtingCallout_1(SwigDirectorMethodisA);
		if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
			swigDelegate2 = new SwigDelegateOdStep_OdStepDraughtingCallout_2(SwigDirectorMethodcopyFrom);
		if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
			swigDelegate3 = new SwigDelegateOdStep_OdStepDraughtingCallout_3(SwigDirectorMethoddrawableType);
		if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
			swigDelegate4 = new SwigDelegateOdStep_OdStepDraughtingCallout_4(SwigDirectorMethodisPersistent);
		if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
			swigDelegate5 = new SwigDelegateOdStep_OdStepDraughtingCallout_5(SwigDirectorMethodid);
		if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
			swigDelegate6 = new SwigDelegateOdStep_OdStepDraughtingCallout_6(SwigDirectorMethodsetGsNode);
		if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
			swigDelegate7 = new SwigDelegateOdStep_OdStepDraughtingCallout_7(SwigDirectorMethodgsNode);
		if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
			swigDelegate8 = new SwigDelegateOdStep_OdStepDraughtingCallout_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
		if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
			swigDelegate9 = new SwigDelegateOdStep_OdStepDraughtingCallout_9(SwigDirectorMethodsubRegenSupportFlags);
		if (SwigDerivedClassHasMethod("compose", swigMethodTypes10))
			swigDelegate10 = new SwigDelegateOdStep_OdStepDraughtingCallout_10(SwigDirectorMethodcompose);
		if (SwigDerivedClassHasMethod("owningStepFile", swigMethodTypes11))
			swigDelegate11 = new SwigDelegateOdStep_OdStepDraughtingCallout_11(SwigDirectorMethodowningStepFile);
		if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes12))
			swigDelegate12 = new SwigDelegateOdStep_OdStepDraughtingCallout_12(SwigDirectorMethodgetAttr);
		if (SwigDerivedClassHasMethod("getBlockName", swigMethodTypes13))
			swigDelegate13 = new SwigDelegateOdStep_OdStepDraughtingCallout_13(SwigDirectorMethodgetBlockName);
		if (SwigDerivedClassHasMethod("draw", swigMethodTypes14))
			swigDelegate14 = new SwigDelegateOdStep_OdStepDraughtingCallout_14(SwigDirectorMethoddraw);
		if (SwigDerivedClassHasMethod("transformBy", swigMethodTypes15))
			swigDelegate15 = new SwigDelegateOdStep_OdStepDraughtingCallout_15(SwigDirectorMethodtransformBy);
		if (SwigDerivedClassHasMethod("bodyContainer", swigMethodTypes16))
			swigDelegate16 = new SwigDelegateOdStep_OdStepDraughtingCallout_16(SwigDirectorMethodbodyContainer);
		StepGeom_GlobalsPINVOKE.OdStep_OdStepDraughtingCallout_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16);
	}

	/// <summary>
	/// Looks up the method on the runtime type with exactly the given parameter types, including
	/// non-public instance methods. The result is true only when the declaring type is a strict
	/// subclass of this class. Example: for a plain instance, compose is declared here, and
	/// IsSubclassOf of the same type is false. For a subclass that overrides compose, the declaring
	/// type is that subclass, so the result is true.
	/// </summary>
	private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
		System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
		bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdStep_OdStepDraughtingCallout));
		return hasDerivedMethod;
	}

	/// <summary>
	/// Callback from native code. It wraps the incoming class pointer without ownership, calls the
	/// managed queryX and returns the raw handle of the result to the native caller.
	/// </summary>
	private IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
	return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }
	
  /// <summary>
  /// Returns the raw handle of whatever class descriptor the managed isA override produces.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }
	
  /// <summary>
  /// Wraps the source pointer without ownership and calls the managed copyFrom. Exceptions must not
  /// cross back into native code unchanged, so each one is reported to the native side. The
  /// specific catch clauses come before OdError and Exception so that each type reaches its own
  /// clause. Any other exception is reported as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
	try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepGeom_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepGeom_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepGeom_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      StepGeom_Globals.throw_native_exception_string(e.ToString());
    }
  }

	/// <summary>
	/// The managed result is converted to int for the native callback signature.
	/// </summary>
	private int SwigDirectorMethoddrawableType() {
    return (int)this.drawableType();
  }
	
  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }
	
  /// <summary>
  /// Unlike the void callbacks, each catch rethrows after reporting to native code. A method that
  /// returns a value cannot simply fall out of a catch block, so every path must either return or
  /// throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
	try {
       return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(this.id()).Handle;
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { StepGeom_Globals.throw_native_OdError(e); throw e; }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { StepGeom_Globals.throw_native_OdError(e); throw e; }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { StepGeom_Globals.throw_native_OdError(e); throw e; }
	  catch (Exception e) {StepGeom_Globals.throw_native_exception_string(e.ToString()); throw e; }
  }
	
  /// <summary>
  /// Wraps the cache pointer without ownership before passing it to the managed setGsNode. Errors
  /// are reported the same way as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
	try {
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepGeom_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepGeom_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepGeom_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      StepGeom_Globals.throw_native_exception_string(e.ToString());
    }
  }
	
  /// <summary>
  /// Returns the raw handle of the managed gsNode result to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(this.gsNode()).Handle;
  }
	
  /// <summary>
  /// Wraps the viewport-draw pointer without ownership and returns the managed flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return this.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }
	
  /// <summary>
  /// Forwards the managed result unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return this.subRegenSupportFlags();
  }

  /// <summary>
  /// Native code reaches the managed compose override here. Failures are reported to the native
  /// side as in copyFrom, and then the method returns normally.
  /// </summary>
  private void SwigDirectorMethodcompose() {
	try {
      this.compose();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepGeom_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepGeom_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepGeom_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      StepGeom_Globals.throw_native_exception_string(e.ToString());
    }
  }
	
  /// <summary>
  /// Returns the raw handle of the owning file reported by the managed override.
  /// </summary>
  private IntPtr SwigDirectorMethodowningStepFile() {
    return QUALENIX.Sdai.sdai.OdStepFile.getCPtr(this.owningStepFile()).Handle;
  }
	
  /// <summary>
  /// The attribute name arrives as a UTF-16 string. Errors are reported and then rethrown, as in
  /// the id callback.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr([MarshalAs(UnmanagedType.LPWStr)] global::System.String attrName) {
	try {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)).Handle;
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { StepGeom_Globals.throw_native_OdError(e); throw e; }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { StepGeom_Globals.throw_native_OdError(e); throw e; }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { StepGeom_Globals.throw_native_OdError(e); throw e; }
	  catch (Exception e) {StepGeom_Globals.throw_native_exception_string(e.ToString()); throw e; }
  }
	
  /// <summary>
  /// The returned string is marshaled to native code as UTF-16.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetBlockName() {
    return this.getBlockName();
  }
	
  /// <summary>
  /// Wraps the world-draw pointer without ownership and returns the managed draw result.
  /// </summary>
  private bool SwigDirectorMethoddraw(global::System.IntPtr pWd) {
    return this.draw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(pWd, false, false));
  }
	
  /// <summary>
  /// Wraps the matrix pointer without ownership and converts the managed result to int for the
  /// native side.
  /// </summary>
  private int SwigDirectorMethodtransformBy(global::System.IntPtr transform) {
    return (int)transformBy(new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(transform, false));
  }
	
  /// <summary>
  /// Returns the raw handle of the body container. Errors are reported and rethrown, as in the id
  /// callback.
  /// </summary>
  private IntPtr SwigDirectorMethodbodyContainer() {
    try {
       return QUALENIX.Sdai.sdai.OdDAI_OdBodyVariant.getCPtr(this.bodyContainer()).Handle;
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { StepGeom_Globals.throw_native_OdError(e); throw e; }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { StepGeom_Globals.throw_native_OdError(e); throw e; }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { StepGeom_Globals.throw_native_OdError(e); throw e; }
	  catch (Exception e) {StepGeom_Globals.throw_native_exception_string(e.ToString()); throw e; }
  }
  
  /// <summary>
  /// Native callback signatures. Each parameter and return type matches the native side, with
  /// objects passed as IntPtr and strings as UTF-16. The number in each name matches the delegate
  /// field and type array with the same index.
  /// </summary>
  public delegate IntPtr SwigDelegateOdStep_OdStepDraughtingCallout_0(global::System.IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdStep_OdStepDraughtingCallout_1();
  public delegate void SwigDelegateOdStep_OdStepDraughtingCallout_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateOdStep_OdStepDraughtingCallout_3();
  public delegate bool SwigDelegateOdStep_OdStepDraughtingCallout_4();
  public delegate IntPtr SwigDelegateOdStep_OdStepDraughtingCallout_5();
  public delegate void SwigDelegateOdStep_OdStepDraughtingCallout_6(global::System.IntPtr pGsNode);
  public delegate IntPtr SwigDelegateOdStep_OdStepDraughtingCallout_7();
  public delegate uint SwigDelegateOdStep_OdStepDraughtingCallout_8(global::System.IntPtr vd);
  public delegate uint SwigDelegateOdStep_OdStepDraughtingCallout_9();
  public delegate void SwigDelegateOdStep_OdStepDraughtingCallout_10();
  public delegate IntPtr SwigDelegateOdStep_OdStepDraughtingCallout_11();
  public delegate IntPtr SwigDelegateOdStep_OdStepDraughtingCallout_12([MarshalAs(UnmanagedType.LPWStr)] global::System.String attrName);
  /// <summary>
  /// Makes the returned string marshal as UTF-16, matching the attribute on
  /// SwigDirectorMethodgetBlockName.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate String SwigDelegateOdStep_OdStepDraughtingCallout_13();
  public delegate bool SwigDelegateOdStep_OdStepDraughtingCallout_14(global::System.IntPtr pWd);
  public delegate int SwigDelegateOdStep_OdStepDraughtingCallout_15(global::System.IntPtr transform);
  public delegate IntPtr SwigDelegateOdStep_OdStepDraughtingCallout_16();

  /// <summary>
  /// Exact parameter lists passed to reflection by SwigDerivedClassHasMethod. An override is
  /// detected only when its signature matches the array exactly, and parameterless members use
  /// empty arrays. The index must match the delegate slot it controls.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] {  };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(System.String) };
  private static Type[] swigMethodTypes13 = new Type[] {  };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
}
}
