/*
 * Wraps a native filer error processor so .NET code can both call it and subclass it. Each public
 * method hands its wrapped arguments to an entry point in sdai_GlobalsPINVOKE, then rethrows any
 * exception the native side left pending. When a derived class is constructed through the default
 * constructor, delegates for the methods it overrides are handed to native code, so native calls
 * come back through the private SwigDirectorMethod trampolines into the managed overrides.
 * Application instances passed by ref travel as raw pointers and are rewrapped only when the other
 * side replaced them.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Sdai.sdai {

/// <summary>
/// Error callbacks a model reader can consult, with defaults in native code; a subclass overrides
/// only the methods it needs, and those overrides are what native code reaches.
/// </summary>
public class OdDAI_FilerErrorProcessorPE : OdRxObject {
  /// <summary>
  /// Pointer to the native object as this exact type, kept apart from the upcast pointer held by
  /// the base class; Dispose resets it to zero, which marks the wrapper as released.
  /// </summary>
  private HandleRef swigCPtr;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDAI_FilerErrorProcessorPE(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_FilerErrorProcessorPE_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_FilerErrorProcessorPE obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of the
    // call failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock serializes disposal, so two threads cannot both see a live owned handle and delete
    // the native object twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
            // Ownership is cleared before the delete, so a repeated Dispose on the same object
            // never deletes again.
            swigCMemOwn = false;
            sdai_GlobalsPINVOKE.delete_OdDAI_FilerErrorProcessorPE(swigCPtr);
        }
        // The handle is zeroed even when the wrapper did not own the object, so later calls
        // through this wrapper pass a null pointer rather than a pointer to an object someone else
        // may free.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class still runs its own disposal for the upcast pointer, whether or not anything
      // was deleted here.
      base.Dispose(disposing);
    }
  }


  /// <summary>
  /// The native side performs the cast; the result is wrapped with ownership set to true, unlike
  /// desc and isA.
  /// </summary>
  public static OdDAI_FilerErrorProcessorPE cast(OdRxObject pObj) {
    global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_FilerErrorProcessorPE_cast(OdRxObject.getCPtr(pObj));
    OdDAI_FilerErrorProcessorPE ret = Helpers.GetRXObject<OdDAI_FilerErrorProcessorPE>(cPtr, true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class descriptor shared by all instances; the wrapper does not own it.
  /// </summary>
  public static OdRxClass desc() {
    global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_FilerErrorProcessorPE_desc();
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(cPtr, false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // When a derived class overrides isA, native virtual dispatch would route straight back into
    // that override, so a call here, such as base.isA() from the override, must use the explicit
    // entry point that runs only the native implementation; without this split the call would
    // recurse without end.
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? sdai_GlobalsPINVOKE.OdDAI_FilerErrorProcessorPE_isASwigExplicitOdDAI_FilerErrorProcessorPE(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_FilerErrorProcessorPE_isA(swigCPtr);
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(cPtr, false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Same split as in isA: with a managed override present, the explicit entry point avoids
    // bouncing back into the override.
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? sdai_GlobalsPINVOKE.OdDAI_FilerErrorProcessorPE_queryXSwigExplicitOdDAI_FilerErrorProcessorPE(swigCPtr, OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_FilerErrorProcessorPE_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass));
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(cPtr, false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDAI_FilerErrorProcessorPE createObject() {
    // A new native instance whose wrapper owns it, so disposing the wrapper deletes it.
    global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_FilerErrorProcessorPE_createObject();
    OdDAI_FilerErrorProcessorPE ret = Helpers.GetRXObject<OdDAI_FilerErrorProcessorPE>(cPtr, true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdDAI_HandleWorkOrder unknownTypeEntity(string entityTypeName, OdDAI_IWrongEntityFixTool fixTool) {
    // The native result is an int cast to OdDAI_HandleWorkOrder; a derived class can override this
    // method, and a native reader then reaches the override through swigDelegate3.
    OdDAI_HandleWorkOrder ret = (OdDAI_HandleWorkOrder)sdai_GlobalsPINVOKE.OdDAI_FilerErrorProcessorPE_unknownTypeEntity(swigCPtr, entityTypeName, OdDAI_IWrongEntityFixTool.getCPtr(fixTool));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdDAI_HandleWorkOrder nonInstantiableEntity(string entityTypeName, OdDAI_IWrongEntityFixTool fixTool) {
    OdDAI_HandleWorkOrder ret = (OdDAI_HandleWorkOrder)sdai_GlobalsPINVOKE.OdDAI_FilerErrorProcessorPE_nonInstantiableEntity(swigCPtr, entityTypeName, OdDAI_IWrongEntityFixTool.getCPtr(fixTool));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdDAI_CorruptedParametersWorkOrder corruptedParametersCustomRead(ref OdDAI_ApplicationInstance instanceToFill, OdDAI_Model model, OdDAI_IBufferDataProvider readOnlyFileBuffer) {
    // A null instance is sent as a zero pointer, and the original pointer is kept so the finally
    // block can tell whether native code replaced it.
    IntPtr instanceToFillPtr  = instanceToFill == null ? IntPtr.Zero : OdDAI_ApplicationInstance.getCPtr(instanceToFill).Handle;
    var instanceToFillOldPtrValue = instanceToFillPtr;
    try {
	    int ret = sdai_GlobalsPINVOKE.OdDAI_FilerErrorProcessorPE_corruptedParametersCustomRead(swigCPtr, ref instanceToFillPtr, OdDAI_Model.getCPtr(model), OdDAI_IBufferDataProvider.getCPtr(readOnlyFileBuffer));
	    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	    return (OdDAI_CorruptedParametersWorkOrder)ret;
    } finally {
		if ( instanceToFillPtr == IntPtr.Zero ) {
			instanceToFill = null;
		} else if ( instanceToFillPtr != instanceToFillOldPtrValue ) {
			instanceToFill = Helpers.GetRXObject<OdDAI_ApplicationInstance>(instanceToFillPtr, true, true);
		}
	}
  }

  public virtual OdDAI_HandleWorkOrder duplicateHandle(OdDAI_Model model, OdDbHandle handle, ref OdDAI_ApplicationInstance alreadyAdded, ref OdDAI_ApplicationInstance instanceToAdd) {
    // Each ref argument is tracked on its own: either, both or neither may be replaced or cleared
    // by the native call.
    IntPtr alreadyAddedPtr  = alreadyAdded == null ? IntPtr.Zero : OdDAI_ApplicationInstance.getCPtr(alreadyAdded).Handle;
    var alreadyAddedOldPtrValue = alreadyAddedPtr;
    IntPtr instanceToAddPtr  = instanceToAdd == null ? IntPtr.Zero : OdDAI_ApplicationInstance.getCPtr(instanceToAdd).Handle;
    var instanceToAddOldPtrValue = instanceToAddPtr;
    try {
	    int ret = sdai_GlobalsPINVOKE.OdDAI_FilerErrorProcessorPE_duplicateHandle(swigCPtr, OdDAI_Model.getCPtr(model), OdDbHandle.getCPtr(handle), ref alreadyAddedPtr, ref instanceToAddPtr);
	    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	    return (OdDAI_HandleWorkOrder)ret;
    } finally {
		// Same three cases as in corruptedParametersCustomRead: a zero pointer gives null, an
		// unchanged pointer keeps the old wrapper, and a new pointer gets a new owning wrapper.
		if ( alreadyAddedPtr == IntPtr.Zero ) {
			alreadyAdded = null;
		} else if ( alreadyAddedPtr != alreadyAddedOldPtrValue ) {
			alreadyAdded = Helpers.GetRXObject<OdDAI_ApplicationInstance>(alreadyAddedPtr, true, true);
		}
		if ( instanceToAddPtr == IntPtr.Zero ) {
			instanceToAdd = null;
		} else if ( instanceToAddPtr != instanceToAddOldPtrValue ) {
			instanceToAdd = Helpers.GetRXObject<OdDAI_ApplicationInstance>(instanceToAddPtr, true, true);
		}
	}
  }

  public virtual OdDAI_HandleWorkOrder syntaxErrorAction(OdDAI_IBufferDataProvider readOnlyFileBuffer) {
    OdDAI_HandleWorkOrder ret = (OdDAI_HandleWorkOrder)sdai_GlobalsPINVOKE.OdDAI_FilerErrorProcessorPE_syntaxErrorAction(swigCPtr, OdDAI_IBufferDataProvider.getCPtr(readOnlyFileBuffer));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void onStartReading(OdDAI_Model model) {
    sdai_GlobalsPINVOKE.OdDAI_FilerErrorProcessorPE_onStartReading(swigCPtr, OdDAI_Model.getCPtr(model));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void onFinishReading(OdDAI_Model model, OdResult executionResult) {
    // OdResult crosses the boundary as its int value and is cast back in
    // SwigDirectorMethodonFinishReading.
    sdai_GlobalsPINVOKE.OdDAI_FilerErrorProcessorPE_onFinishReading(swigCPtr, OdDAI_Model.getCPtr(model), (int)executionResult);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Looks up a class name straight from a native pointer, with no wrapper involved.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_FilerErrorProcessorPE_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native object is created first and owned by this wrapper; a pending exception is rethrown
  /// before any delegate is connected to the new object.
  /// </summary>
  public OdDAI_FilerErrorProcessorPE() : this(sdai_GlobalsPINVOKE.new_OdDAI_FilerErrorProcessorPE(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must follow construction because it needs swigCPtr, and because the reflection checks
    // inspect the most derived type of this object.
    SwigDirectorConnect();
    // Passes this object to DelegateHolder right after its delegates are created; the delegate
    // fields below also keep them referenced for this object's lifetime.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    {
		// The returned transaction is discarded; only the call itself has an effect here.
		MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }
  }

  /// <summary>
  /// A delegate is created only for methods the derived class overrides, and the others stay null,
  /// so native code keeps its own implementation for those; the order of arguments to
  /// director_connect fixes which native method each delegate serves.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
		swigDelegate0 = new SwigDelegateOdDAI_FilerErrorProcessorPE_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_FilerErrorProcessorPE_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
		swigDelegate2 = new SwigDelegateOdDAI_FilerErrorProcessorPE_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("unknownTypeEntity", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDAI_FilerErrorProcessorPE_3(SwigDirectorMethodunknownTypeEntity);
    if (SwigDerivedClassHasMethod("nonInstantiableEntity", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDAI_FilerErrorProcessorPE_4(SwigDirectorMethodnonInstantiableEntity);
    if (SwigDerivedClassHasMethod("corruptedParametersCustomRead", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDAI_FilerErrorProcessorPE_5(SwigDirectorMethodcorruptedParametersCustomRead);
    if (SwigDerivedClassHasMethod("duplicateHandle", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDAI_FilerErrorProcessorPE_6(SwigDirectorMethodduplicateHandle);
    if (SwigDerivedClassHasMethod("syntaxErrorAction", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDAI_FilerErrorProcessorPE_7(SwigDirectorMethodsyntaxErrorAction);
    if (SwigDerivedClassHasMethod("onStartReading", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDAI_FilerErrorProcessorPE_8(SwigDirectorMethodonStartReading);
    if (SwigDerivedClassHasMethod("onFinishReading", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDAI_FilerErrorProcessorPE_9(SwigDirectorMethodonFinishReading);
    sdai_GlobalsPINVOKE.OdDAI_FilerErrorProcessorPE_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The lookup matches exact parameter types, including by-ref ones, so an overload with other
    // parameters is not taken for an override.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // True only when the matched method is declared below this class; for a plain instance of this
    // class it is declared here, so every check is false and no delegate is connected.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_FilerErrorProcessorPE));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // The native descriptor is wrapped without ownership, because native code still owns it while
    // the override runs.
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Exceptions must not unwind through the native frames that called in here, so each one is
    // turned into a native error before leaving.
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e); 
    } catch (OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e); 
    } catch (OdError e) {
      sdai_Globals.throw_native_OdError(e); 
    } catch (Exception e) {
      // Exceptions outside the OdError types are reported to native code only as their ToString
      // text.
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethodunknownTypeEntity(string entityTypeName, IntPtr fixTool) {
    // The fix tool is wrapped without ownership, since native code owns it and keeps it after the
    // call.
    return (int)unknownTypeEntity(entityTypeName, new OdDAI_IWrongEntityFixTool(fixTool, false));
  }

  private int SwigDirectorMethodnonInstantiableEntity(string entityTypeName, IntPtr fixTool) {
    return (int)nonInstantiableEntity(entityTypeName, new OdDAI_IWrongEntityFixTool(fixTool, false));
  }

  private int SwigDirectorMethodcorruptedParametersCustomRead(IntPtr instanceToFillPtr, IntPtr model, IntPtr readOnlyFileBuffer) {
    var instanceToFillTranslated = default(IntPtr);
    var instanceToFillUpdateFunction = default(IntPtr);
    // Native code passes a packed block holding the real instance pointer and a function that
    // updates the caller's reference.
    OdSwigDirectorHelper.director_UnpackData(instanceToFillPtr, out instanceToFillTranslated, out instanceToFillUpdateFunction);
    // The instance is wrapped with ownership, so the override can keep or replace it just like a
    // managed caller.
    var instanceToFill  = Helpers.GetRXObject<OdDAI_ApplicationInstance>(instanceToFillTranslated, true, true);
    try {
        return (int)corruptedParametersCustomRead(ref instanceToFill, Helpers.GetRXObject<OdDAI_Model>(model, false, false), new OdDAI_IBufferDataProvider(readOnlyFileBuffer, false));
    } finally {
      var newInstanceToFillPtr = OdDAI_ApplicationInstance.getCPtr(instanceToFill).Handle;
      // If the override assigned a different instance, the update function tells the native caller
      // about the new pointer; if it kept the same one, native code is left untouched.
      if ( newInstanceToFillPtr != instanceToFillTranslated ) {
	      OdSwigDirectorHelper.director_callUpdateFunction(instanceToFillUpdateFunction, newInstanceToFillPtr);
      }
      // The packed block is freed after any update, and also when the override throws.
      OdSwigDirectorHelper.director_freeData(instanceToFillPtr);
    }
  }

  private int SwigDirectorMethodduplicateHandle(IntPtr model, IntPtr handle, IntPtr alreadyAddedPtr, IntPtr instanceToAddPtr) {
    var alreadyAddedTranslated = default(IntPtr);
    var alreadyAddedUpdateFunction = default(IntPtr);
    OdSwigDirectorHelper.director_UnpackData(alreadyAddedPtr, out alreadyAddedTranslated, out alreadyAddedUpdateFunction);
    // Both ref instances are unpacked and wrapped the same way as in
    // SwigDirectorMethodcorruptedParametersCustomRead, each with its own update function.
    var alreadyAdded  = Helpers.GetRXObject<OdDAI_ApplicationInstance>(alreadyAddedTranslated, true, true);
    var instanceToAddTranslated = default(IntPtr);
    var instanceToAddUpdateFunction = default(IntPtr);
    OdSwigDirectorHelper.director_UnpackData(instanceToAddPtr, out instanceToAddTranslated, out instanceToAddUpdateFunction);
    var instanceToAdd  = Helpers.GetRXObject<OdDAI_ApplicationInstance>(instanceToAddTranslated, true, true);
    try {
        return (int)duplicateHandle(Helpers.GetRXObject<OdDAI_Model>(model, false, false), new OdDbHandle(handle, false), ref alreadyAdded, ref instanceToAdd);
    } finally {
      // Each reference is written back and freed on its own, so replacing only one leaves the
      // other's native value untouched.
      var newAlreadyAddedPtr = OdDAI_ApplicationInstance.getCPtr(alreadyAdded).Handle;
      if ( newAlreadyAddedPtr != alreadyAddedTranslated ) {
	      OdSwigDirectorHelper.director_callUpdateFunction(alreadyAddedUpdateFunction, newAlreadyAddedPtr);
      }
      OdSwigDirectorHelper.director_freeData(alreadyAddedPtr);
      var newInstanceToAddPtr = OdDAI_ApplicationInstance.getCPtr(instanceToAdd).Handle;
      if ( newInstanceToAddPtr != instanceToAddTranslated ) {
	      OdSwigDirectorHelper.director_callUpdateFunction(instanceToAddUpdateFunction, newInstanceToAddPtr);
      }
      OdSwigDirectorHelper.director_freeData(instanceToAddPtr);
    }
  }

  private int SwigDirectorMethodsyntaxErrorAction(IntPtr readOnlyFileBuffer) {
    // The buffer provider is wrapped without ownership, and the chosen work order goes back to
    // native code as an int.
    return (int)syntaxErrorAction(new OdDAI_IBufferDataProvider(readOnlyFileBuffer, false));
  }

  private void SwigDirectorMethodonStartReading(IntPtr model) {
    try {
        onStartReading(Helpers.GetRXObject<OdDAI_Model>(model, false, false));
    } catch (OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e); 
    } catch (OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e); 
    } catch (OdError e) {
      sdai_Globals.throw_native_OdError(e); 
    } catch (Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodonFinishReading(IntPtr model, int executionResult) {
    try {
        // The int from native code is cast back to OdResult before the override sees it, and
        // errors are turned into native errors as in the copyFrom trampoline.
        onFinishReading(Helpers.GetRXObject<OdDAI_Model>(model, false, false), (OdResult)executionResult);
    } catch (OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e); 
    } catch (OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e); 
    } catch (OdError e) {
      sdai_Globals.throw_native_OdError(e); 
    } catch (Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Native callback signatures; the number N in each name pairs it with swigDelegateN,
  /// swigMethodTypesN and the same position in director_connect.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDAI_FilerErrorProcessorPE_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDAI_FilerErrorProcessorPE_1();
  public delegate void SwigDelegateOdDAI_FilerErrorProcessorPE_2(IntPtr pSource);
  public delegate int SwigDelegateOdDAI_FilerErrorProcessorPE_3(string entityTypeName, IntPtr fixTool);
  public delegate int SwigDelegateOdDAI_FilerErrorProcessorPE_4(string entityTypeName, IntPtr fixTool);
  public delegate int SwigDelegateOdDAI_FilerErrorProcessorPE_5(IntPtr instanceToFill, IntPtr model, IntPtr readOnlyFileBuffer);
  public delegate int SwigDelegateOdDAI_FilerErrorProcessorPE_6(IntPtr model, IntPtr handle, IntPtr alreadyAdded, IntPtr instanceToAdd);
  public delegate int SwigDelegateOdDAI_FilerErrorProcessorPE_7(IntPtr readOnlyFileBuffer);
  public delegate void SwigDelegateOdDAI_FilerErrorProcessorPE_8(IntPtr model);
  public delegate void SwigDelegateOdDAI_FilerErrorProcessorPE_9(IntPtr model, int executionResult);

  /// <summary>
  /// These fields keep the connected delegates referenced from this object for as long as it lives;
  /// a null field means the matching method was not overridden.
  /// </summary>
  private SwigDelegateOdDAI_FilerErrorProcessorPE_0 swigDelegate0;
  private SwigDelegateOdDAI_FilerErrorProcessorPE_1 swigDelegate1;
  private SwigDelegateOdDAI_FilerErrorProcessorPE_2 swigDelegate2;
  private SwigDelegateOdDAI_FilerErrorProcessorPE_3 swigDelegate3;
  private SwigDelegateOdDAI_FilerErrorProcessorPE_4 swigDelegate4;
  private SwigDelegateOdDAI_FilerErrorProcessorPE_5 swigDelegate5;
  private SwigDelegateOdDAI_FilerErrorProcessorPE_6 swigDelegate6;
  private SwigDelegateOdDAI_FilerErrorProcessorPE_7 swigDelegate7;
  private SwigDelegateOdDAI_FilerErrorProcessorPE_8 swigDelegate8;
  private SwigDelegateOdDAI_FilerErrorProcessorPE_9 swigDelegate9;

  /// <summary>
  /// Parameter lists used by the reflection check; the ref parameters use MakeByRefType, so for
  /// example index 5 matches an override taking ref OdDAI_ApplicationInstance, OdDAI_Model and
  /// OdDAI_IBufferDataProvider.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(string), typeof(OdDAI_IWrongEntityFixTool) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(string), typeof(OdDAI_IWrongEntityFixTool) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(OdDAI_ApplicationInstance).MakeByRefType(), typeof(OdDAI_Model), typeof(OdDAI_IBufferDataProvider) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdDAI_Model), typeof(OdDbHandle), typeof(OdDAI_ApplicationInstance).MakeByRefType(), typeof(OdDAI_ApplicationInstance).MakeByRefType() };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(OdDAI_IBufferDataProvider) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdDAI_Model) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdDAI_Model), typeof(OdResult) };
  private object locker = new object();
}

}
