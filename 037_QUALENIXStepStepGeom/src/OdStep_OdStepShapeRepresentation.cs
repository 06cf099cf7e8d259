/*
 * Wraps a native shape-representation object in a managed class. It holds the native pointer in a
 * HandleRef and forwards each public call through StepGeom_GlobalsPINVOKE, then rethrows any error
 * the native layer left pending. Objects built with the parameterless constructor also register
 * callback delegates, so native code can call back into C# overrides. Reflection decides which
 * callbacks are installed and, for isA, queryX and compose, which native entry point a call uses.
 * Dispose deletes the native object only when this wrapper owns it, and then passes disposal on to
 * the base class.
 */
namespace QUALENIX.Step.StepGeom {

using System;
using System.Runtime.InteropServices;


/**
  <summary>Wrapper for OdStep::OdStepShapeRepresentation</summary>
*/
#pragma warning disable 1591
public class OdStep_OdStepShapeRepresentation : OdStep_OdStepRepresentation {
  /// <summary>
  /// Native pointer typed as this class. The base class is given an upcast copy, so the two can
  /// hold different addresses. Dispose sets it to zero, and getCPtr hands it to native calls.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer without connecting callbacks, so objects from cast or
  /// createObject never call back into managed overrides. The base receives the pointer converted
  /// by SWIGUpcast, while this class keeps cPtr unchanged. cMemoryOwn decides whether Dispose
  /// deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdStep_OdStepShapeRepresentation(IntPtr cPtr, bool cMemoryOwn) : base(StepGeom_GlobalsPINVOKE.OdStep_OdStepShapeRepresentation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used to pass a wrapper into native calls that expect this class's pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdStep_OdStepShapeRepresentation obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer instead of the
    // managed side throwing NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

///<param name="disposing">See <see cref="QUALENIX.Drawings.OdIDispose"/>.</param>
  protected override void Dispose(bool disposing) {
    // Locking the instance serializes concurrent Dispose calls, so two threads cannot both pass
    // the ownership check and delete the same native object.
    lock(this) {
      // A zero handle means disposal already ran, which makes repeated Dispose calls do nothing
      // here except pass through to base.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so no later path can delete the object a
          // second time through this wrapper.
          swigCMemOwn = false;
          StepGeom_GlobalsPINVOKE.delete_OdStep_OdStepShapeRepresentation(swigCPtr);
        }
        // The handle is zeroed even when the wrapper did not own the object, so later calls pass a
        // null pointer instead of a pointer the owner may already have freed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs inside the lock after this level is cleared, so the base class can release its own
      // upcast handle.
      base.Dispose(disposing);
    }
  }
///<summary>Performs a safe cast of OdRxObject to StepGeom.OdStep_OdStepShapeRepresentation</summary>
///<param name="pObj">An instance of OdRxObject</param>
///<returns>A new instance of OdStep_OdStepShapeRepresentation or null if the cast failed</returns>

