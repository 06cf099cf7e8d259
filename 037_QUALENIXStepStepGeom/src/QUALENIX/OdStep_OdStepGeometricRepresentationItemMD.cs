/*
 * Wraps a native geometric representation item in a managed class, forwarding each call through
 * StepGeom_GlobalsPINVOKE with the native pointer held in swigCPtr. After every native call the
 * wrapper checks SWIGPendingException and rethrows any managed exception recorded during that
 * call. For virtual members, SwigDerivedClassHasMethod uses reflection to ask whether a managed
 * subclass overrides the member. If one does, the ...SwigExplicit entry point runs the native
 * class's own implementation instead of dispatching back into managed code. The protected
 * constructor creates a native object and, through SwigDirectorConnect, gives native code
 * delegates for each overridden member, so native virtual calls reach managed overrides.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace QUALENIX {
namespace Step {
namespace StepGeom {
/// <summary>
/// Managed proxy for one native object. Forwarding methods, director callbacks and Dispose all
/// share the swigCPtr field, and Dispose sets it back to zero.
/// </summary>
public class OdStep_OdStepGeometricRepresentationItemMD : OdStep_OdStepGeometricRepresentationItem {
  /// <summary>
  /// Raw native pointer for this class level. The base class receives the upcast pointer instead,
  /// so the two may differ in value for the same object.
  /// </summary>
  private HandleRef swigCPtr;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdStep_OdStepGeometricRepresentationItemMD(IntPtr cPtr, bool cMemoryOwn) : base(StepGeom_GlobalsPINVOKE.OdStep_OdStepGeometricRepresentationItemMD_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the raw handle for passing to native calls; a null wrapper becomes IntPtr.Zero, so
  /// native code receives a null pointer instead of the call throwing.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdStep_OdStepGeometricRepresentationItemMD obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks the instance so concurrent Dispose calls can't both delete the native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The ownership flag is cleared before deleting, so a repeated Dispose skips the delete
          // even if swigCPtr were somehow still set.
          swigCMemOwn = false;
          StepGeom_GlobalsPINVOKE.delete_OdStep_OdStepGeometricRepresentationItemMD(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so any later Dispose
        // call does nothing at this level; base.Dispose still runs every time.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to cast pObj to this type and wraps the returned pointer; a null pObj is
  /// passed as a zero pointer through OdRxObject.getCPtr.
  /// </summary>
  public static OdStep_OdStepGeometricRepresentationItemMD cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdStep_OdStepGeometricRepresentationItemMD ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdStep_OdStepGeometricRepresentationItemMD>(StepGeom_GlobalsPINVOKE.OdStep_OdStepGeometricRepresentationItemMD_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Each native call can leave a pending managed exception (for example, from a director
    // callback); checking right after the call surfaces it here instead of at some later call.
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it describes the class itself and needs no instance or swigCPtr.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(StepGeom_GlobalsPINVOKE.OdStep_OdStepGeometricRepresentationItemMD_desc(), false, true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA and calls base.isA(), this branch takes the explicit native
  /// implementation; a virtual native call would be routed back through the director to the
  /// override and recurse.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? StepGeom_GlobalsPINVOKE.OdStep_OdStepGeometricRepresentationItemMD_isASwigExplicitOdStep_OdStepGeometricRepresentationItemMD(swigCPtr) : StepGeom_GlobalsPINVOKE.OdStep_OdStepGeometricRepresentationItemMD_isA(swigCPtr)), false, true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override check as isA; protocolClass is converted to its raw handle, so null
  /// becomes a zero pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? StepGeom_GlobalsPINVOKE.OdStep_OdStepGeometricRepresentationItemMD_queryXSwigExplicitOdStep_OdStepGeometricRepresentationItemMD(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : StepGeom_GlobalsPINVOKE.OdStep_OdStepGeometricRepresentationItemMD_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Factory that builds the native object on the native side and returns it wrapped, with no
  /// director connection made from managed code.
  /// </summary>
  public static OdStep_OdStepGeometricRepresentationItemMD createObject() {
    OdStep_OdStepGeometricRepresentationItemMD ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdStep_OdStepGeometricRepresentationItemMD>(StepGeom_GlobalsPINVOKE.OdStep_OdStepGeometricRepresentationItemMD_createObject(), true, true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Override check picks the explicit native compose when a subclass overrides it, avoiding a loop
  /// back through the director.
  /// </summary>
  public override void compose() {
    if (SwigDerivedClassHasMethod("compose", swigMethodTypes10))
      StepGeom_GlobalsPINVOKE.OdStep_OdStepGeometricRepresentationItemMD_composeSwigExplicitOdStep_OdStepGeometricRepresentationItemMD(swigCPtr);
    else
      StepGeom_GlobalsPINVOKE.OdStep_OdStepGeometricRepresentationItemMD_compose(swigCPtr);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Order matters here: the native object must exist and any pending exception be raised before
  /// SwigDirectorConnect hands swigCPtr and the delegates to native code.
  /// </summary>
  protected OdStep_OdStepGeometricRepresentationItemMD() : this(StepGeom_GlobalsPINVOKE.new_OdStep_OdStepGeometricRepresentationItemMD(), true) {
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must follow construction, because it reads swigCPtr, which the chained constructor has just
    // set.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdStep_OdStepGeometricRepresentationItemMD>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager tm = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
     tm.GetCurrentTransaction();
  }

  /// <summary>
  /// Returns the native modeler geometry wrapped with the same flags as cast and createObject; the
  /// pending-exception check follows as elsewhere.
  /// </summary>
  public OdStep_OdStepModelerGeometry getModeler() {
    OdStep_OdStepModelerGeometry ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdStep_OdStepModelerGeometry>(StepGeom_GlobalsPINVOKE.OdStep_OdStepGeometricRepresentationItemMD_getModeler(swigCPtr), true, true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Thin forward to the native detachModeler; the result is wrapped the same way as getModeler's.
  /// </summary>
  public OdStep_OdStepModelerGeometry detachModeler() {
    OdStep_OdStepModelerGeometry ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdStep_OdStepModelerGeometry>(StepGeom_GlobalsPINVOKE.OdStep_OdStepGeometricRepresentationItemMD_detachModeler(swigCPtr), true, true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native code hands pWd over as a raw pointer; the override check chooses explicit or virtual
  /// native draw, as in isA.
  /// </summary>
  public override bool draw(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw pWd) {
    bool ret = (SwigDerivedClassHasMethod("draw", swigMethodTypes14) ? StepGeom_GlobalsPINVOKE.OdStep_OdStepGeometricRepresentationItemMD_drawSwigExplicitOdStep_OdStepGeometricRepresentationItemMD(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd)) : StepGeom_GlobalsPINVOKE.OdStep_OdStepGeometricRepresentationItemMD_draw(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd)));
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native code returns the status as an int, which is cast back to the OdResult enum for callers.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult transformBy(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d transform) {
    int ret = (SwigDerivedClassHasMethod("transformBy", swigMethodTypes15) ? StepGeom_GlobalsPINVOKE.OdStep_OdStepGeometricRepresentationItemMD_transformBySwigExplicitOdStep_OdStepGeometricRepresentationItemMD(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(transform)) : StepGeom_GlobalsPINVOKE.OdStep_OdStepGeometricRepresentationItemMD_transformBy(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(transform)));
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// getGeomExtents is not among the director members, so it always calls the native implementation
  /// directly, even when a subclass overrides it.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult getGeomExtents(QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d ext) {
    int ret = StepGeom_GlobalsPINVOKE.OdStep_OdStepGeometricRepresentationItemMD_getGeomExtents(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d.getCPtr(ext));
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// The returned pointer is wrapped in a new OdDAI_OdBodyVariant, with true passed as the second
  /// constructor argument.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_OdBodyVariant bodyContainer() {
    QUALENIX.Sdai.sdai.OdDAI_OdBodyVariant ret = new QUALENIX.Sdai.sdai.OdDAI_OdBodyVariant((SwigDerivedClassHasMethod("bodyContainer", swigMethodTypes16) ? StepGeom_GlobalsPINVOKE.OdStep_OdStepGeometricRepresentationItemMD_bodyContainerSwigExplicitOdStep_OdStepGeometricRepresentationItemMD(swigCPtr) : StepGeom_GlobalsPINVOKE.OdStep_OdStepGeometricRepresentationItemMD_bodyContainer(swigCPtr)), true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static setting stored on the native side for the class as a whole, not per instance;
  /// dataAsMdBody reads it back.
  /// </summary>
  public static void setDataAsMdBody(bool asMdBody) {
    StepGeom_GlobalsPINVOKE.OdStep_OdStepGeometricRepresentationItemMD_setDataAsMdBody(asMdBody);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the class-wide flag written by setDataAsMdBody.
  /// </summary>
  public static bool dataAsMdBody() {
    bool ret = StepGeom_GlobalsPINVOKE.OdStep_OdStepGeometricRepresentationItemMD_dataAsMdBody();
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Always native; like getGeomExtents it is not routed through the override check, so a managed
  /// override does not change what this base call does.
  /// </summary>
  public override uint SubSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits traits) {
    uint ret = StepGeom_GlobalsPINVOKE.OdStep_OdStepGeometricRepresentationItemMD_SubSetAttributes(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(traits));
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can be queried before any managed object
  /// exists for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = StepGeom_GlobalsPINVOKE.OdStep_OdStepGeometricRepresentationItemMD_getRealClassName(ptr);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Delegate fields, one per director member, index-matched to swigMethodTypesN and the delegate
  /// types below. A field stays null when the member isn't overridden, and being fields they stay
  /// reachable for as long as the wrapper lives.
  /// </summary>
  private SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_0 swigDelegate0;
  private SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_1 swigDelegate1;
  private SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_2 swigDelegate2;
  private SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_3 swigDelegate3;
  private SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_4 swigDelegate4;
  private SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_5 swigDelegate5;
  private SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_6 swigDelegate6;
  private SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_7 swigDelegate7;
  private SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_8 swigDelegate8;
  private SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_9 swigDelegate9;
  private SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_10 swigDelegate10;
  private SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_11 swigDelegate11;
  private SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_12 swigDelegate12;
  private SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_13 swigDelegate13;
  private SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_14 swigDelegate14;
  private SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_15 swigDelegate15;
  private SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_16 swigDelegate16;
  private object locker = new object();

  /// <summary>
  /// Builds a delegate only for each member a subclass actually overrides, so native virtual calls
  /// for other members stay native.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("compose", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_10(SwigDirectorMethodcompose);
    if (SwigDerivedClassHasMethod("owningStepFile", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_11(SwigDirectorMethodowningStepFile);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_12(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("getBlockName", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_13(SwigDirectorMethodgetBlockName);
    if (SwigDerivedClassHasMethod("draw", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_14(SwigDirectorMethoddraw);
    if (SwigDerivedClassHasMethod("transformBy", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_15(SwigDirectorMethodtransformBy);
    if (SwigDerivedClassHasMethod("bodyContainer", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_16(SwigDirectorMethodbodyContainer);
    // All seventeen delegates are passed in fixed order, nulls included; the argument position
    // tells native code which member each callback serves.
    StepGeom_GlobalsPINVOKE.OdStep_OdStepGeometricRepresentationItemMD_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16);
  }

  /// <summary>
  /// Looks up methodName with the exact parameter types on the runtime type. The method counts as
  /// overridden only if its declaring type derives from this class. Example: subclass MyItem
  /// overriding draw(OdGiWorldDraw) yields DeclaringType MyItem, which returns true. A plain
  /// instance of this class finds the method declared here or in an ancestor, which returns false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdStep_OdStepGeometricRepresentationItemMD));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Director callback: wraps the incoming raw pointer, calls the managed virtual queryX (so the
  /// override runs), then returns the raw handle of the result; a null result gives IntPtr.Zero.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Same pattern with no argument: runs the managed isA override and hands native code the raw
    // descriptor pointer.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions must not cross into native code, so each one is caught and turned into a
  /// native error. OdEdEmptyInput and OdEdOtherInput are matched before the general OdError, and
  /// any other exception is passed on as its string form.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
} catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
StepGeom_Globals.throw_native_OdError(e);
} catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
StepGeom_Globals.throw_native_OdError(e);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
StepGeom_Globals.throw_native_OdError(e);
} catch (Exception e) {
StepGeom_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// Calls drawableType through an OdGiDrawable cast and returns the enum as an int, since the
  /// delegate marshals a plain int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Callback that runs isPersistent through the OdDAI_OdCompound cast and returns the bool
  /// directly.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdCompound)this).isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    // Wrapped in a Func so each catch can report the error to native code and then rethrow,
    // letting every path either return a handle or throw, as a value-returning method requires.
    return new Func<IntPtr>(() => { try { HandleRef retHandleRef = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdCompound)this).id()); return retHandleRef.Handle; 
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        StepGeom_Globals.throw_native_OdError(e); throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        StepGeom_Globals.throw_native_OdError(e); throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        StepGeom_Globals.throw_native_OdError(e); throw e;
      } catch (Exception e) {
        StepGeom_Globals.throw_native_exception_string(e.ToString()); throw e;
      }
    } )();
  }

  /// <summary>
  /// The raw node pointer is wrapped without the flags cast uses, then passed to setGsNode; errors
  /// are converted as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
} catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
StepGeom_Globals.throw_native_OdError(e);
} catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
StepGeom_Globals.throw_native_OdError(e);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
StepGeom_Globals.throw_native_OdError(e);
} catch (Exception e) {
StepGeom_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// Returns the node's raw handle; a null node becomes IntPtr.Zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport pointer and returns the uint flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the managed flags value straight to native code with no conversion.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Void callback, so failures are reported to native code without a rethrow, as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodcompose() {
    try {
      ((QUALENIX.Sdai.sdai.OdDAI_OdCompound)this).compose();
} catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
StepGeom_Globals.throw_native_OdError(e);
} catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
StepGeom_Globals.throw_native_OdError(e);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
StepGeom_Globals.throw_native_OdError(e);
} catch (Exception e) {
StepGeom_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// Hands native code the raw pointer of the owning step file, or zero when it is null.
  /// </summary>
  private IntPtr SwigDirectorMethodowningStepFile() {
    return QUALENIX.Sdai.sdai.OdStepFile.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdCompound)this).owningStepFile()).Handle;
  }

  /// <summary>
  /// attrName arrives as a UTF-16 string pointer marshaled to a managed string; the result is
  /// returned as the raw handle of an OdRxValue, with error handling as in the id callback.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr([MarshalAs(UnmanagedType.LPWStr)]string attrName) {
    return new Func<IntPtr>(() => { try { HandleRef retHandleRef = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Step.StepCore.OdStep_OdStepCompound)this).getAttr(attrName)); return retHandleRef.Handle; 
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        StepGeom_Globals.throw_native_OdError(e); throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        StepGeom_Globals.throw_native_OdError(e); throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        StepGeom_Globals.throw_native_OdError(e); throw e;
      } catch (Exception e) {
        StepGeom_Globals.throw_native_exception_string(e.ToString()); throw e;
      }
    } )();
  }

  /// <summary>
  /// The managed string is marshaled back to native code as a UTF-16 pointer.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetBlockName() {
    return ((QUALENIX.Step.StepCore.OdStep_OdStepCompound)this).getBlockName();
  }

  /// <summary>
  /// Wraps the draw context and calls the managed virtual draw, so a subclass override decides the
  /// result.
  /// </summary>
  private bool SwigDirectorMethoddraw(IntPtr pWd) {
    return draw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(pWd, false, false));
  }

  /// <summary>
  /// Wraps the incoming matrix pointer in an OdGeMatrix3d with false as the second argument, then
  /// returns the OdResult status as an int.
  /// </summary>
  private int SwigDirectorMethodtransformBy(IntPtr transform) {
    return (int)transformBy(new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(transform, false));
  }

  /// <summary>
  /// Same Func-and-rethrow pattern as the id callback; returns the raw handle of the body variant
  /// that the override produced.
  /// </summary>
  private IntPtr SwigDirectorMethodbodyContainer() {
    return new Func<IntPtr>(() => { try { HandleRef retHandleRef = QUALENIX.Sdai.sdai.OdDAI_OdBodyVariant.getCPtr(bodyContainer()); return retHandleRef.Handle; 
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        StepGeom_Globals.throw_native_OdError(e); throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        StepGeom_Globals.throw_native_OdError(e); throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        StepGeom_Globals.throw_native_OdError(e); throw e;
      } catch (Exception e) {
        StepGeom_Globals.throw_native_exception_string(e.ToString()); throw e;
      }
    } )();
  }

  /// <summary>
  /// Callback signatures in director order; each one's parameters and return type must match what
  /// the native director expects at that position.
  /// </summary>
  public delegate IntPtr SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_1();
  public delegate void SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_2(IntPtr pSource);
  public delegate int SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_3();
  public delegate bool SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_4();
  public delegate IntPtr SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_5();
  public delegate void SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_7();
  public delegate uint SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_8(IntPtr vd);
  public delegate uint SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_9();
  public delegate void SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_10();
  public delegate IntPtr SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_11();
  public delegate IntPtr SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_12([MarshalAs(UnmanagedType.LPWStr)]string attrName);
  /// <summary>
  /// The string return is marshaled as a UTF-16 pointer, matching SwigDirectorMethodgetBlockName.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_13();
  public delegate bool SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_14(IntPtr pWd);
  public delegate int SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_15(IntPtr transform);
  public delegate IntPtr SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_16();

  /// <summary>
  /// Parameter lists for the reflection lookup in SwigDerivedClassHasMethod, index-matched to the
  /// delegates. An empty array matches only the parameterless overload, and a wrong type here would
  /// make the lookup miss the override.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[]{  };
  private static Type[] swigMethodTypes10 = new Type[]{  };
  private static Type[] swigMethodTypes11 = new Type[]{  };
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[]{  };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d) };
  private static Type[] swigMethodTypes16 = new Type[]{  };
}
}
}
}
