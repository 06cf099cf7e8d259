/*
 * Wraps a native vertex-point entity instance so managed code can create, cast, query and edit it,
 * forwarding each call through DOMAINMODEL_GlobalsPINVOKE and then turning any pending native
 * error into a managed exception. The object keeps its own native pointer beside the upcast
 * pointer held by the base class, and Dispose frees the native object only while this wrapper owns
 * it. When a managed subclass is built with the parameterless constructor, SwigDirectorConnect
 * uses reflection to find which of 29 overridable methods (overloads counted separately) the
 * subclass overrides. It gives the native side one delegate per override, so native virtual calls
 * reach the managed code. The private SwigDirectorMethod callbacks wrap native pointers, run the
 * managed method and return raw handles, reporting managed exceptions to native code instead of
 * letting them cross. The public overrides use the same reflection test to choose between a plain
 * native call and an explicit one that skips the callback.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

using QUALENIX.Sdai.sdai;
using QUALENIX.Kernel.TD_RootIntegrated;

public class Domainmodel_VertexPoint : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Pointer to the native vertex-point object, used by every call in this class; the base class
  /// keeps the pointer returned by Domainmodel_VertexPoint_SWIGUpcast instead, and Dispose sets
  /// this one to zero.
  /// </summary>
  private HandleRef swigCPtr;
  
  /// <summary>
  /// One delegate slot per overridable native method, numbered to match swigMethodTypesN and the
  /// argument order of director_connect; a slot stays null unless the runtime type overrides that
  /// method. Keeping the delegates in fields keeps them reachable by the garbage collector while
  /// this wrapper lives, which matters because the native side holds only function pointers to
  /// them.
  /// </summary>
  SwigDelegateDomainmodel_VertexPoint_0 swigDelegate0;
  SwigDelegateDomainmodel_VertexPoint_1 swigDelegate1;
  SwigDelegateDomainmodel_VertexPoint_2 swigDelegate2;
  SwigDelegateDomainmodel_VertexPoint_3 swigDelegate3;
  SwigDelegateDomainmodel_VertexPoint_4 swigDelegate4;
  SwigDelegateDomainmodel_VertexPoint_5 swigDelegate5;
  SwigDelegateDomainmodel_VertexPoint_6 swigDelegate6;
  SwigDelegateDomainmodel_VertexPoint_7 swigDelegate7;
  SwigDelegateDomainmodel_VertexPoint_8 swigDelegate8;
  SwigDelegateDomainmodel_VertexPoint_9 swigDelegate9;
  SwigDelegateDomainmodel_VertexPoint_10 swigDelegate10;
  SwigDelegateDomainmodel_VertexPoint_11 swigDelegate11;
  SwigDelegateDomainmodel_VertexPoint_12 swigDelegate12;
  SwigDelegateDomainmodel_VertexPoint_13 swigDelegate13;
  SwigDelegateDomainmodel_VertexPoint_14 swigDelegate14;
  SwigDelegateDomainmodel_VertexPoint_15 swigDelegate15;
  SwigDelegateDomainmodel_VertexPoint_16 swigDelegate16;
  SwigDelegateDomainmodel_VertexPoint_17 swigDelegate17;
  SwigDelegateDomainmodel_VertexPoint_18 swigDelegate18;
  SwigDelegateDomainmodel_VertexPoint_19 swigDelegate19;
  SwigDelegateDomainmodel_VertexPoint_20 swigDelegate20;
  SwigDelegateDomainmodel_VertexPoint_21 swigDelegate21;
  SwigDelegateDomainmodel_VertexPoint_22 swigDelegate22;
  SwigDelegateDomainmodel_VertexPoint_23 swigDelegate23;
  SwigDelegateDomainmodel_VertexPoint_24 swigDelegate24;
  SwigDelegateDomainmodel_VertexPoint_25 swigDelegate25;
  SwigDelegateDomainmodel_VertexPoint_26 swigDelegate26;
  SwigDelegateDomainmodel_VertexPoint_27 swigDelegate27;
  SwigDelegateDomainmodel_VertexPoint_28 swigDelegate28;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_VertexPoint(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VertexPoint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_VertexPoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Runs under a lock on the instance, so two threads cannot both see a non-zero handle and delete
  /// it twice. swigCMemOwn is cleared before the delete call, and the handle is set to zero whether
  /// or not this wrapper owned it; a second Dispose then finds a zero handle, skips both steps and
  /// only forwards to base.Dispose, which runs on every call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_VertexPoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static descriptor of the vertex-point class, hiding the base version; it needs no instance.
  /// </summary>
  new public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VertexPoint_desc(), false, true);
    // Native calls do not throw across the boundary; they record the error in
    // SWIGPendingException, and this check rethrows it so the caller gets a managed exception
    // right after the failing call.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // When a subclass overrides isA, the explicit native entry is used, which runs the native
    // implementation directly. The plain entry dispatches virtually and, with a callback
    // connected, would come back into the managed override, so a subclass calling base.isA() would
    // recurse. A plain instance takes the plain entry.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VertexPoint_isASwigExplicitDomainmodel_VertexPoint(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VertexPoint_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Same explicit-or-plain choice as isA, keyed on the one-parameter OdRxClass signature in
    // swigMethodTypes0.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VertexPoint_queryXSwigExplicitDomainmodel_VertexPoint(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VertexPoint_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static step that passes an entity definition to native code; it hides the base initEntity, so
  /// calling it through the base type name reaches the base version.
  /// </summary>
  public new static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VertexPoint_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  new public static Domainmodel_VertexPoint createObject(OdDAI_Model model) {
    // Creates a native instance in the given model and wraps it. The first flag passed to
    // GetRXObject is true here, as in cast and the parameterless createObject, while desc, isA and
    // queryX pass false.
    Domainmodel_VertexPoint ret = Helpers.GetRXObject<Domainmodel_VertexPoint>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VertexPoint_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new public static Domainmodel_VertexPoint cast(OdRxObject pObj) {
    // Converts a general OdRxObject wrapper to this type: native code returns the cast pointer,
    // and that pointer is wrapped.
    Domainmodel_VertexPoint ret = Helpers.GetRXObject<Domainmodel_VertexPoint>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VertexPoint_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DescriptorSelect Name() {
    // The returned select is built with its ownership flag set, the same kind of flag that makes
    // this class's own Dispose delete its native object.
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VertexPoint_Name(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new public OdDAIObjectId getExternal() {
    // The id is wrapped with ownership false, so the wrapper does not claim the native storage it
    // points to; this hides the base getExternal.
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VertexPoint_getExternal(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new public void setExternal(OdDAIObjectId External) {
    // Hides the base setter; the new id is passed to native code as its native pointer.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VertexPoint_setExternal(swigCPtr, OdDAIObjectId.getCPtr(External));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAIObjectId getVertexGeometry() {
    // Reads the vertex-geometry reference as an object id, wrapped without ownership in the same
    // way as getExternal.
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VertexPoint_getVertexGeometry(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setVertexGeometry(OdDAIObjectId VertexGeometry) {
    // Stores a new vertex-geometry reference by passing the id's native pointer.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VertexPoint_setVertexGeometry(swigCPtr, OdDAIObjectId.getCPtr(VertexGeometry));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This is the only path that connects callbacks. The native object is created and owned by this
  /// wrapper, and a pending native error is rethrown before any connection is made.
  /// SwigDirectorConnect then registers delegates for the runtime type's overrides, and the
  /// instance is passed to DelegateHolder. Wrappers built from an existing pointer skip these
  /// steps, so native code reaches subclass overrides only on objects created here.
  /// </summary>
  public Domainmodel_VertexPoint() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_VertexPoint(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Reads an attribute by name; the reflection test uses swigMethodTypes17, the single-string
  /// signature, and the result is wrapped without ownership.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    // As in the sibling overrides, a pending native error is rethrown right after this call.
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VertexPoint_getAttrSwigExplicitDomainmodel_VertexPoint(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VertexPoint_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdDAI_Entity getInstanceType() {
    // Same explicit-or-plain choice as isA, keyed on the parameterless signature in
    // swigMethodTypes16.
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VertexPoint_getInstanceTypeSwigExplicitDomainmodel_VertexPoint(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VertexPoint_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    // Only the string-named overload is handled here, and the test checks swigMethodTypes22
    // (string, OdRxValue), so a subclass that overrides only the OdDAI_ExplicitAttribute overload
    // still takes the plain entry.
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VertexPoint_putAttrSwigExplicitDomainmodel_VertexPoint(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VertexPoint_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool testAttr(string explicitAttrName) {
    // Chooses the native entry by the single-string signature in swigMethodTypes18; the
    // OdDAI_Attribute overload has its own callback slot, 19.
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VertexPoint_testAttrSwigExplicitDomainmodel_VertexPoint(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VertexPoint_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // Void form of the same choice: the if/else picks the call and there is no result to keep.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VertexPoint_unsetAttrSwigExplicitDomainmodel_VertexPoint(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VertexPoint_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Takes a raw pointer instead of a wrapper, so it can be called on a native object that has no
    // managed wrapper yet.
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VertexPoint_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new public static Domainmodel_VertexPoint createObject() {
    // Creates an instance with no model argument through the second native overload; hides the
    // base createObject().
    Domainmodel_VertexPoint ret = Helpers.GetRXObject<Domainmodel_VertexPoint>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VertexPoint_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the callback table. For each of the 29 slots, a delegate is created only when
  /// SwigDerivedClassHasMethod finds an override with exactly that parameter list, and all slots,
  /// null ones included, are passed in one call in index order. Example: a subclass that overrides
  /// only getAttr(string) gets swigDelegate17 set and the other 28 left null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) swigDelegate0 = new SwigDelegateDomainmodel_VertexPoint_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) swigDelegate1 = new SwigDelegateDomainmodel_VertexPoint_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) swigDelegate2 = new SwigDelegateDomainmodel_VertexPoint_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3)) swigDelegate3 = new SwigDelegateDomainmodel_VertexPoint_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4)) swigDelegate4 = new SwigDelegateDomainmodel_VertexPoint_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5)) swigDelegate5 = new SwigDelegateDomainmodel_VertexPoint_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6)) swigDelegate6 = new SwigDelegateDomainmodel_VertexPoint_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7)) swigDelegate7 = new SwigDelegateDomainmodel_VertexPoint_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8)) swigDelegate8 = new SwigDelegateDomainmodel_VertexPoint_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9)) swigDelegate9 = new SwigDelegateDomainmodel_VertexPoint_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10)) swigDelegate10 = new SwigDelegateDomainmodel_VertexPoint_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11)) swigDelegate11 = new SwigDelegateDomainmodel_VertexPoint_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each take two slots, one per overload, told
    // apart only by their type arrays, so each delegate must be paired with the matching index.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12)) swigDelegate12 = new SwigDelegateDomainmodel_VertexPoint_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13)) swigDelegate13 = new SwigDelegateDomainmodel_VertexPoint_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14)) swigDelegate14 = new SwigDelegateDomainmodel_VertexPoint_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15)) swigDelegate15 = new SwigDelegateDomainmodel_VertexPoint_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) swigDelegate16 = new SwigDelegateDomainmodel_VertexPoint_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) swigDelegate17 = new SwigDelegateDomainmodel_VertexPoint_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) swigDelegate18 = new SwigDelegateDomainmodel_VertexPoint_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19)) swigDelegate19 = new SwigDelegateDomainmodel_VertexPoint_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) swigDelegate20 = new SwigDelegateDomainmodel_VertexPoint_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21)) swigDelegate21 = new SwigDelegateDomainmodel_VertexPoint_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) swigDelegate22 = new SwigDelegateDomainmodel_VertexPoint_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23)) swigDelegate23 = new SwigDelegateDomainmodel_VertexPoint_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) swigDelegate24 = new SwigDelegateDomainmodel_VertexPoint_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25)) swigDelegate25 = new SwigDelegateDomainmodel_VertexPoint_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26)) swigDelegate26 = new SwigDelegateDomainmodel_VertexPoint_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27)) swigDelegate27 = new SwigDelegateDomainmodel_VertexPoint_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28)) swigDelegate28 = new SwigDelegateDomainmodel_VertexPoint_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order must match the native callback table; moving a delegate to another
    // position would send a native call into the wrong managed method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VertexPoint_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method on the runtime type with the exact parameter types, public or not, and
  /// returns true only when the declaring type derives strictly from Domainmodel_VertexPoint.
  /// Example: on a plain Domainmodel_VertexPoint, isA is declared by this class, and IsSubclassOf
  /// is false when a type is compared with itself, so the result is false. On a subclass that
  /// overrides isA, DeclaringType is that subclass and the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_VertexPoint));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for slot 0: wraps the native class pointer, runs the managed queryX and returns the
  /// raw handle of the result. The delegate exists only when an override does, so the override is
  /// what runs.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    IntPtr ret = OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
    return ret;
  }

  private IntPtr SwigDirectorMethodisA() {
    IntPtr ret = OdRxClass.getCPtr(isA()).Handle;
    return ret;
  }

  /// <summary>
  /// Void callbacks catch every exception and hand it to native error reporting instead of letting
  /// a managed exception unwind through native frames. The three typed catches go to
  /// throw_native_OdError, and any other exception is passed on as its text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try { this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch(OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); } 
  }

  /// <summary>
  /// Returns the managed enum result as its integer value for the native side.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    int ret = (int)((OdGiDrawable)(this)).drawableType();
    return ret;
  }

  private bool SwigDirectorMethodisPersistent() {
    bool ret = ((OdGiDrawable)(this)).isPersistent();
    return ret;
  }

  /// <summary>
  /// Value-returning callbacks that can fail run inside a Func, so each catch can report the error
  /// to native code and then rethrow. That way every path of the lambda either returns or throws,
  /// as C# requires for a delegate that returns a value.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    System.Func<IntPtr> retFunc = delegate() {
      try {
      HandleRef swigRetVal = OdDbStub.getCPtr(((OdGiDrawable)(this)).id());
      return swigRetVal.Handle;
      } catch(OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      } catch(OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      } catch(OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      } catch(Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } };
    IntPtr ret = retFunc();
    return ret;
  }

  /// <summary>
  /// Wraps the native cache pointer and calls setGsNode as seen through OdGiDrawable; failures are
  /// reported in the same way as in SwigDirectorMethodcopyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try { ((OdGiDrawable)(this)).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch(OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); } 
  }

  /// <summary>
  /// Returns the raw handle of the managed cache object, obtained through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    IntPtr ret = OdGsCache.getCPtr(((OdGiDrawable)(this)).gsNode()).Handle;
    return ret;
  }

  /// <summary>
  /// Wraps the native viewport-draw pointer before calling this.subViewportDraw; failures are
  /// reported as in SwigDirectorMethodcopyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try { this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch(OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); } 
  }

  /// <summary>
  /// Returns the flags from the managed call as they are, with no exception handling of its own.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    uint ret = ((OdGiDrawable)(this)).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
    return ret;
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    uint ret = ((OdGiDrawable)(this)).subRegenSupportFlags();
    return ret;
  }

  /// <summary>
  /// Calls owningModel through the OdDAI_OdDAIObjectSDAI view of this object and returns the raw
  /// handle of the model.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    IntPtr ret = OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)(this)).owningModel()).Handle;
    return ret;
  }

  /// <summary>
  /// String-named overload in slot 12; the entity-definition overload below uses slot 13.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    bool ret = ((OdDAI_OdDAIObjectSDAI)(this)).isInstanceOf(entityName);
    return ret;
  }

  /// <summary>
  /// Wraps the native entity definition before the managed isInstanceOf call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    bool ret = ((OdDAI_OdDAIObjectSDAI)(this)).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
    return ret;
  }

  /// <summary>
  /// String-named isKindOf in slot 14, paired with the entity-definition form in slot 15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    bool ret = ((OdDAI_OdDAIObjectSDAI)(this)).isKindOf(entityName);
    return ret;
  }

  /// <summary>
  /// Wraps the native entity definition before the managed isKindOf call.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    bool ret = ((OdDAI_OdDAIObjectSDAI)(this)).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
    return ret;
  }

  /// <summary>
  /// Slot 16 callback: returns the raw handle of the entity definition from the managed
  /// getInstanceType.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    IntPtr ret = OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)(this)).getInstanceType()).Handle;
    return ret;
  }

  /// <summary>
  /// Same report-then-rethrow Func as SwigDirectorMethodid, returning the raw handle of the
  /// OdRxValue from the managed getAttr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    System.Func<IntPtr> retFunc = delegate() {
      try {
      HandleRef swigRetVal = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)(this)).getAttr(attrName));
      return swigRetVal.Handle;
      } catch(OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      } catch(OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      } catch(OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      } catch(Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } };
    IntPtr ret = retFunc();
    return ret;
  }

  /// <summary>
  /// Slot 18, the string-named form; the managed result is returned unchanged.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    bool ret = ((OdDAI_OdDAIObjectSDAI)(this)).testAttr(explicitAttrName);
    return ret;
  }

  /// <summary>
  /// Here GetRXObject gets true as its first flag, as in SwigDirectorMethodputAttr__SWIG_1, while
  /// the other callbacks pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    bool ret = ((OdDAI_OdDAIObjectSDAI)(this)).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
    return ret;
  }

  /// <summary>
  /// Parameterless void callbacks still use the full catch chain, so a failure in the managed
  /// override is reported to native code.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try { setInverseCounterParts();
    } catch(OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); } 
  }

  /// <summary>
  /// Same form as setInverseCounterParts, in slot 21.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try { resetInverseCounterParts();
    } catch(OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); } 
  }

  /// <summary>
  /// The native value is wrapped with ownership false, so the managed wrapper does not delete the
  /// value the native caller still holds.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    bool ret = putAttr(explicitAttrName, new OdRxValue(val, false));
    return ret;
  }

  /// <summary>
  /// Overload in slot 23, keyed on OdDAI_ExplicitAttribute; both pointers are wrapped before the
  /// managed putAttr call.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    bool ret = putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
    return ret;
  }

  /// <summary>
  /// Slot 24; failures are reported as in SwigDirectorMethodcopyFrom.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try { unsetAttr(explicitAttrName);
    } catch(OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); } 
  }

  /// <summary>
  /// The managed result is converted to int for the native side.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    int ret = (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    return ret;
  }

  /// <summary>
  /// Wraps the other instance and reports any failure to native code, in the same way as the other
  /// void callbacks.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try { copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch(OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); } 
  }

  /// <summary>
  /// Returns the managed bool directly, with no catch block.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    bool ret = copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    return ret;
  }

  /// <summary>
  /// Returns the raw handle of the attribute key collection, using the same report-then-rethrow
  /// Func as id and getAttr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    System.Func<IntPtr> retFunc = delegate() {
      try {
      HandleRef swigRetVal = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      return swigRetVal.Handle;
      } catch(OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      } catch(OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      } catch(OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      } catch(Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } };
    IntPtr ret = retFunc();
    return ret;
  }

  /// <summary>
  /// These signatures are the native callback shapes: native objects pass as IntPtr, names as
  /// string, and enums or flags as int or uint. Each index must line up with its field, its type
  /// array and its position in director_connect.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_VertexPoint_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_VertexPoint_1();
  public delegate void SwigDelegateDomainmodel_VertexPoint_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_VertexPoint_3();
  public delegate bool SwigDelegateDomainmodel_VertexPoint_4();
  public delegate IntPtr SwigDelegateDomainmodel_VertexPoint_5();
  public delegate void SwigDelegateDomainmodel_VertexPoint_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_VertexPoint_7();
  public delegate void SwigDelegateDomainmodel_VertexPoint_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_VertexPoint_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_VertexPoint_10();
  public delegate IntPtr SwigDelegateDomainmodel_VertexPoint_11();
  public delegate bool SwigDelegateDomainmodel_VertexPoint_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_VertexPoint_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_VertexPoint_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_VertexPoint_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_VertexPoint_16();
  public delegate IntPtr SwigDelegateDomainmodel_VertexPoint_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_VertexPoint_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_VertexPoint_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_VertexPoint_20();
  public delegate void SwigDelegateDomainmodel_VertexPoint_21();
  public delegate bool SwigDelegateDomainmodel_VertexPoint_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_VertexPoint_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_VertexPoint_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_VertexPoint_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_VertexPoint_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_VertexPoint_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_VertexPoint_28();

  /// <summary>
  /// Parameter lists for the reflection lookup, one per slot; an empty array selects the
  /// parameterless overload. Because GetMethod matches exact types, changing an entry changes which
  /// override is detected.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static System.Type[] swigMethodTypes1 = new Type[] {  };
  private static System.Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static System.Type[] swigMethodTypes3 = new Type[] {  };
  private static System.Type[] swigMethodTypes4 = new Type[] {  };
  private static System.Type[] swigMethodTypes5 = new Type[] {  };
  private static System.Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  private static System.Type[] swigMethodTypes7 = new Type[] {  };
  private static System.Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes9 = new Type[] { typeof(OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes10 = new Type[] {  };
  private static System.Type[] swigMethodTypes11 = new Type[] {  };
  private static System.Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes13 = new Type[] { typeof(OdDAI_Entity) };
  private static System.Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
  private static System.Type[] swigMethodTypes16 = new Type[] {  };
  private static System.Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes19 = new Type[] { typeof(OdDAI_Attribute) };
  private static System.Type[] swigMethodTypes20 = new Type[] {  };
  private static System.Type[] swigMethodTypes21 = new Type[] {  };
  private static System.Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  private static System.Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static System.Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes28 = new Type[] {  };
  
}
}