  public static OdStep_OdStepShapeRepresentation cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // A null pObj reaches the native cast as a zero handle through OdRxObject.getCPtr.
    OdStep_OdStepShapeRepresentation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdStep_OdStepShapeRepresentation>(StepGeom_GlobalsPINVOKE.OdStep_OdStepShapeRepresentation_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // After each native call this check turns an error recorded on the native side into a managed
    // exception, and the computed result is discarded.
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


/**
  <summary>
  Other function description

  Documentation for OdStepData::desc. 
  <para>
  Returns rxClass pointer for objects of <see cref="OdStep_OdStepShapeRepresentation"/> class.
  </para>
  </summary>
  
  <returns>Return RxClass pointer.</returns>
*/
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Static, so the class descriptor can be obtained without an instance. Compare it with the
    // result of isA to test an object's runtime class.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(StepGeom_GlobalsPINVOKE.OdStep_OdStepShapeRepresentation_desc(), false, true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**
  <summary>
  Other function description

  Documentation for OdGiDrawable::isA. 
  <para>
  Returns pointer of the instance class..
  </para>
  </summary>
  
  <returns>Return pointer of the class.</returns>
*/
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // If the runtime type overrides isA (for example a subclass MyShape declares isA), the
    // explicit entry runs the native implementation of this class directly. Otherwise the virtual
    // entry dispatches normally. This keeps base.isA() in an override from being routed back into
    // the managed override.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? StepGeom_GlobalsPINVOKE.OdStep_OdStepShapeRepresentation_isASwigExplicitOdStep_OdStepShapeRepresentation(swigCPtr) : StepGeom_GlobalsPINVOKE.OdStep_OdStepShapeRepresentation_isA(swigCPtr)), false, true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**
  <summary>
  Other function description

  Documentation for OdGiDrawable::queryX. 
  <para>
  Performs a safe cast of OdRxObject to "Destination" class pointer.
  If object doesn't  supports such casting than query service is invoked.
  </para>
  Arguments:
  <para>
 pClass (I) Rx class 
  </para>
  </summary>
  
  <param name="protocolClass">Class protocol</param>
  <returns>Smart pointer to object or NULL.</returns>
*/
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Uses the same override test as isA, with swigMethodTypes0 matching the single OdRxClass
    // parameter. A null protocolClass is passed as a zero handle.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? StepGeom_GlobalsPINVOKE.OdStep_OdStepShapeRepresentation_queryXSwigExplicitOdStep_OdStepShapeRepresentation(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : StepGeom_GlobalsPINVOKE.OdStep_OdStepShapeRepresentation_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**
  <summary>
  Other function description

  Documentation for OdStep_OdStepShapeRepresentation::getRelationshipCollection. 
  <para>
  return relationshipCollection_ (RepresentationRelationship) attribute.
  </para>
  </summary>
  
  <returns>OdDAIObjectIds.</returns>
*/
  public QUALENIX.Sdai.sdai.OdDAIObjectIds getRelationshipCollection() {
    // Builds a new managed id collection around the pointer the native getter returns, so each
    // call yields a separate wrapper.
    QUALENIX.Sdai.sdai.OdDAIObjectIds ret = new QUALENIX.Sdai.sdai.OdDAIObjectIds(StepGeom_GlobalsPINVOKE.OdStep_OdStepShapeRepresentation_getRelationshipCollection(swigCPtr), false);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**
  <summary>
  Other function description

  Documentation for OdStep_OdStepCompound::compose. 
  <para>
  create instance object.
  </para>
  Arguments:
  <para>
 this (I) Base OdStep_OdStepCompound class pointer. 
  </para>
  </summary>
  
*/
  public override void compose() {
    // Same dispatch as isA, keyed on swigMethodTypes10. An override of compose can call
    // base.compose() and reach the native implementation rather than itself.
    if (SwigDerivedClassHasMethod("compose", swigMethodTypes10)) StepGeom_GlobalsPINVOKE.OdStep_OdStepShapeRepresentation_composeSwigExplicitOdStep_OdStepShapeRepresentation(swigCPtr); else StepGeom_GlobalsPINVOKE.OdStep_OdStepShapeRepresentation_compose(swigCPtr);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

/**
  <summary>
  Other function description

  Documentation for OdStep_OdStepShapeRepresentation::getGeomExtents. 
  <para>
  get extents for repair.
  </para>
  Arguments:
  <para>
 pThis (I) Represent OdStep_OdStepShapeRepresentation instance. 
  </para>
  <para>
 ext (I/O) OdGeExtents3d object. 
  </para>
  </summary>
  
  <param name="ext">QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d</param>
  <returns>QUALENIX.Kernel.TD_RootIntegrated.OdResult</returns>
*/
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult getGeomExtents(QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d ext) {
    // The native side fills ext. Read it only after the returned OdResult has been checked,
    // because the integer status is cast to the enum unchanged.
    int ret = StepGeom_GlobalsPINVOKE.OdStep_OdStepShapeRepresentation_getGeomExtents(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d.getCPtr(ext));
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

/**
  <summary>
  Other function description

  Documentation for OdStep_OdStepShapeRepresentation::associatedDraughtingCallouts. 
  <para>
  return associatedDraughtingCallouts_ (DraughtingCalloutRelationship) attribute.
  </para>
  </summary>
  
  <returns>OdDAIObjectIds.</returns>
*/
  public QUALENIX.Sdai.sdai.OdDAIObjectIds associatedDraughtingCallouts() {
    // Like getRelationshipCollection, wraps the native pointer in a fresh OdDAIObjectIds on every
    // call.
    QUALENIX.Sdai.sdai.OdDAIObjectIds ret = new QUALENIX.Sdai.sdai.OdDAIObjectIds(StepGeom_GlobalsPINVOKE.OdStep_OdStepShapeRepresentation_associatedDraughtingCallouts(swigCPtr), false);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**
  <summary>
  Other function description

  Documentation for OdStepData::SubSetAttributes. Customize SubSetAttributes virtual function.
  <para>
  .
  </para>
  </summary>
  
  <param name="traits">QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits</param>
  <returns>uint.</returns>
*/
  public override uint SubSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits traits) {
    // Unlike isA, queryX and compose, this override runs no derived-method test and always calls
    // the single native entry.
    uint ret = StepGeom_GlobalsPINVOKE.OdStep_OdStepShapeRepresentation_SubSetAttributes(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(traits));
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**
  <summary>
  Other function description

  Documentation for OdStepData::SubWorldDraw. 
  <para>
  This method is protocol extension for DrawableRec.
  </para>
  </summary>
  
  <returns>Boolean.</returns>
  <param name="pWd">OdGiWorldDraw pointer</param>
*/
  public override bool SubWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw pWd) {
    // Always calls the native implementation directly. pWd is passed as a zero handle if it is
    // null.
    bool ret = StepGeom_GlobalsPINVOKE.OdStep_OdStepShapeRepresentation_SubWorldDraw(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd));
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**
  <summary>
  Other function description

  Documentation for OdStepData::getRealClassName declaration. 
  <para>
  Get classname by object pointer.
  </para>
  </summary>
  
  <param name="ptr">IntPtr type.</param>
  <returns>Return string type.</returns>
*/
  protected static string getRealClassName(IntPtr ptr) {
    // Static and takes a raw pointer, so it can name the native class of an object before any
    // wrapper exists for it.
    string ret = StepGeom_GlobalsPINVOKE.OdStep_OdStepShapeRepresentation_getRealClassName(ptr);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**
  <summary>
  Other function description

  Documentation for OdStepData::createObject. 
  <para>
  create instance object.
  </para>
  </summary>
  
  <returns>Return Smart pointer to object.</returns>
*/
  public static OdStep_OdStepShapeRepresentation createObject() {
    // The native factory creates the object, and the wrapper is built through the (IntPtr, bool)
    // constructor, so no director callbacks are connected.
    OdStep_OdStepShapeRepresentation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdStep_OdStepShapeRepresentation>(StepGeom_GlobalsPINVOKE.OdStep_OdStepShapeRepresentation_createObject(), true, true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


/**
  <summary>
  This method is a helper for constructors.

  It ensures that /b this pointer will be passed to the /b OnHoldObject
  method of DelegateHolder, if it was created before this object instance.
  </summary>
  
*/
  public OdStep_OdStepShapeRepresentation() : this(StepGeom_GlobalsPINVOKE.new_OdStep_OdStepShapeRepresentation(), true) {
    // Checked before any callback is connected, so a failed native construction throws before
    // SwigDirectorConnect uses swigCPtr.
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the chained constructor has set swigCPtr, because director_connect binds the
    // delegates to that native object.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Creates a delegate only for the virtual methods the runtime type overrides. The other fields
  /// stay null, and null is passed for those slots, so native code keeps its own behaviour there.
  /// Keeping the delegates in instance fields keeps them reachable for the garbage collector while
  /// native code holds them.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdStep_OdStepShapeRepresentation_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdStep_OdStepShapeRepresentation_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdStep_OdStepShapeRepresentation_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdStep_OdStepShapeRepresentation_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdStep_OdStepShapeRepresentation_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdStep_OdStepShapeRepresentation_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdStep_OdStepShapeRepresentation_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdStep_OdStepShapeRepresentation_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdStep_OdStepShapeRepresentation_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdStep_OdStepShapeRepresentation_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("compose", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdStep_OdStepShapeRepresentation_10(SwigDirectorMethodcompose);
    if (SwigDerivedClassHasMethod("owningStepFile", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdStep_OdStepShapeRepresentation_11(SwigDirectorMethodowningStepFile);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdStep_OdStepShapeRepresentation_12(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("getBlockName", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdStep_OdStepShapeRepresentation_13(SwigDirectorMethodgetBlockName);
    // Argument order must match the numbering 0 to 13 used by the delegate types, the
    // swigMethodTypes arrays and the fields.
    StepGeom_GlobalsPINVOKE.OdStep_OdStepShapeRepresentation_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13);
  }

  /// <summary>
  /// Tells whether the runtime type declares its own version of a method with exactly the given
  /// parameter types.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The exact parameter array picks one overload. An empty array matches only the parameterless
    // one. Public and non-public instance methods are both searched.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // For a plain OdStep_OdStepShapeRepresentation the declaring type is the class itself, and
    // IsSubclassOf is false for the same type. For a subclass that overrides the method it is
    // true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdStep_OdStepShapeRepresentation));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Each callback wraps the incoming native pointers, calls the virtual member (so a managed
  /// override runs) and returns the native handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // A null result from queryX becomes a zero handle, so native code receives a null pointer.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception and hand it to StepGeom_Globals to be raised on the
  /// native side, so none escapes across the native boundary unconverted.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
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
      // An exception outside the Od error types reaches native code only as its ToString text.
      StepGeom_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The drawable-type enum crosses the boundary as its integer value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Converts the returned stub to a native handle. Errors are reported to the native side as in
  /// copyFrom.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      QUALENIX.Kernel.TD_RootIntegrated.OdDbStub ret = id();
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(ret).Handle;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepGeom_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepGeom_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepGeom_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (Exception e) {
      StepGeom_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Wraps pGsNode without taking ownership, then hands errors from setGsNode to the native layer
  /// as copyFrom does.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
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

  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the native viewport-draw pointer before calling the overridable flags method.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Entered only when a subclass overrides compose, because swigDelegate10 is created only in that
  /// case.
  /// </summary>
  private void SwigDirectorMethodcompose() {
    try {
      compose();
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

  private IntPtr SwigDirectorMethodowningStepFile() {
    return QUALENIX.Sdai.sdai.OdStepFile.getCPtr(owningStepFile()).Handle;
  }

  /// <summary>
  /// The native caller's wide-character string is marshalled to a managed string before getAttr
  /// runs.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr([MarshalAs(UnmanagedType.LPWStr)] string attrName) {
    try {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = getAttr(attrName);
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(ret).Handle;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepGeom_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepGeom_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepGeom_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (Exception e) {
      StepGeom_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// The returned string is marshalled back to native code as a wide-character string.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetBlockName() {
    return getBlockName();
  }

  /// <summary>
  /// Signatures for the native callbacks. The number suffix pairs each with its swigMethodTypes
  /// array, its swigDelegate field and its slot in director_connect.
  /// </summary>
  public delegate IntPtr SwigDelegateOdStep_OdStepShapeRepresentation_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdStep_OdStepShapeRepresentation_1();
  public delegate void SwigDelegateOdStep_OdStepShapeRepresentation_2(IntPtr pSource);
  public delegate int SwigDelegateOdStep_OdStepShapeRepresentation_3();
  public delegate bool SwigDelegateOdStep_OdStepShapeRepresentation_4();
  public delegate IntPtr SwigDelegateOdStep_OdStepShapeRepresentation_5();
  public delegate void SwigDelegateOdStep_OdStepShapeRepresentation_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateOdStep_OdStepShapeRepresentation_7();
  public delegate uint SwigDelegateOdStep_OdStepShapeRepresentation_8(IntPtr vd);
  public delegate uint SwigDelegateOdStep_OdStepShapeRepresentation_9();
  public delegate void SwigDelegateOdStep_OdStepShapeRepresentation_10();
  public delegate IntPtr SwigDelegateOdStep_OdStepShapeRepresentation_11();
  public delegate IntPtr SwigDelegateOdStep_OdStepShapeRepresentation_12([MarshalAs(UnmanagedType.LPWStr)] string attrName);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdStep_OdStepShapeRepresentation_13();

  /// <summary>
  /// Parameter lists used by SwigDerivedClassHasMethod to find the exact overload. They are shared
  /// by all instances because they depend only on the class.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[]{  };
  private static Type[] swigMethodTypes10 = new Type[]{  };
  private static Type[] swigMethodTypes11 = new Type[]{  };
  private static Type[] swigMethodTypes12 = new Type[]{typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[]{  };
  /// <summary>
  /// The delegates passed to native code. A field stays null when the runtime type does not
  /// override the matching method.
  /// </summary>
  private SwigDelegateOdStep_OdStepShapeRepresentation_0 swigDelegate0;
  private SwigDelegateOdStep_OdStepShapeRepresentation_1 swigDelegate1;
  private SwigDelegateOdStep_OdStepShapeRepresentation_2 swigDelegate2;
  private SwigDelegateOdStep_OdStepShapeRepresentation_3 swigDelegate3;
  private SwigDelegateOdStep_OdStepShapeRepresentation_4 swigDelegate4;
  private SwigDelegateOdStep_OdStepShapeRepresentation_5 swigDelegate5;
  private SwigDelegateOdStep_OdStepShapeRepresentation_6 swigDelegate6;
  private SwigDelegateOdStep_OdStepShapeRepresentation_7 swigDelegate7;
  private SwigDelegateOdStep_OdStepShapeRepresentation_8 swigDelegate8;
  private SwigDelegateOdStep_OdStepShapeRepresentation_9 swigDelegate9;
  private SwigDelegateOdStep_OdStepShapeRepresentation_10 swigDelegate10;
  private SwigDelegateOdStep_OdStepShapeRepresentation_11 swigDelegate11;
  private SwigDelegateOdStep_OdStepShapeRepresentation_12 swigDelegate12;
  private SwigDelegateOdStep_OdStepShapeRepresentation_13 swigDelegate13;
  private object locker = new object();
}
#pragma warning restore 1591
}
