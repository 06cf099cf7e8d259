/*
 * Wraps a native angular-location record of the domain model for .NET: every public member
 * forwards through DOMAINMODEL_GlobalsPINVOKE using the native pointer held in swigCPtr, then
 * rethrows any native error recorded during the call. Getters and setters read and write the angle
 * selection and the orientation reference, and static members build, describe or cast native
 * instances. Native code can also call back into managed code. When a managed subclass overrides
 * one of the listed virtuals, a delegate for it is registered at construction, and the native side
 * calls it. The callback wrappers turn pointers into wrappers, run the override, and pass any
 * exception back to native code. Disposal releases the native object only when this wrapper owns
 * it.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Sdai.sdai;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Step.DOMAINMODEL {
public class Domainmodel_AngularLocation : Domainmodel_DimensionalLocation {
  /// <summary>
  /// Native pointer typed as this class, kept apart from the base class's pointer because the base
  /// is handed the upcast address. HandleRef keeps this wrapper reachable for the length of each
  /// P/Invoke call. The pointer is set to zero by Dispose, and getCPtr then hands that zero handle
  /// on.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The callback slots 0 to 28 line up by index with the delegate types and the swigMethodTypes
  /// arrays further down. A slot stays null unless a subclass overrides the matching method. While
  /// the wrapper lives, these fields keep each delegate given to native code reachable.
  /// </summary>
  private SwigDelegateDomainmodel_AngularLocation_0 swigDelegate0;
  private SwigDelegateDomainmodel_AngularLocation_1 swigDelegate1;
  private SwigDelegateDomainmodel_AngularLocation_2 swigDelegate2;
  private SwigDelegateDomainmodel_AngularLocation_3 swigDelegate3;
  private SwigDelegateDomainmodel_AngularLocation_4 swigDelegate4;
  private SwigDelegateDomainmodel_AngularLocation_5 swigDelegate5;
  private SwigDelegateDomainmodel_AngularLocation_6 swigDelegate6;
  private SwigDelegateDomainmodel_AngularLocation_7 swigDelegate7;
  private SwigDelegateDomainmodel_AngularLocation_8 swigDelegate8;
  private SwigDelegateDomainmodel_AngularLocation_9 swigDelegate9;
  private SwigDelegateDomainmodel_AngularLocation_10 swigDelegate10;
  private SwigDelegateDomainmodel_AngularLocation_11 swigDelegate11;
  private SwigDelegateDomainmodel_AngularLocation_12 swigDelegate12;
  private SwigDelegateDomainmodel_AngularLocation_13 swigDelegate13;
  private SwigDelegateDomainmodel_AngularLocation_14 swigDelegate14;
  private SwigDelegateDomainmodel_AngularLocation_15 swigDelegate15;
  private SwigDelegateDomainmodel_AngularLocation_16 swigDelegate16;
  private SwigDelegateDomainmodel_AngularLocation_17 swigDelegate17;
  private SwigDelegateDomainmodel_AngularLocation_18 swigDelegate18;
  private SwigDelegateDomainmodel_AngularLocation_19 swigDelegate19;
  private SwigDelegateDomainmodel_AngularLocation_20 swigDelegate20;
  private SwigDelegateDomainmodel_AngularLocation_21 swigDelegate21;
  private SwigDelegateDomainmodel_AngularLocation_22 swigDelegate22;
  private SwigDelegateDomainmodel_AngularLocation_23 swigDelegate23;
  private SwigDelegateDomainmodel_AngularLocation_24 swigDelegate24;
  private SwigDelegateDomainmodel_AngularLocation_25 swigDelegate25;
  private SwigDelegateDomainmodel_AngularLocation_26 swigDelegate26;
  private SwigDelegateDomainmodel_AngularLocation_27 swigDelegate27;
  private SwigDelegateDomainmodel_AngularLocation_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Takes an existing native pointer. cMemoryOwn tells whether Dispose must delete it. The base
  /// receives the address converted to its own type, while swigCPtr keeps the unconverted one for
  /// this class's native entry points.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_AngularLocation(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularLocation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so optional arguments can be passed straight to native
  /// calls.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_AngularLocation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Under a lock on this wrapper, the native object is deleted only if the handle is non-zero and
  /// this wrapper owns it. The ownership flag is cleared before the delete. The handle is zeroed in
  /// either case, so a second Dispose finds a zero handle and skips straight to base.Dispose. The
  /// base then handles its own pointer inside the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_AngularLocation(swigCPtr);
        }
        // The handle is zeroed even when this wrapper never owned the object, so that no later
        // call uses a pointer whose lifetime is managed elsewhere.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the runtime class descriptor as a non-owning wrapper, so disposing it deletes nothing.
  /// </summary>
  public new static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularLocation_desc(), false, true);
    // A native error raised during the call is stored rather than thrown across the boundary. This
    // check turns it into a managed exception before the result is used, so it must come right
    // after the native call.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the explicitly qualified native entry is used, which runs this
  /// class's own native implementation. Otherwise the plain virtual entry is used. This keeps a
  /// base call from an override from being sent back into that same override.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularLocation_isASwigExplicitDomainmodel_AngularLocation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularLocation_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null protocolClass reaches native code as a zero handle through getCPtr. The result is
  /// wrapped without ownership.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularLocation_queryXSwigExplicitDomainmodel_AngularLocation(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularLocation_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static setup applied to the given entity definition. It has no instance and returns nothing,
  /// so the pending-error check is the only outcome seen here.
  /// </summary>
  public new static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularLocation_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance in the given model. The wrapper is built with ownership set, so
  /// its Dispose deletes the native object.
  /// </summary>
  public new static Domainmodel_AngularLocation createObject(OdDAI_Model model) {
    Domainmodel_AngularLocation ret = Helpers.GetRXObject<Domainmodel_AngularLocation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularLocation_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code to view pObj as this type. A null pObj goes across as a zero handle. The
  /// result wrapper is created with ownership set, as createObject does.
  /// </summary>
  public new static Domainmodel_AngularLocation cast(OdRxObject pObj) {
    Domainmodel_AngularLocation ret = Helpers.GetRXObject<Domainmodel_AngularLocation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularLocation_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast to the enum without a range check. An int that matches no declared
  /// member still comes back as a value of that enum type.
  /// </summary>
  public Domainmodel_AngleRelatorEnum getAngleSelection() {
    int ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularLocation_getAngleSelection(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (Domainmodel_AngleRelatorEnum)ret;
  }

  /// <summary>
  /// The enum travels as its underlying int. Any int-valued enum, declared or not, is passed on
  /// unchanged.
  /// </summary>
  public void setAngleSelection(Domainmodel_AngleRelatorEnum AngleSelection) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularLocation_setAngleSelection(swigCPtr, (int)AngleSelection);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The orientation is returned as an id wrapper built without ownership over the returned
  /// pointer.
  /// </summary>
  public OdDAIObjectId getOrientation() {
    OdDAIObjectId ret = new OdDAIObjectId((IntPtr)DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularLocation_getOrientation(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a reference to another object by id. Passing null sends a zero handle.
  /// </summary>
  public void setOrientation(OdDAIObjectId Orientation) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularLocation_setOrientation(swigCPtr, OdDAIObjectId.getCPtr(Orientation));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The order is fixed. The native object is created and owned first, since swigCPtr must exist
  /// before director_connect can register callbacks on it. Then a pending error is checked, and
  /// only then are delegates created and handed over.
  /// </summary>
  public Domainmodel_AngularLocation() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_AngularLocation(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public override OdRxValue getAttr(string attrName) {
    // Like the other forwarders here, this checks for a pending native exception after the
    // call.
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularLocation_getAttrSwigExplicitDomainmodel_AngularLocation(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularLocation_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularLocation_getInstanceTypeSwigExplicitDomainmodel_AngularLocation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularLocation_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The boolean from native code is passed back as is. The same explicit-or-virtual choice as isA
  /// decides which native entry runs.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularLocation_putAttrSwigExplicitDomainmodel_AngularLocation(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularLocation_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularLocation_testAttrSwigExplicitDomainmodel_AngularLocation(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularLocation_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// There is no return value, so the branch picks which native entry to call, and the error check
  /// follows either one.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularLocation_unsetAttrSwigExplicitDomainmodel_AngularLocation(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularLocation_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, and takes a raw pointer rather than a wrapper, so the native class name can be read
  /// before any wrapper for that pointer exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularLocation_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Model-less overload of the factory. It too returns an owning wrapper.
  /// </summary>
  public new static Domainmodel_AngularLocation createObject() {
    Domainmodel_AngularLocation ret = Helpers.GetRXObject<Domainmodel_AngularLocation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularLocation_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For each of the 29 slots, a delegate is created only when the runtime type declares an
  /// override with exactly the parameter types in the matching swigMethodTypes array. For a plain
  /// instance of this class, every check fails and all 29 arguments below are null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_AngularLocation_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_AngularLocation_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_AngularLocation_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_AngularLocation_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_AngularLocation_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_AngularLocation_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_AngularLocation_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_AngularLocation_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_AngularLocation_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_AngularLocation_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_AngularLocation_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_AngularLocation_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each appear twice. The overloads are told apart
    // only by the parameter-type arrays, so each gets its own slot and callback.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_AngularLocation_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_AngularLocation_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_AngularLocation_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_AngularLocation_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_AngularLocation_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_AngularLocation_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_AngularLocation_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_AngularLocation_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_AngularLocation_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_AngularLocation_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_AngularLocation_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_AngularLocation_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_AngularLocation_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_AngularLocation_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_AngularLocation_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_AngularLocation_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_AngularLocation_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order is the slot order 0 to 28, and it must match the parameter order of the
    // native connect entry. Swapping two arguments would route native calls to the wrong callback.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularLocation_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter list, across public and non-public instance
  /// members of the runtime type. It reports true only if the found method is declared below this
  /// class.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Example: for a class Foo derived from this one that overrides getAttr(string), the lookup
    // returns Foo.getAttr, whose declaring type Foo is a subclass, so the result is true. For a
    // plain instance, the declaring type is this class itself, and IsSubclassOf returns false for
    // the same type.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_AngularLocation));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this through slot 0. The raw pointer is wrapped without ownership, the
  /// managed override runs, and the raw handle of its result is returned.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Every exception from the override is caught here and handed to the native error helpers
  /// instead of leaving the callback. OdEdEmptyInput, OdEdOtherInput and OdError go to
  /// throw_native_OdError, and anything else is passed as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // The drawable type is passed to native code as its int value.
    return (int)((OdGiDrawable) this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable) this).isPersistent();
  }

  /// <summary>
  /// The body is wrapped in an invoked Func so that the try block can return a value while every
  /// catch path ends in a throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return ((Func<IntPtr> )(() => {
      try {
        HandleRef result = OdDbStub.getCPtr(((OdGiDrawable) this).id());
        return result.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        // throw e gives this catch path an end the compiler accepts after a helper call that it
        // cannot see as non-returning. If the helper does return, the same exception is rethrown
        // with its stack trace now starting here.
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable) this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The gs node is returned as a raw handle. A null node gives a zero handle through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable) this).gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The viewport-draw pointer is wrapped without ownership, so the wrapper does not delete what
  /// native code passed in.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable) this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable) this).subRegenSupportFlags();
  }

  /// <summary>
  /// The owning model is returned as a raw handle taken from its wrapper.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI) this).owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI) this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload of isInstanceOf, slot 13. The string overload above uses slot 12.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI) this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI) this).isKindOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload of isKindOf. The pointer is wrapped without ownership before the
  /// call.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI) this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI) this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Same structure as the id callback. The attribute value's raw handle is returned, and the catch
  /// paths report to native code and then rethrow.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return ((Func<IntPtr> )(() => {
      try {
        HandleRef result = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI) this).getAttr(attrName));
        return result.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI) this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike the other callbacks, this one wraps the incoming attribute pointer with the first flag
  /// set to true, which is the ownership argument given to the factories.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI) this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Takes no arguments and returns nothing. Any exception from the override is reported to native
  /// code as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The incoming value pointer is wrapped without ownership, so the OdRxValue created here does
  /// not delete native memory.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // The explicit-attribute pointer is wrapped with the first flag set to true, while the value
    // is wrapped without ownership.
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is passed to native code as its int value.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The incoming instance is wrapped without ownership, and the boolean result goes back
  /// unchanged.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the key collection from the override, with the same
  /// report-then-rethrow catch paths as getAttr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return ((Func<IntPtr> )(() => {
      try {
        HandleRef result = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return result.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }

  /// <summary>
  /// Each delegate type is the managed signature of one native callback slot. Objects cross as
  /// IntPtr and names as string, and the numeric suffix is the slot index used in
  /// SwigDirectorConnect.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_AngularLocation_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_AngularLocation_1();
  public delegate void SwigDelegateDomainmodel_AngularLocation_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_AngularLocation_3();
  public delegate bool SwigDelegateDomainmodel_AngularLocation_4();
  public delegate IntPtr SwigDelegateDomainmodel_AngularLocation_5();
  public delegate void SwigDelegateDomainmodel_AngularLocation_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_AngularLocation_7();
  public delegate void SwigDelegateDomainmodel_AngularLocation_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_AngularLocation_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_AngularLocation_10();
  public delegate IntPtr SwigDelegateDomainmodel_AngularLocation_11();
  public delegate bool SwigDelegateDomainmodel_AngularLocation_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_AngularLocation_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_AngularLocation_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_AngularLocation_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_AngularLocation_16();
  public delegate IntPtr SwigDelegateDomainmodel_AngularLocation_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_AngularLocation_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_AngularLocation_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_AngularLocation_20();
  public delegate void SwigDelegateDomainmodel_AngularLocation_21();
  public delegate bool SwigDelegateDomainmodel_AngularLocation_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_AngularLocation_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_AngularLocation_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_AngularLocation_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_AngularLocation_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_AngularLocation_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_AngularLocation_28();

  /// <summary>
  /// Each array is the exact parameter list used by the reflection lookup for one slot. An empty
  /// array selects the parameterless overload, so a subclass method with any other signature is not
  /// treated as an override.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[]{  };
  private static Type[] swigMethodTypes11 = new Type[]{  };
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[]{  };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[]{  };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  /// <summary>
  /// Two-parameter lists used for the putAttr overloads. The first type decides which overload, and
  /// so which slot, a subclass override maps to.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[]{  };
}

}
