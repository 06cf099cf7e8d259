/*
 * Lets managed code call a native object through a handle and lets managed subclasses override its
 * virtual methods so that native callers reach those overrides. Each public method passes swigCPtr
 * to a static entry in sdai_GlobalsPINVOKE and then checks SWIGPendingException to raise any error
 * the native side queued. The parameterless constructor creates a native object that this wrapper
 * owns. SwigDirectorConnect then uses reflection to find which virtual methods the runtime type
 * overrides and registers one delegate for each with the native side. When a method is overridden,
 * the wrapper calls an explicit base entry instead of the virtual one, so a base call from an
 * override reaches the native implementation and does not dispatch back to the override.
 */
using System;

namespace QUALENIX.Sdai.sdai {

/// <summary>
/// Because the base class is OdGiDrawable, instances also take part in drawing through the sub*
/// overrides further down, and those calls follow the same director routing as the data methods.
/// </summary>
public class OdDAI_OdDAIObjectSDAI : QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable {
  /// <summary>
  /// Holds the native pointer in the form this class's native entries expect. HandleRef keeps this
  /// wrapper reachable until each native call that receives it has returned. Dispose sets it to
  /// IntPtr.Zero after the native object is released.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  private object locker = new object();

  /// <summary>
  /// The base class receives the pointer converted by the upcast call, while this class keeps the
  /// raw cPtr. Each level therefore holds the pointer form its own native calls need. cMemoryOwn
  /// decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_OdDAIObjectSDAI(global::System.IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_OdDAIObjectSDAI_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a HandleRef holding IntPtr.Zero, so callers can pass a null object
  /// straight to a native call without checking it first.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDAI_OdDAIObjectSDAI obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance, so two threads disposing at once cannot both reach the
  /// native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) { 

      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Clearing swigCMemOwn before the delete means that a later pass through this method will
        // not delete the same native object again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_OdDAIObjectSDAI(swigCPtr);
        }
        // The handle is zeroed even when this wrapper did not own the object, so a second Dispose
        // skips this whole block.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }

      // The base class releases its own state on every call, whether or not a native object was
      // deleted above.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The conversion is done by the native cast and not by a managed type check, so any OdRxObject
  /// wrapper can be passed whatever its managed type. A null pObj reaches the native side as
  /// IntPtr.Zero through getCPtr.
  /// </summary>
  public static OdDAI_OdDAIObjectSDAI cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDAI_OdDAIObjectSDAI ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_OdDAIObjectSDAI>(sdai_GlobalsPINVOKE.OdDAI_OdDAIObjectSDAI_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Errors raised during a native call are queued instead of thrown across the boundary, and
    // this check raises them as managed exceptions after the result has been wrapped. Every native
    // call in this class is followed by the same check.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it gives the class descriptor without needing an instance. isA, by contrast, asks a
  /// particular object for its class.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_OdDAIObjectSDAI_desc(), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, this base version calls the explicit native entry. A subclass's
  /// base.isA() then reaches the native implementation and does not loop back through the director
  /// delegate into the override.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? sdai_GlobalsPINVOKE.OdDAI_OdDAIObjectSDAI_isASwigExplicitOdDAI_OdDAIObjectSDAI(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_OdDAIObjectSDAI_isA(swigCPtr), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The choice between the explicit and the virtual native entry follows the same rule as isA. The
  /// protocol class goes across as a raw pointer, or IntPtr.Zero when it is null.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? sdai_GlobalsPINVOKE.OdDAI_OdDAIObjectSDAI_queryXSwigExplicitOdDAI_OdDAIObjectSDAI(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_OdDAIObjectSDAI_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates the object through a native static factory and not through the managed constructor.
  /// The wrapper returned is whatever GetRXObject builds for that pointer.
  /// </summary>
  public static OdDAI_OdDAIObjectSDAI createObject() {
    OdDAI_OdDAIObjectSDAI ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_OdDAIObjectSDAI>(sdai_GlobalsPINVOKE.OdDAI_OdDAIObjectSDAI_createObject(), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, so a subclass may override it. Native callers reach the override only because
  /// SwigDirectorConnect registered swigDelegate13 when the object was constructed.
  /// </summary>
  public virtual OdDAI_Model owningModel() {
    OdDAI_Model ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Model>(sdai_GlobalsPINVOKE.OdDAI_OdDAIObjectSDAI_owningModel(swigCPtr), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up by entity name. The overload below takes an entity definition; each has its own
  /// native entry and its own director delegate (14 and 15).
  /// </summary>
  public virtual bool isInstanceOf(string entityName) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_OdDAIObjectSDAI_isInstanceOf__SWIG_0(swigCPtr, entityName);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isInstanceOf(OdDAI_Entity entityDef) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_OdDAIObjectSDAI_isInstanceOf__SWIG_1(swigCPtr, OdDAI_Entity.getCPtr(entityDef));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name and definition overloads work as they do for isInstanceOf and map to delegates 16 and 17.
  /// </summary>
  public virtual bool isKindOf(string entityName) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_OdDAIObjectSDAI_isKindOf__SWIG_0(swigCPtr, entityName);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isKindOf(OdDAI_Entity entityDef) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_OdDAIObjectSDAI_isKindOf__SWIG_1(swigCPtr, OdDAI_Entity.getCPtr(entityDef));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition of this instance, wrapped by GetRXObject with the same flags as
  /// owningModel.
  /// </summary>
  public virtual OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(sdai_GlobalsPINVOKE.OdDAI_OdDAIObjectSDAI_getInstanceType(swigCPtr), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The returned value wraps the native result without taking ownership (flag false).
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(sdai_GlobalsPINVOKE.OdDAI_OdDAIObjectSDAI_getAttr(swigCPtr, attrName), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Not virtual and has no director delegate, so a subclass cannot change what native callers
  /// receive from it.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttrCaseInsensitive(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(sdai_GlobalsPINVOKE.OdDAI_OdDAIObjectSDAI_getAttrCaseInsensitive(swigCPtr, attrName), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes an attribute name. The OdDAI_Attribute overload below maps to a separate native entry
  /// and to delegate 21 instead of 20.
  /// </summary>
  public virtual bool testAttr(string attrName) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_OdDAIObjectSDAI_testAttr__SWIG_0(swigCPtr, attrName);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool testAttr(OdDAI_Attribute attribute) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_OdDAIObjectSDAI_testAttr__SWIG_1(swigCPtr, OdDAI_Attribute.getCPtr(attribute));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like getAttrCaseInsensitive, this is not virtual and has no director slot, so it always runs
  /// the native implementation.
  /// </summary>
  public bool testAttrCaseInsensitive(string attrName) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_OdDAIObjectSDAI_testAttrCaseInsensitive(swigCPtr, attrName);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the base drawable query. The two native entries are chosen by whether the runtime
  /// type overrides isPersistent.
  /// </summary>
  public override bool isPersistent() {
    bool ret = (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4)) ? sdai_GlobalsPINVOKE.OdDAI_OdDAIObjectSDAI_isPersistentSwigExplicitOdDAI_OdDAIObjectSDAI(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_OdDAIObjectSDAI_isPersistent(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other object results, the stub is constructed directly and only when the pointer is
  /// non-zero. A native null therefore returns null and not a wrapper around zero.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdDbStub id() {
    QUALENIX.Kernel.TD_RootIntegrated.OdDbStub ret = null;
    global::System.IntPtr cPtr = (SwigDerivedClassHasMethod("id", swigMethodTypes5)) ? sdai_GlobalsPINVOKE.OdDAI_OdDAIObjectSDAI_idSwigExplicitOdDAI_OdDAIObjectSDAI(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_OdDAIObjectSDAI_id(swigCPtr);
    if (cPtr != global::System.IntPtr.Zero)
      ret = new QUALENIX.Kernel.TD_RootIntegrated.OdDbStub(cPtr, false);
    // The pending-error check runs after the stub is wrapped, so a wrapper may already exist when
    // the exception is raised.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two branches differ only in which native entry receives the pointer. A null arg0 is passed
  /// as IntPtr.Zero.
  /// </summary>
  public override void setGsNode(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache arg0) {
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6)) sdai_GlobalsPINVOKE.OdDAI_OdDAIObjectSDAI_setGsNodeSwigExplicitOdDAI_OdDAIObjectSDAI(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(arg0)); else sdai_GlobalsPINVOKE.OdDAI_OdDAIObjectSDAI_setGsNode(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(arg0));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdGsCache gsNode() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGsCache ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>((SwigDerivedClassHasMethod("gsNode", swigMethodTypes7)) ? sdai_GlobalsPINVOKE.OdDAI_OdDAIObjectSDAI_gsNodeSwigExplicitOdDAI_OdDAIObjectSDAI(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_OdDAIObjectSDAI_gsNode(swigCPtr), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native flag value unchanged. Which flags are set is decided by the native side or
  /// by a subclass override.
  /// </summary>
  protected override uint subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits arg0) {
    uint ret = (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8)) ? sdai_GlobalsPINVOKE.OdDAI_OdDAIObjectSDAI_subSetAttributesSwigExplicitOdDAI_OdDAIObjectSDAI(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(arg0)) : sdai_GlobalsPINVOKE.OdDAI_OdDAIObjectSDAI_subSetAttributes(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(arg0));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same explicit-or-virtual rule. The bool result comes from whichever native entry
  /// ran.
  /// </summary>
  protected override bool subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw arg0) {
    bool ret = (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9)) ? sdai_GlobalsPINVOKE.OdDAI_OdDAIObjectSDAI_subWorldDrawSwigExplicitOdDAI_OdDAIObjectSDAI(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(arg0)) : sdai_GlobalsPINVOKE.OdDAI_OdDAIObjectSDAI_subWorldDraw(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(arg0));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No return value, so a native failure shows up only through the pending-exception check that
  /// follows.
  /// </summary>
  protected override void subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw arg0) {
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10)) sdai_GlobalsPINVOKE.OdDAI_OdDAIObjectSDAI_subViewportDrawSwigExplicitOdDAI_OdDAIObjectSDAI(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw.getCPtr(arg0)); else sdai_GlobalsPINVOKE.OdDAI_OdDAIObjectSDAI_subViewportDraw(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw.getCPtr(arg0));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and takes a raw pointer, so no wrapper is needed to call it.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_OdDAIObjectSDAI_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chains to the IntPtr constructor with ownership set to true, so Dispose will delete this
  /// native object.
  /// </summary>
  public OdDAI_OdDAIObjectSDAI() : this(sdai_GlobalsPINVOKE.new_OdDAI_OdDAIObjectSDAI(), true) {
    // Checking here means a failed native construction is raised before any callbacks are
    // registered for it.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the native object exists, because the delegates are attached to swigCPtr.
    SwigDirectorConnect();
		// Delegates passed to native code must stay reachable for as long as native code may call
		// them. This instance is handed to DelegateHolder once the connection is made.
		QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdDAI_OdDAIObjectSDAI>(this);
		QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  // Director delegate methods
  private void SwigDirectorConnect() {
    // Only methods the runtime type overrides get a delegate, and the rest stay null when passed
    // on. For example, a subclass that overrides only isA sets swigDelegate1 and leaves the other
    // 21 null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAI_OdDAIObjectSDAI_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_OdDAIObjectSDAI_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDAI_OdDAIObjectSDAI_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDAI_OdDAIObjectSDAI_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDAI_OdDAIObjectSDAI_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDAI_OdDAIObjectSDAI_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDAI_OdDAIObjectSDAI_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDAI_OdDAIObjectSDAI_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDAI_OdDAIObjectSDAI_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDAI_OdDAIObjectSDAI_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDAI_OdDAIObjectSDAI_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDAI_OdDAIObjectSDAI_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDAI_OdDAIObjectSDAI_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDAI_OdDAIObjectSDAI_13(SwigDirectorMethodowningModel);
    // The two isInstanceOf overloads share a name and are told apart only by swigMethodTypes14 and
    // 15, so overriding one registers only its own delegate.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDAI_OdDAIObjectSDAI_14(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDAI_OdDAIObjectSDAI_15(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDAI_OdDAIObjectSDAI_16(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDAI_OdDAIObjectSDAI_17(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDAI_OdDAIObjectSDAI_18(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDAI_OdDAIObjectSDAI_19(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDAI_OdDAIObjectSDAI_20(SwigDirectorMethodtestAttr__SWIG_0);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDAI_OdDAIObjectSDAI_21(SwigDirectorMethodtestAttr__SWIG_1);

    // All 22 delegates go across in one call, in index order. A delegate's position must match its
    // native slot, so this call, the delegate types and the type arrays have to change together.
    sdai_GlobalsPINVOKE.OdDAI_OdDAIObjectSDAI_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types on the runtime type, including
  /// non-public members, because the sub* methods are protected. For a plain OdDAI_OdDAIObjectSDAI
  /// the declaring type is the class itself, and IsSubclassOf is false when a type is compared with
  /// itself, so no override is reported.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_OdDAIObjectSDAI));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the incoming pointer without taking ownership and calls the managed override. It returns
  /// the raw handle of the result, and a null result becomes IntPtr.Zero through getCPtr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions are converted before control returns to native code. OdEdEmptyInput, OdEdOtherInput
  /// and OdError go through throw_native_OdError, and any other exception goes through
  /// throw_native_exception_string as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The drawableType result is cast to int to match the integer return of delegate 3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Runs inside a lambda that is invoked at once, so every catch branch can end in a throw and the
  /// method has a value or a throw on each path. Conversion works as in copyFrom.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    return ((new System.Func<System.IntPtr>(() => { try { global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()); return ret.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { sdai_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { sdai_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { sdai_Globals.throw_native_OdError(e); throw e; } catch(Exception e) { sdai_Globals.throw_native_exception_string(e.ToString()); throw e; } }))());
  }

  /// <summary>
  /// Uses the same conversion as copyFrom. The cache pointer is wrapped without ownership before
  /// the override is called.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr arg0) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(arg0, false, false));
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The handle of a null cache is IntPtr.Zero, because getCPtr maps null that way.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// The traits pointer is wrapped without ownership, and the uint from the override is passed back
  /// unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(global::System.IntPtr arg0) {
    return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(arg0, false, false));
  }

  private bool SwigDirectorMethodsubWorldDraw(global::System.IntPtr arg0) {
    return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(arg0, false, false));
  }

  /// <summary>
  /// Returns nothing, so the try block exists only to turn managed exceptions into native errors,
  /// as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Calls the inherited virtual subViewportDrawLogicalFlags, which this class does not override
  /// itself.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Also reaches an inherited virtual that has no managed override in this class.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the model the override gives, or IntPtr.Zero when it gives null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// The entity definition pointer is wrapped without ownership, so the override must not dispose
  /// it as if it owned it.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Converts errors the same way as id. The native side receives the handle of the OdRxValue that
  /// the override returns.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return ((new System.Func<System.IntPtr>(() => { try { global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)); return ret.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { sdai_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { sdai_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { sdai_Globals.throw_native_OdError(e); throw e; } catch(Exception e) { sdai_Globals.throw_native_exception_string(e.ToString()); throw e; } }))());
  }

  private bool SwigDirectorMethodtestAttr__SWIG_0(string attrName) {
    return testAttr(attrName);
  }

  /// <summary>
  /// Passes true as the second GetRXObject flag, whereas the other director callbacks in this class
  /// pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Each signature matches a native callback slot: objects travel as IntPtr, strings as string and
  /// the drawable-type enum as int. The number in a delegate name matches its swigDelegate field
  /// and its swigMethodTypes array.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDAI_OdDAIObjectSDAI_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateOdDAI_OdDAIObjectSDAI_1();
  public delegate void SwigDelegateOdDAI_OdDAIObjectSDAI_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateOdDAI_OdDAIObjectSDAI_3();
  public delegate bool SwigDelegateOdDAI_OdDAIObjectSDAI_4();
  public delegate global::System.IntPtr SwigDelegateOdDAI_OdDAIObjectSDAI_5();
  public delegate void SwigDelegateOdDAI_OdDAIObjectSDAI_6(global::System.IntPtr arg0);
  public delegate global::System.IntPtr SwigDelegateOdDAI_OdDAIObjectSDAI_7();
  public delegate uint SwigDelegateOdDAI_OdDAIObjectSDAI_8(global::System.IntPtr arg0);
  public delegate bool SwigDelegateOdDAI_OdDAIObjectSDAI_9(global::System.IntPtr arg0);
  public delegate void SwigDelegateOdDAI_OdDAIObjectSDAI_10(global::System.IntPtr arg0);
  public delegate uint SwigDelegateOdDAI_OdDAIObjectSDAI_11(global::System.IntPtr vd);
  public delegate uint SwigDelegateOdDAI_OdDAIObjectSDAI_12();
  public delegate global::System.IntPtr SwigDelegateOdDAI_OdDAIObjectSDAI_13();
  public delegate bool SwigDelegateOdDAI_OdDAIObjectSDAI_14(string entityName);
  public delegate bool SwigDelegateOdDAI_OdDAIObjectSDAI_15(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateOdDAI_OdDAIObjectSDAI_16(string entityName);
  public delegate bool SwigDelegateOdDAI_OdDAIObjectSDAI_17(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateOdDAI_OdDAIObjectSDAI_18();
  public delegate global::System.IntPtr SwigDelegateOdDAI_OdDAIObjectSDAI_19(string attrName);
  public delegate bool SwigDelegateOdDAI_OdDAIObjectSDAI_20(string attrName);
  public delegate bool SwigDelegateOdDAI_OdDAIObjectSDAI_21(global::System.IntPtr attribute);

  /// <summary>
  /// Kept in fields so each delegate stays reachable while native code holds a pointer to it.
  /// </summary>
  private SwigDelegateOdDAI_OdDAIObjectSDAI_0 swigDelegate0;
  private SwigDelegateOdDAI_OdDAIObjectSDAI_1 swigDelegate1;
  private SwigDelegateOdDAI_OdDAIObjectSDAI_2 swigDelegate2;
  private SwigDelegateOdDAI_OdDAIObjectSDAI_3 swigDelegate3;
  private SwigDelegateOdDAI_OdDAIObjectSDAI_4 swigDelegate4;
  private SwigDelegateOdDAI_OdDAIObjectSDAI_5 swigDelegate5;
  private SwigDelegateOdDAI_OdDAIObjectSDAI_6 swigDelegate6;
  private SwigDelegateOdDAI_OdDAIObjectSDAI_7 swigDelegate7;
  private SwigDelegateOdDAI_OdDAIObjectSDAI_8 swigDelegate8;
  private SwigDelegateOdDAI_OdDAIObjectSDAI_9 swigDelegate9;
  private SwigDelegateOdDAI_OdDAIObjectSDAI_10 swigDelegate10;
  private SwigDelegateOdDAI_OdDAIObjectSDAI_11 swigDelegate11;
  private SwigDelegateOdDAI_OdDAIObjectSDAI_12 swigDelegate12;
  private SwigDelegateOdDAI_OdDAIObjectSDAI_13 swigDelegate13;
  private SwigDelegateOdDAI_OdDAIObjectSDAI_14 swigDelegate14;
  private SwigDelegateOdDAI_OdDAIObjectSDAI_15 swigDelegate15;
  private SwigDelegateOdDAI_OdDAIObjectSDAI_16 swigDelegate16;
  private SwigDelegateOdDAI_OdDAIObjectSDAI_17 swigDelegate17;
  private SwigDelegateOdDAI_OdDAIObjectSDAI_18 swigDelegate18;
  private SwigDelegateOdDAI_OdDAIObjectSDAI_19 swigDelegate19;
  private SwigDelegateOdDAI_OdDAIObjectSDAI_20 swigDelegate20;
  private SwigDelegateOdDAI_OdDAIObjectSDAI_21 swigDelegate21;

  /// <summary>
  /// Parameter type lists that GetMethod uses to select an exact overload. An empty array matches a
  /// method with no parameters.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[]{  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[]{  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[]{  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[]{  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[]{  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[]{  };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[]{  };
  /// <summary>
  /// Arrays 14 and 16 are both string and 15 and 17 are both OdDAI_Entity. They are told apart by
  /// the method name passed alongside them.
  /// </summary>
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[]{ typeof(string) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[]{ typeof(OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[]{ typeof(string) };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[]{ typeof(OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[]{  };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[]{ typeof(string) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[]{ typeof(string) };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[]{ typeof(OdDAI_Attribute) };
}

}
