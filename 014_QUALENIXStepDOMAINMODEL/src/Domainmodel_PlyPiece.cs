/*
 * Wraps a native ply-piece object in a managed class. Each instance holds the native pointer and
 * forwards its getters, setters and attribute operations through DOMAINMODEL_GlobalsPINVOKE. Right
 * after each native call, a pending exception recorded by the native side is rethrown in managed
 * code. Overridable methods pick between two native entry points, based on whether a managed
 * subclass overrides them, which reflection finds. The parameterless constructor creates a native
 * object and registers callback delegates so native code can reach those overrides. Dispose
 * deletes the native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

/// <summary>
/// The base class is built from the pointer returned by the upcast call, while this class keeps the
/// unconverted pointer in swigCPtr for its own native calls, so the two levels may hold different
/// addresses for the same object.
/// </summary>
public class Domainmodel_PlyPiece : Domainmodel_ConstituentPart {
  /// <summary>
  /// Native pointer for this type, paired with this wrapper so the wrapper stays reachable until
  /// each platform invoke that receives it returns. Dispose resets it to a zero handle, and every
  /// later forwarded call passes that zero handle to native code.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object. The public parameterless
  /// constructor passes true, so a wrapper created that way owns what it created; the caller
  /// chooses the flag for a pointer that comes from elsewhere.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_PlyPiece(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyPiece_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle instead of throwing, so every forwarding method below can
  /// pass a null argument straight through to native code as a null pointer.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_PlyPiece obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock keeps two concurrent Dispose calls from both seeing a live handle. Clearing
  /// swigCMemOwn before the delete means a repeated Dispose finds the flag false and the handle
  /// zero, so the native object is deleted at most once. A wrapper that never owned its object only
  /// drops the pointer. base.Dispose runs inside the same lock on every call, even when the handle
  /// is already zero, so the base level releases its own state too.
  /// </summary>
  protected override void Dispose(bool disposing)
  {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PlyPiece(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The static descriptor for this type. It hides the base's static desc, so the type named at the
  /// call site decides which descriptor is returned.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // The native side records an error in SWIGPendingException instead of throwing. This check
    // turns it into a managed exception before ret is returned, so a failed call never hands back
    // a half-built wrapper.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyPiece_desc(), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The dispatch depends on the runtime type. For a plain Domainmodel_PlyPiece,
  /// SwigDerivedClassHasMethod returns false and the plain native isA runs. For a subclass that
  /// overrides isA(), the ...SwigExplicitDomainmodel_PlyPiece entry runs instead. The same two-way
  /// choice is made in queryX, getAttr, getInstanceType, putAttr, testAttr and unsetAttr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyPiece_isASwigExplicitDomainmodel_PlyPiece(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyPiece_isA(swigCPtr)), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null protocolClass reaches native code as a zero handle through OdRxClass.getCPtr. The
  /// returned object is wrapped with false as the second GetRXObject argument, as in desc and isA.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyPiece_queryXSwigExplicitDomainmodel_PlyPiece(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyPiece_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static; works only on the given entity definition, and a null entity passes a zero handle.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyPiece_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance in the given model. Unlike desc, isA and queryX, it passes true as
  /// the second GetRXObject argument. It hides the base's createObject, so the static type used at
  /// the call site picks the overload set.
  /// </summary>
  public new static Domainmodel_PlyPiece createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_PlyPiece ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PlyPiece>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyPiece_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts any wrapped object to this type through the native cast, passing true as the second
  /// GetRXObject argument, as createObject does. A null pObj is sent as a zero handle.
  /// </summary>
  public new static Domainmodel_PlyPiece cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_PlyPiece ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PlyPiece>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyPiece_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned id wrapper is built with false as its second constructor argument, while
  /// getWarpSurface builds its OdDAI_Logical with true. Keep these flags as they are when editing
  /// either getter.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getPlyPieceShape() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyPiece_getPlyPieceShape(swigCPtr), false);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null PlyPieceShape is forwarded as a zero handle via OdDAIObjectId.getCPtr.
  /// </summary>
  public void setPlyPieceShape(QUALENIX.Sdai.sdai.OdDAIObjectId PlyPieceShape) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyPiece_setPlyPieceShape(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(PlyPieceShape));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The OdDAI_Logical wrapper is constructed over the returned pointer with true as its second
  /// argument, unlike the id returned by getPlyPieceShape.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_Logical getWarpSurface() {
    QUALENIX.Sdai.sdai.OdDAI_Logical ret = new QUALENIX.Sdai.sdai.OdDAI_Logical(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyPiece_getWarpSurface(swigCPtr), true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null WarpSurface is forwarded as a zero handle via OdDAI_Logical.getCPtr.
  /// </summary>
  public void setWarpSurface(QUALENIX.Sdai.sdai.OdDAI_Logical WarpSurface) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyPiece_setWarpSurface(swigCPtr, QUALENIX.Sdai.sdai.OdDAI_Logical.getCPtr(WarpSurface));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Looks up an attribute by name through the native getter chosen by the override test (index
  /// 17). The value wrapper is built with false as its second argument before the pending-exception
  /// check, so an error still throws before the value is returned.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyPiece_getAttrSwigExplicitDomainmodel_PlyPiece(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyPiece_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the entity definition of this instance. The same override test is used with the empty
  /// parameter list at index 16.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyPiece_getInstanceTypeSwigExplicitDomainmodel_PlyPiece(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyPiece_getInstanceType(swigCPtr)), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native call returns the bool directly, with no wrapper to build. A null val is sent as a
  /// zero handle. The override test uses the (string, OdRxValue) list at index 22, so an override
  /// of the OdDAI_ExplicitAttribute overload alone does not switch this path.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyPiece_putAttrSwigExplicitDomainmodel_PlyPiece(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyPiece_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the string overload is tested here (index 18). An override of the OdDAI_Attribute
  /// overload alone leaves this on the plain native entry.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyPiece_testAttrSwigExplicitDomainmodel_PlyPiece(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyPiece_testAttr(swigCPtr, explicitAttrName));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No return value, so the if/else calls one of the two native entries directly and then checks
  /// for a pending exception.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyPiece_unsetAttrSwigExplicitDomainmodel_PlyPiece(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyPiece_unsetAttr(swigCPtr, explicitAttrName);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, and takes a raw pointer rather than a wrapper, so a name can be read for a native
  /// object before any managed wrapper exists for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyPiece_getRealClassName(ptr);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overload without a model calls the second native createObject variant, and passes true to
  /// GetRXObject as the model overload does.
  /// </summary>
  public new static Domainmodel_PlyPiece createObject() {
    Domainmodel_PlyPiece ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PlyPiece>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyPiece_createObject__SWIG_1(), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The chained constructor stores the new pointer, with ownership, before this body runs, so
  /// SwigDirectorConnect already has a valid swigCPtr. The pending check comes first, so a failed
  /// native creation throws before any callbacks are registered. The object is then passed to
  /// DelegateHolder, and the current transaction is fetched from the memory manager.
  /// </summary>
  public Domainmodel_PlyPiece() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PlyPiece(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_PlyPiece>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// There are 29 callback slots, numbered 0 to 28. A delegate is created only for a slot whose
  /// method a subclass overrides, and every other slot stays null. For example, a subclass
  /// overriding only getAttr(string) leaves swigDelegate17 as the only non-null delegate. Overloads
  /// such as isInstanceOf(string) and isInstanceOf(OdDAI_Entity) get separate slots because their
  /// parameter-type arrays differ.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_PlyPiece_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_PlyPiece_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_PlyPiece_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_PlyPiece_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_PlyPiece_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_PlyPiece_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_PlyPiece_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_PlyPiece_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_PlyPiece_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_PlyPiece_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_PlyPiece_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_PlyPiece_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_PlyPiece_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_PlyPiece_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_PlyPiece_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_PlyPiece_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_PlyPiece_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_PlyPiece_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_PlyPiece_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_PlyPiece_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_PlyPiece_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_PlyPiece_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_PlyPiece_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_PlyPiece_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_PlyPiece_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_PlyPiece_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_PlyPiece_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_PlyPiece_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_PlyPiece_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Every delegate goes to native code in slot order 0 to 28, so a slot added or removed here
    // must match the native connect signature position by position.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyPiece_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// GetMethod searches the runtime type for an instance method with exactly these parameter types,
  /// public or not. IsSubclassOf is false when the declaring type is Domainmodel_PlyPiece itself,
  /// so the result is true only when a class derived from it declares the override. For example, a
  /// subclass Foo overriding isA() yields a MethodInfo declared by Foo, and the method returns
  /// true; a plain Domainmodel_PlyPiece returns false for every method.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_PlyPiece));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code for an overridden queryX. It wraps the raw protocolClass pointer,
  /// calls the virtual queryX, which dispatches to the override, and returns the result's raw
  /// handle. A null result becomes IntPtr.Zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the override's class descriptor as a raw handle, and IntPtr.Zero when the override
  /// returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions are not allowed to leave a callback into native code. Each one is handed to
  /// DOMAINMODEL_Globals instead: OdEdEmptyInput, OdEdOtherInput and other OdError values go as the
  /// exception object, and any other exception goes as its ToString() text. The void callbacks
  /// below use the same pattern.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Calls drawableType through the OdGiDrawable view of this object, and casts the result to int
  /// for the native side.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// The try/catch sits in a Func&lt;IntPtr&gt; lambda, and each handler ends with throw e. Because
  /// the callback returns a value, every path must either return or throw for the code to compile,
  /// which the void callbacks do not need. A successful call returns the OdDbStub handle, and a
  /// null stub becomes IntPtr.Zero.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
      Func<IntPtr> __f = () => {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);throw e;
    } catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());throw e;
    }
      };return __f();
  }

  /// <summary>
  /// Wraps the raw cache pointer and passes it through the OdGiDrawable view. Failures are handed
  /// to DOMAINMODEL_Globals, as in the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the cache from the OdGiDrawable view as a raw handle, and IntPtr.Zero when it is null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Calls subViewportDraw on this directly rather than through the OdGiDrawable view, with the
  /// same exception hand-off as the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The flag word from the override is returned unchanged as a uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the override's support flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the owning model through the OdDAI_OdDAIObjectSDAI view as a raw handle, and
  /// IntPtr.Zero for a null model.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Name-based overload, slot 12; the string passes straight through.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Definition-based overload, slot 13. The raw entity pointer is wrapped with (false, false)
  /// before the call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Name-based overload, slot 14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Definition-based overload, slot 15, wrapped the same way as isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Slot 16. Returns the entity definition from the OdDAI_OdDAIObjectSDAI view as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the value-returning pattern of the id callback: the try/catch sits in a lambda, with
  /// throw e after each hand-off. A null value from the override becomes IntPtr.Zero.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
      Func<IntPtr> __f = () => {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);throw e;
    } catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());throw e;
    }
      };return __f();
  }

  /// <summary>
  /// String overload, slot 18; the result passes back unchanged.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Attribute-object overload, slot 19. Unlike most callbacks, it wraps the pointer with true as
  /// the second GetRXObject argument.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// No arguments and no result. Only the exception hand-off differs from a direct call.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirrors setInverseCounterParts, with the same exception hand-off, for slot 21.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the raw value pointer in an OdRxValue built with false as its second argument, then
  /// calls the virtual string overload of putAttr and returns its bool.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Overload for slot 23. The attribute pointer is wrapped with true as the second GetRXObject
  /// argument, the value the same way as in the string overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Calls the virtual unsetAttr, so an override runs, and hands failures to DOMAINMODEL_Globals.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result from the override is cast to int for the native side.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance with (false, false) and hands any failure of the override to
  /// DOMAINMODEL_Globals.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool unchanged. Unlike copyFromLateImpl, it has no exception hand-off.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Uses the value-returning lambda pattern. The key collection from the override is returned as a
  /// raw handle, and a null collection becomes IntPtr.Zero.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      Func<IntPtr> __f = () => {
    try {
      return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);throw e;
    } catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());throw e;
    }
      };return __f();
  }

  /// <summary>
  /// One delegate type per callback slot, in slot order. Wrapped objects cross as IntPtr and names
  /// as string, and each signature must match the SwigDirectorMethod... it wraps and the native
  /// callback it replaces.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_PlyPiece_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_PlyPiece_1();
  public delegate void SwigDelegateDomainmodel_PlyPiece_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_PlyPiece_3();
  public delegate bool SwigDelegateDomainmodel_PlyPiece_4();
  public delegate IntPtr SwigDelegateDomainmodel_PlyPiece_5();
  public delegate void SwigDelegateDomainmodel_PlyPiece_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_PlyPiece_7();
  public delegate void SwigDelegateDomainmodel_PlyPiece_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_PlyPiece_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_PlyPiece_10();
  public delegate IntPtr SwigDelegateDomainmodel_PlyPiece_11();
  public delegate bool SwigDelegateDomainmodel_PlyPiece_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_PlyPiece_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_PlyPiece_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_PlyPiece_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_PlyPiece_16();
  public delegate IntPtr SwigDelegateDomainmodel_PlyPiece_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_PlyPiece_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_PlyPiece_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_PlyPiece_20();
  public delegate void SwigDelegateDomainmodel_PlyPiece_21();
  public delegate bool SwigDelegateDomainmodel_PlyPiece_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_PlyPiece_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_PlyPiece_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_PlyPiece_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_PlyPiece_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_PlyPiece_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_PlyPiece_28();

  /// <summary>
  /// These fields keep the delegates handed to native code reachable for as long as this wrapper
  /// is, so the garbage collector cannot reclaim them while native code may still call them.
  /// </summary>
  private SwigDelegateDomainmodel_PlyPiece_0 swigDelegate0;
  private SwigDelegateDomainmodel_PlyPiece_1 swigDelegate1;
  private SwigDelegateDomainmodel_PlyPiece_2 swigDelegate2;
  private SwigDelegateDomainmodel_PlyPiece_3 swigDelegate3;
  private SwigDelegateDomainmodel_PlyPiece_4 swigDelegate4;
  private SwigDelegateDomainmodel_PlyPiece_5 swigDelegate5;
  private SwigDelegateDomainmodel_PlyPiece_6 swigDelegate6;
  private SwigDelegateDomainmodel_PlyPiece_7 swigDelegate7;
  private SwigDelegateDomainmodel_PlyPiece_8 swigDelegate8;
  private SwigDelegateDomainmodel_PlyPiece_9 swigDelegate9;
  private SwigDelegateDomainmodel_PlyPiece_10 swigDelegate10;
  private SwigDelegateDomainmodel_PlyPiece_11 swigDelegate11;
  private SwigDelegateDomainmodel_PlyPiece_12 swigDelegate12;
  private SwigDelegateDomainmodel_PlyPiece_13 swigDelegate13;
  private SwigDelegateDomainmodel_PlyPiece_14 swigDelegate14;
  private SwigDelegateDomainmodel_PlyPiece_15 swigDelegate15;
  private SwigDelegateDomainmodel_PlyPiece_16 swigDelegate16;
  private SwigDelegateDomainmodel_PlyPiece_17 swigDelegate17;
  private SwigDelegateDomainmodel_PlyPiece_18 swigDelegate18;
  private SwigDelegateDomainmodel_PlyPiece_19 swigDelegate19;
  private SwigDelegateDomainmodel_PlyPiece_20 swigDelegate20;
  private SwigDelegateDomainmodel_PlyPiece_21 swigDelegate21;
  private SwigDelegateDomainmodel_PlyPiece_22 swigDelegate22;
  private SwigDelegateDomainmodel_PlyPiece_23 swigDelegate23;
  private SwigDelegateDomainmodel_PlyPiece_24 swigDelegate24;
  private SwigDelegateDomainmodel_PlyPiece_25 swigDelegate25;
  private SwigDelegateDomainmodel_PlyPiece_26 swigDelegate26;
  private SwigDelegateDomainmodel_PlyPiece_27 swigDelegate27;
  private SwigDelegateDomainmodel_PlyPiece_28 swigDelegate28;

  /// <summary>
  /// Parameter-type lists for the reflection lookup, one per slot and in the same order as the
  /// delegates. An empty array selects the parameterless overload. Entries 12 and 13, 14 and 15, 18
  /// and 19, and 22 and 23 tell apart overloads that share a name. Being static, they are shared by
  /// all instances.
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
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[]{  };
  private static Type[] swigMethodTypes11 = new Type[]{  };
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[]{  };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[]{  };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[]{  };
}

}
