/*
 * Wraps a native beveled-sheet representation object for managed callers and lets managed
 * subclasses override its virtual methods. Each public method forwards to a native entry point in
 * DOMAINMODEL_GlobalsPINVOKE through the stored handle, then rethrows any exception the native
 * side left pending. When an instance is built with the parameterless constructor, reflection
 * finds which virtual methods its runtime type overrides, and a delegate for each is registered
 * with the native object so native calls reach the override. Those callbacks turn raw pointers
 * into wrapper objects, run the managed method, and pass errors back to native code through helper
 * calls.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Keeps a handle to the native object typed as this class, separate from the upcast pointer given
/// to the base wrapper. Whether this wrapper deletes the native memory is tracked by the inherited
/// swigCMemOwn flag that Dispose consults.
/// </summary>
public class Domainmodel_BeveledSheetRepresentation : QUALENIX.Step.DOMAINMODEL.Domainmodel_ConstituentShapeRepresentation {
  /// <summary>
  /// Pointer to the native object as this class. Dispose resets it to a zero handle so that later
  /// disposal passes skip the native delete.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. The base receives the pointer converted by the upcast entry
  /// point, while this class keeps the original, so each level of the hierarchy calls native code
  /// with the pointer type it expects. cMemoryOwn decides whether Dispose deletes the native
  /// object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_BeveledSheetRepresentation(IntPtr cPtr, bool cMemoryOwn) : base(Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BeveledSheetRepresentation_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties this wrapper to the pointer during each P/Invoke call, so the wrapper is not
    // collected while a native call that uses it is still running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle for passing an object to native calls. A null wrapper yields a zero handle,
  /// which is how an absent argument is sent to native code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_BeveledSheetRepresentation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance so that two threads disposing at the same time cannot both
  /// reach the native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means an earlier call already released this level, so a repeated Dispose
      // only forwards to the base.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so a repeated or reentrant
          // call cannot delete the same native object twice.
          swigCMemOwn = false;
          Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_BeveledSheetRepresentation(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the memory, so the pointer is
        // never passed to native code again from this level.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base then releases its own state, still inside the lock. Leaving out this call would
      // keep the base level of the wrapper undisposed.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the runtime class descriptor for this type. Unlike isA, it does not ask a particular
  /// instance. The new modifier hides the base class's static desc.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BeveledSheetRepresentation_desc(), false, true);
    // Native entry points report failure by recording a pending exception instead of throwing
    // across the boundary. Checking right after the call turns it into a managed throw, and the
    // result already computed is dropped. Every wrapper method below repeats this step.
    if (Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, its base call lands here and uses the explicit entry point,
  /// which runs this class's native implementation. The ordinary virtual entry point would dispatch
  /// through the director delegate back into the override and recurse. For a plain instance of this
  /// class, the ordinary entry point is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BeveledSheetRepresentation_isASwigExplicitDomainmodel_BeveledSheetRepresentation(swigCPtr) : Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BeveledSheetRepresentation_isA(swigCPtr), false, true);
    if (Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same dispatch choice as isA, keyed on the override taking OdRxClass. The protocol
  /// class reaches native code as its handle, which is zero when the argument is null.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BeveledSheetRepresentation_queryXSwigExplicitDomainmodel_BeveledSheetRepresentation(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BeveledSheetRepresentation_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static call that passes the given entity definition to the native initialisation for this
  /// type. It returns nothing, so a failure shows only through the pending exception check.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BeveledSheetRepresentation_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance through the overload that takes a model, then wraps it. It passes
  /// true as the second argument to GetRXObject, as cast and the parameterless createObject also
  /// do, whereas desc and isA pass false.
  /// </summary>
  public static Domainmodel_BeveledSheetRepresentation createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_BeveledSheetRepresentation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_BeveledSheetRepresentation>(Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BeveledSheetRepresentation_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general OdRxObject into this wrapper type through the native cast entry point. What
  /// comes back for an object of another type is decided by native code and by GetRXObject.
  /// </summary>
  public static Domainmodel_BeveledSheetRepresentation cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_BeveledSheetRepresentation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_BeveledSheetRepresentation>(Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BeveledSheetRepresentation_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the bevel angle attribute as a native id. Each call wraps the result in a fresh
  /// OdDAIObjectId instead of returning a cached wrapper.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getBevelAngle() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BeveledSheetRepresentation_getBevelAngle(swigCPtr), false);
    if (Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the id's native handle into the bevel angle attribute. The boundary surface and
  /// vertical profile height setters follow the same pattern for their own attributes.
  /// </summary>
  public void setBevelAngle(QUALENIX.Sdai.sdai.OdDAIObjectId BevelAngle) {
    Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BeveledSheetRepresentation_setBevelAngle(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(BevelAngle));
    if (Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works like getBevelAngle, reading the boundary surface attribute into a new OdDAIObjectId on
  /// every call.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getBoundarySurface() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BeveledSheetRepresentation_getBoundarySurface(swigCPtr), false);
    if (Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the boundary surface id through its native handle. A failure surfaces only as the
  /// pending exception thrown after the call.
  /// </summary>
  public void setBoundarySurface(QUALENIX.Sdai.sdai.OdDAIObjectId BoundarySurface) {
    Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BeveledSheetRepresentation_setBoundarySurface(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(BoundarySurface));
    if (Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the vertical profile height attribute, wrapping the native result in a new OdDAIObjectId
  /// each time.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getVerticalProfileHeight() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BeveledSheetRepresentation_getVerticalProfileHeight(swigCPtr), false);
    if (Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the vertical profile height id through its native handle, with the same pending
  /// exception check as the other setters.
  /// </summary>
  public void setVerticalProfileHeight(QUALENIX.Sdai.sdai.OdDAIObjectId VerticalProfileHeight) {
    Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BeveledSheetRepresentation_setVerticalProfileHeight(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(VerticalProfileHeight));
    if (Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads an attribute by name into a new OdRxValue. The explicit entry point is chosen when a
  /// subclass overrides getAttr(string), matched through swigMethodTypes17, so a base call from
  /// that override does not loop back through the director.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BeveledSheetRepresentation_getAttrSwigExplicitDomainmodel_BeveledSheetRepresentation(swigCPtr, attrName) : Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BeveledSheetRepresentation_getAttr(swigCPtr, attrName), false);
    if (Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition of this instance. The explicit or virtual entry point is chosen
  /// as in isA, using the parameterless signature in swigMethodTypes16.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BeveledSheetRepresentation_getInstanceTypeSwigExplicitDomainmodel_BeveledSheetRepresentation(swigCPtr) : Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BeveledSheetRepresentation_getInstanceType(swigCPtr), false, true);
    if (Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Handles only the overload named by a string. The reflection check uses swigMethodTypes22,
  /// {string, OdRxValue}, so an override of the OdDAI_ExplicitAttribute overload alone does not
  /// switch this method to the explicit entry point. The returned bool comes straight from native
  /// code.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BeveledSheetRepresentation_putAttrSwigExplicitDomainmodel_BeveledSheetRepresentation(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BeveledSheetRepresentation_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Tests an attribute by name. Only an override of the string overload, matched through
  /// swigMethodTypes18, selects the explicit entry point. An override taking OdDAI_Attribute does
  /// not.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BeveledSheetRepresentation_testAttrSwigExplicitDomainmodel_BeveledSheetRepresentation(swigCPtr, explicitAttrName) : Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BeveledSheetRepresentation_testAttr(swigCPtr, explicitAttrName);
    if (Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Makes the same explicit-or-virtual choice as the other attribute methods. It has no result, so
  /// a failure shows only as the pending exception thrown after the call.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BeveledSheetRepresentation_unsetAttrSwigExplicitDomainmodel_BeveledSheetRepresentation(swigCPtr, explicitAttrName); else Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BeveledSheetRepresentation_unsetAttr(swigCPtr, explicitAttrName);
    if (Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw native pointer rather than a wrapper, so it can describe a native object that has
  /// no managed wrapper at hand. The string is produced by native code.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BeveledSheetRepresentation_getRealClassName(ptr);
    if (Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload that uses the second native creation entry point with no model
  /// argument. Its result is wrapped with the same GetRXObject arguments as the model-taking
  /// overload.
  /// </summary>
  public static Domainmodel_BeveledSheetRepresentation createObject() {
    Domainmodel_BeveledSheetRepresentation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_BeveledSheetRepresentation>(Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BeveledSheetRepresentation_createObject__SWIG_1(), true, true);
    if (Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper. The chained constructor runs first and sets
  /// swigCPtr, which SwigDirectorConnect needs. The pending exception is checked before connecting,
  /// so a failed native construction never registers callbacks.
  /// </summary>
  public Domainmodel_BeveledSheetRepresentation() : this(Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_BeveledSheetRepresentation(), true) {
    if (Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must follow native construction, because the delegates are registered against the handle
    // that was just stored.
    SwigDirectorConnect();
    // Gives this instance to DelegateHolder after SwigDirectorConnect, at a point where the
    // delegate fields are already filled in.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_BeveledSheetRepresentation>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }
   /// <summary>
   /// Builds one delegate for each overridable virtual method that the runtime type actually
   /// overrides. The rest stay null when passed to native code. For a plain instance of this class
   /// every check is false, so all 29 delegates are null.
   /// </summary>
   private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_BeveledSheetRepresentation_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_BeveledSheetRepresentation_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_BeveledSheetRepresentation_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_BeveledSheetRepresentation_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_BeveledSheetRepresentation_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_BeveledSheetRepresentation_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_BeveledSheetRepresentation_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_BeveledSheetRepresentation_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_BeveledSheetRepresentation_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_BeveledSheetRepresentation_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_BeveledSheetRepresentation_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_BeveledSheetRepresentation_11(SwigDirectorMethodowningModel);
    // isInstanceOf and isKindOf each have two overloads, told apart by the type arrays 12/13 and
    // 14/15. A subclass can override just one of them and get only that callback.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_BeveledSheetRepresentation_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_BeveledSheetRepresentation_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_BeveledSheetRepresentation_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_BeveledSheetRepresentation_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_BeveledSheetRepresentation_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_BeveledSheetRepresentation_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_BeveledSheetRepresentation_18(SwigDirectorMethodtestAttr);
    // The second testAttr slot is matched on OdDAI_Attribute, so overriding only the string
    // overload fills swigDelegate18 and leaves this one null.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_BeveledSheetRepresentation_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_BeveledSheetRepresentation_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_BeveledSheetRepresentation_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_BeveledSheetRepresentation_22(SwigDirectorMethodputAttr);
    // The second putAttr slot needs an override taking OdDAI_ExplicitAttribute and OdRxValue, as
    // listed in swigMethodTypes23.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_BeveledSheetRepresentation_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_BeveledSheetRepresentation_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_BeveledSheetRepresentation_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_BeveledSheetRepresentation_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_BeveledSheetRepresentation_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_BeveledSheetRepresentation_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // All 29 delegates go to native code in one call, in index order. The position of each
    // argument binds it to a native virtual slot, so adding or reordering a delegate means
    // changing this list, the delegate types and the type arrays together.
    Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BeveledSheetRepresentation_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the instance method with exactly the given parameter types on the runtime type,
  /// public or not, and reports whether that declaration belongs to a class derived from this one.
  /// Example: for a subclass that overrides isA(), GetMethod("isA", empty types) finds the
  /// subclass's declaration and IsSubclassOf returns true. For an instance of this class itself,
  /// the declaration found is here or in a base, and a type is not a subclass of itself, so the
  /// result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_BeveledSheetRepresentation));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called by native code through swigDelegate0. The protocol class pointer is wrapped, the
  /// managed override runs, and the handle of the returned wrapper goes back as a raw pointer,
  /// which is zero if the override returned null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the descriptor produced by the managed isA, so native code sees the
  /// class that the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Callbacks without a result catch each exception and hand it to a native raising helper instead
  /// of letting it propagate into the native caller. OdEdEmptyInput and OdEdOtherInput get their
  /// own clauses ahead of OdError. Any other exception crosses only as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Native code receives the drawable type as its integer value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)this.drawableType();
  }

  /// <summary>
  /// Passes the managed isPersistent result straight back, with no exception handling in this
  /// callback.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  /// <summary>
  /// Callbacks with a result use the same hand-off and then rethrow, because each path must either
  /// return a pointer or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(this.id()).Handle;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch(Exception e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// The cache pointer is wrapped before the managed setGsNode is called. Errors are passed to the
  /// native helpers in the same way as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the cache wrapper from the managed gsNode, which is zero when the
  /// override returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport draw pointer and runs the managed drawing override. Exceptions go to the
  /// native helpers instead of escaping this callback.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Unlike subViewportDraw, this callback has no exception handling, and the flags value returns
  /// unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return this.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return this.subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the owning model's handle from the managed override, which is zero for a null model.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(this.owningModel()).Handle;
  }

  /// <summary>
  /// String overload of isInstanceOf. The entity name is passed through unchanged.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return this.isInstanceOf(entityName);
  }

  /// <summary>
  /// Wraps the entity definition pointer before calling the OdDAI_Entity overload of isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return this.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// String overload of isKindOf. It mirrors the isInstanceOf callback for the same argument type.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return this.isKindOf(entityName);
  }

  /// <summary>
  /// Wraps the entity definition pointer before calling the OdDAI_Entity overload of isKindOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return this.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the entity definition reported by the managed getInstanceType.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
  }

  /// <summary>
  /// The OdRxValue returned by the override is passed back by its handle. Errors are handed to the
  /// native helpers and then rethrown, as in id.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(this.getAttr(attrName)).Handle;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch(Exception e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// String overload of testAttr. Its bool result goes straight back to native code.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return this.testAttr(explicitAttrName);
  }

  /// <summary>
  /// Wraps the attribute pointer with true as the second GetRXObject argument, whereas most
  /// callbacks here pass false. putAttr__SWIG_1 does the same for its explicit attribute.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return this.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Runs the managed setInverseCounterParts. Any exception is handed to the native helpers instead
  /// of propagating.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Counterpart of the setInverseCounterParts callback, with the same error hand-off.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The incoming value pointer is wrapped in a new OdRxValue, with false as its second argument,
  /// before the override that takes a string is called.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Wraps both the explicit attribute and the value pointer, then calls the overload that takes
  /// OdDAI_ExplicitAttribute.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Runs the managed unsetAttr for the named attribute. Any exception goes to the native helpers.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result travels to native code as its integer value. This callback has no
  /// exception handling.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and runs the managed copyFromLateImpl. Errors are handed to the
  /// native helpers.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the bool from the managed copyFromEarlyImpl. The other instance pointer is wrapped
  /// first.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the key collection from the managed override. Errors are handed to the
  /// native helpers and then rethrown.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData()).Handle;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch(Exception e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Callback signatures in the same index order as the swigDelegate fields and the swigMethodTypes
  /// arrays. Each matches one native virtual slot, with wrapper objects replaced by IntPtr and
  /// strings passed as string.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_BeveledSheetRepresentation_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_BeveledSheetRepresentation_1();
  public delegate void SwigDelegateDomainmodel_BeveledSheetRepresentation_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_BeveledSheetRepresentation_3();
  public delegate bool SwigDelegateDomainmodel_BeveledSheetRepresentation_4();
  public delegate IntPtr SwigDelegateDomainmodel_BeveledSheetRepresentation_5();
  public delegate void SwigDelegateDomainmodel_BeveledSheetRepresentation_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_BeveledSheetRepresentation_7();
  public delegate void SwigDelegateDomainmodel_BeveledSheetRepresentation_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_BeveledSheetRepresentation_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_BeveledSheetRepresentation_10();
  public delegate IntPtr SwigDelegateDomainmodel_BeveledSheetRepresentation_11();
  public delegate bool SwigDelegateDomainmodel_BeveledSheetRepresentation_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_BeveledSheetRepresentation_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_BeveledSheetRepresentation_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_BeveledSheetRepresentation_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_BeveledSheetRepresentation_16();
  public delegate IntPtr SwigDelegateDomainmodel_BeveledSheetRepresentation_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_BeveledSheetRepresentation_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_BeveledSheetRepresentation_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_BeveledSheetRepresentation_20();
  public delegate void SwigDelegateDomainmodel_BeveledSheetRepresentation_21();
  public delegate bool SwigDelegateDomainmodel_BeveledSheetRepresentation_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_BeveledSheetRepresentation_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_BeveledSheetRepresentation_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_BeveledSheetRepresentation_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_BeveledSheetRepresentation_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_BeveledSheetRepresentation_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_BeveledSheetRepresentation_28();

  /// <summary>
  /// Kept as instance fields so each registered delegate lives as long as this wrapper. A delegate
  /// held only in a local variable could be collected while native code still holds its function
  /// pointer.
  /// </summary>
  private SwigDelegateDomainmodel_BeveledSheetRepresentation_0 swigDelegate0;
  private SwigDelegateDomainmodel_BeveledSheetRepresentation_1 swigDelegate1;
  private SwigDelegateDomainmodel_BeveledSheetRepresentation_2 swigDelegate2;
  private SwigDelegateDomainmodel_BeveledSheetRepresentation_3 swigDelegate3;
  private SwigDelegateDomainmodel_BeveledSheetRepresentation_4 swigDelegate4;
  private SwigDelegateDomainmodel_BeveledSheetRepresentation_5 swigDelegate5;
  private SwigDelegateDomainmodel_BeveledSheetRepresentation_6 swigDelegate6;
  private SwigDelegateDomainmodel_BeveledSheetRepresentation_7 swigDelegate7;
  private SwigDelegateDomainmodel_BeveledSheetRepresentation_8 swigDelegate8;
  private SwigDelegateDomainmodel_BeveledSheetRepresentation_9 swigDelegate9;
  private SwigDelegateDomainmodel_BeveledSheetRepresentation_10 swigDelegate10;
  private SwigDelegateDomainmodel_BeveledSheetRepresentation_11 swigDelegate11;
  private SwigDelegateDomainmodel_BeveledSheetRepresentation_12 swigDelegate12;
  private SwigDelegateDomainmodel_BeveledSheetRepresentation_13 swigDelegate13;
  private SwigDelegateDomainmodel_BeveledSheetRepresentation_14 swigDelegate14;
  private SwigDelegateDomainmodel_BeveledSheetRepresentation_15 swigDelegate15;
  private SwigDelegateDomainmodel_BeveledSheetRepresentation_16 swigDelegate16;
  private SwigDelegateDomainmodel_BeveledSheetRepresentation_17 swigDelegate17;
  private SwigDelegateDomainmodel_BeveledSheetRepresentation_18 swigDelegate18;
  private SwigDelegateDomainmodel_BeveledSheetRepresentation_19 swigDelegate19;
  private SwigDelegateDomainmodel_BeveledSheetRepresentation_20 swigDelegate20;
  private SwigDelegateDomainmodel_BeveledSheetRepresentation_21 swigDelegate21;
  private SwigDelegateDomainmodel_BeveledSheetRepresentation_22 swigDelegate22;
  private SwigDelegateDomainmodel_BeveledSheetRepresentation_23 swigDelegate23;
  private SwigDelegateDomainmodel_BeveledSheetRepresentation_24 swigDelegate24;
  private SwigDelegateDomainmodel_BeveledSheetRepresentation_25 swigDelegate25;
  private SwigDelegateDomainmodel_BeveledSheetRepresentation_26 swigDelegate26;
  private SwigDelegateDomainmodel_BeveledSheetRepresentation_27 swigDelegate27;
  private SwigDelegateDomainmodel_BeveledSheetRepresentation_28 swigDelegate28;

  private object locker = new Object();

  /// <summary>
  /// Parameter lists used by SwigDerivedClassHasMethod, with index i belonging to delegate i. An
  /// empty array selects the parameterless overload. They must match the override signatures
  /// exactly, or GetMethod resolves a different overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
  private static Type[] swigMethodTypes1 = new Type[]{};
  private static Type[] swigMethodTypes2 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
  private static Type[] swigMethodTypes3 = new Type[]{};
  private static Type[] swigMethodTypes4 = new Type[]{};
  private static Type[] swigMethodTypes5 = new Type[]{};
  private static Type[] swigMethodTypes6 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
  private static Type[] swigMethodTypes7 = new Type[]{};
  private static Type[] swigMethodTypes8 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static Type[] swigMethodTypes9 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static Type[] swigMethodTypes10 = new Type[]{};
  private static Type[] swigMethodTypes11 = new Type[]{};
  private static Type[] swigMethodTypes12 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes13 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
  private static Type[] swigMethodTypes14 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes15 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
  private static Type[] swigMethodTypes16 = new Type[]{};
  private static Type[] swigMethodTypes17 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes18 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes19 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute)};
  private static Type[] swigMethodTypes20 = new Type[]{};
  private static Type[] swigMethodTypes21 = new Type[]{};
  /// <summary>
  /// This array, {string, OdRxValue}, and the next one separate the two putAttr overloads by their
  /// first parameter type.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[]{typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  private static Type[] swigMethodTypes23 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  private static Type[] swigMethodTypes24 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes25 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes26 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes27 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes28 = new Type[]{};
}
}
