/*
 * Wraps a native external-item object so managed code can create, cast, query and dispose it, and
 * lets a managed subclass override its virtual methods. Each instance holds a handle to the native
 * object. After every native call, a pending native exception is checked and rethrown as a managed
 * one. Virtual overrides call either an explicit native entry or the ordinary one, depending on
 * whether the runtime type is a managed subclass that overrides that method. The parameterless
 * constructor registers delegates for each overridden method through SwigDirectorConnect, so calls
 * made from native code come back to the managed override through the private SwigDirectorMethod*
 * wrappers.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;
/// <summary>
/// A managed wrapper whose behaviour lives in the native object reached through swigCPtr. The base
/// class keeps its own upcast pointer and the ownership flag swigCMemOwn.
/// </summary>
public class Domainmodel_ExternalItem : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Handle to this class's own view of the native object. HandleRef ties the pointer to this
  /// wrapper, so the wrapper stays alive for the duration of a native call that uses it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegates handed to native code in SwigDirectorConnect. Each one stays null unless the runtime
  /// type overrides the matching method. Holding them in fields keeps them reachable for as long as
  /// the wrapper lives.
  /// </summary>
  private Domainmodel_ExternalItem.SwigDelegateDomainmodel_ExternalItem_0 swigDelegate0;
  private Domainmodel_ExternalItem.SwigDelegateDomainmodel_ExternalItem_1 swigDelegate1;
  private Domainmodel_ExternalItem.SwigDelegateDomainmodel_ExternalItem_2 swigDelegate2;
  private Domainmodel_ExternalItem.SwigDelegateDomainmodel_ExternalItem_3 swigDelegate3;
  private Domainmodel_ExternalItem.SwigDelegateDomainmodel_ExternalItem_4 swigDelegate4;
  private Domainmodel_ExternalItem.SwigDelegateDomainmodel_ExternalItem_5 swigDelegate5;
  private Domainmodel_ExternalItem.SwigDelegateDomainmodel_ExternalItem_6 swigDelegate6;
  private Domainmodel_ExternalItem.SwigDelegateDomainmodel_ExternalItem_7 swigDelegate7;
  private Domainmodel_ExternalItem.SwigDelegateDomainmodel_ExternalItem_8 swigDelegate8;
  private Domainmodel_ExternalItem.SwigDelegateDomainmodel_ExternalItem_9 swigDelegate9;
  private Domainmodel_ExternalItem.SwigDelegateDomainmodel_ExternalItem_10 swigDelegate10;
  private Domainmodel_ExternalItem.SwigDelegateDomainmodel_ExternalItem_11 swigDelegate11;
  private Domainmodel_ExternalItem.SwigDelegateDomainmodel_ExternalItem_12 swigDelegate12;
  private Domainmodel_ExternalItem.SwigDelegateDomainmodel_ExternalItem_13 swigDelegate13;
  private Domainmodel_ExternalItem.SwigDelegateDomainmodel_ExternalItem_14 swigDelegate14;
  private Domainmodel_ExternalItem.SwigDelegateDomainmodel_ExternalItem_15 swigDelegate15;
  private Domainmodel_ExternalItem.SwigDelegateDomainmodel_ExternalItem_16 swigDelegate16;
  private Domainmodel_ExternalItem.SwigDelegateDomainmodel_ExternalItem_17 swigDelegate17;
  private Domainmodel_ExternalItem.SwigDelegateDomainmodel_ExternalItem_18 swigDelegate18;
  private Domainmodel_ExternalItem.SwigDelegateDomainmodel_ExternalItem_19 swigDelegate19;
  private Domainmodel_ExternalItem.SwigDelegateDomainmodel_ExternalItem_20 swigDelegate20;
  private Domainmodel_ExternalItem.SwigDelegateDomainmodel_ExternalItem_21 swigDelegate21;
  private Domainmodel_ExternalItem.SwigDelegateDomainmodel_ExternalItem_22 swigDelegate22;
  private Domainmodel_ExternalItem.SwigDelegateDomainmodel_ExternalItem_23 swigDelegate23;
  private Domainmodel_ExternalItem.SwigDelegateDomainmodel_ExternalItem_24 swigDelegate24;
  private Domainmodel_ExternalItem.SwigDelegateDomainmodel_ExternalItem_25 swigDelegate25;
  private Domainmodel_ExternalItem.SwigDelegateDomainmodel_ExternalItem_26 swigDelegate26;
  private Domainmodel_ExternalItem.SwigDelegateDomainmodel_ExternalItem_27 swigDelegate27;
  private Domainmodel_ExternalItem.SwigDelegateDomainmodel_ExternalItem_28 swigDelegate28;

  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base class receives the pointer converted by the native
  /// upcast function, while this class keeps the original in swigCPtr. cMemoryOwn decides whether
  /// Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ExternalItem(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalItem_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ExternalItem obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of
    // managed code throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this wrapper, so two threads cannot both delete the native object. The
  /// native delete happens only when the handle is non-zero and this wrapper owns the memory. The
  /// base Dispose runs in every case.
  /// </summary>
  protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // The flag is cleared before the delete so that a re-entrant or repeated Dispose sees
            // no ownership and cannot delete twice.
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ExternalItem(swigCPtr);
          }
          // Zeroing the handle makes any later Dispose skip the native block and makes getCPtr
          // return a null handle.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
  }

  /// <summary>
  /// Returns the native class descriptor shared by all external items. It needs no instance.
  /// </summary>
  public static OdRxClass desc() {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalItem_desc();
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(cPtr, false, true);
    // If the native call recorded an exception, it is thrown here and the already built ret is
    // discarded. Every native call in this class is followed by the same check.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA, the SwigExplicit entry runs this class's native
  /// implementation. A base call from inside the override then does not dispatch back into the
  /// override. Otherwise the ordinary virtual native entry is used.
  /// </summary>
  public override OdRxClass isA() {
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalItem_isASwigExplicitDomainmodel_ExternalItem(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalItem_isA(swigCPtr);
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same explicit-or-virtual choice as isA. A null protocolClass is passed to native
  /// code as a null pointer through getCPtr.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalItem_queryXSwigExplicitDomainmodel_ExternalItem(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalItem_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass));
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static native setup applied to the given entity definition. It involves no wrapper instance.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalItem_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance in the given model and wraps it. The second argument to GetRXObject
  /// is true here, as in the other createObject and in cast, and false in desc, isA and queryX.
  /// </summary>
  public static Domainmodel_ExternalItem createObject(OdDAI_Model model) {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalItem_createObject__SWIG_0(OdDAI_Model.getCPtr(model));
    Domainmodel_ExternalItem ret = Helpers.GetRXObject<Domainmodel_ExternalItem>(cPtr, true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Whether the conversion succeeds is decided by the native cast of pObj's pointer, not by pObj's
  /// managed type.
  /// </summary>
  public static Domainmodel_ExternalItem cast(OdRxObject pObj) {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalItem_cast(OdRxObject.getCPtr(pObj));
    Domainmodel_ExternalItem ret = Helpers.GetRXObject<Domainmodel_ExternalItem>(cPtr, true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new select wrapper around the native result. The second constructor
  /// argument is true, the same flag that this class's own constructor takes as cMemoryOwn.
  /// </summary>
  public Domainmodel_SingleIdentifierSelect Id() {
    Domainmodel_SingleIdentifierSelect ret = new Domainmodel_SingleIdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalItem_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as Id: a new wrapper is created on each call, around the native description
  /// value.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalItem_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as Id, returning a new wrapper around the native source value.
  /// </summary>
  public Domainmodel_ExternalSourceSelect Source() {
    Domainmodel_ExternalSourceSelect ret = new Domainmodel_ExternalSourceSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalItem_Source(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The order of steps matters. The native object is created first, and any construction failure
  /// is thrown before directors are connected. SwigDirectorConnect then builds the delegates for
  /// overridden methods. DelegateHolder is then given this instance before the current transaction
  /// is fetched.
  /// </summary>
  public Domainmodel_ExternalItem() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ExternalItem(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_ExternalItem>(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Follows the same explicit-or-virtual choice as isA. The resulting OdRxValue is wrapped with
  /// false as its second argument.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalItem_getAttrSwigExplicitDomainmodel_ExternalItem(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalItem_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same explicit-or-virtual choice as isA and returns the entity definition that
  /// native code reports for this instance.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalItem_getInstanceTypeSwigExplicitDomainmodel_ExternalItem(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalItem_getInstanceType(swigCPtr);
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same explicit-or-virtual choice as isA. The returned bool comes straight from the
  /// native call.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalItem_putAttrSwigExplicitDomainmodel_ExternalItem(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalItem_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same explicit-or-virtual choice as isA and reports the native answer for the named
  /// attribute.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalItem_testAttrSwigExplicitDomainmodel_ExternalItem(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalItem_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same explicit-or-virtual choice as isA. There is no result; only a pending
  /// exception is surfaced.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalItem_unsetAttrSwigExplicitDomainmodel_ExternalItem(swigCPtr, explicitAttrName);
    else
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalItem_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can be called before any wrapper exists for
  /// that pointer.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalItem_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// An overload with no model argument. It goes to a separate native entry and wraps the result
  /// the same way as createObject(model).
  /// </summary>
  public static Domainmodel_ExternalItem createObject() {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalItem_createObject__SWIG_1();
    Domainmodel_ExternalItem ret = Helpers.GetRXObject<Domainmodel_ExternalItem>(cPtr, true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks each of the 29 overridable methods in index order and creates delegate N only when a
  /// subclass overrides the method described by swigMethodTypesN. All 29 are then passed to native
  /// code in that same order, with null for every method that is not overridden. For example, a
  /// subclass that overrides only getAttr(string) gets swigDelegate17 set and the other 28 left
  /// null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ExternalItem_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ExternalItem_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ExternalItem_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ExternalItem_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ExternalItem_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ExternalItem_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ExternalItem_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ExternalItem_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ExternalItem_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ExternalItem_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ExternalItem_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ExternalItem_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each appear twice. The overloads are told apart
    // only by their type arrays, so each index must stay paired with its own array.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ExternalItem_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ExternalItem_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ExternalItem_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ExternalItem_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ExternalItem_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ExternalItem_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ExternalItem_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ExternalItem_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ExternalItem_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ExternalItem_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ExternalItem_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ExternalItem_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ExternalItem_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ExternalItem_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ExternalItem_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ExternalItem_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ExternalItem_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order must match the order the native connect function expects. Reordering the
    // delegates would route a native call to the wrong managed method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalItem_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types on the runtime type, including
  /// non-public instance methods. It returns true only when the declaring type is a strict subclass
  /// of this class. IsSubclassOf is false for the class itself, so a plain Domainmodel_ExternalItem
  /// yields false for every method.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ExternalItem));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Parameter lists used to pick the right overload in SwigDerivedClassHasMethod. Array N belongs
  /// to delegate N and to the explicit-or-virtual choice in the overrides above.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
  /// <summary>
  /// Signatures that native code calls back through. Objects cross as IntPtr, enums as int and
  /// flags as uint, and strings are passed by the marshaller.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ExternalItem_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ExternalItem_1();
  public delegate void SwigDelegateDomainmodel_ExternalItem_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ExternalItem_3();
  public delegate bool SwigDelegateDomainmodel_ExternalItem_4();
  public delegate IntPtr SwigDelegateDomainmodel_ExternalItem_5();
  public delegate void SwigDelegateDomainmodel_ExternalItem_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ExternalItem_7();
  public delegate void SwigDelegateDomainmodel_ExternalItem_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ExternalItem_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ExternalItem_10();
  public delegate IntPtr SwigDelegateDomainmodel_ExternalItem_11();
  public delegate bool SwigDelegateDomainmodel_ExternalItem_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ExternalItem_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ExternalItem_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ExternalItem_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ExternalItem_16();
  public delegate IntPtr SwigDelegateDomainmodel_ExternalItem_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ExternalItem_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ExternalItem_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ExternalItem_20();
  public delegate void SwigDelegateDomainmodel_ExternalItem_21();
  public delegate bool SwigDelegateDomainmodel_ExternalItem_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ExternalItem_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ExternalItem_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ExternalItem_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ExternalItem_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ExternalItem_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ExternalItem_28();

  /// <summary>
  /// The cast does not stop virtual dispatch, so the subclass's testAttr(string) override is what
  /// runs.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// The native protocol class is wrapped with false, false. The result goes back as a raw handle,
  /// and a null result becomes a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      return (
    OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false)))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions are not allowed to escape into the native caller. OdError types are
  /// reported through throw_native_OdError, and any other exception is reported as its string form.
  /// The catch order runs from most specific to least specific.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    }
    catch (OdEdEmptyInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The managed enum result is converted to int to match delegate 3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Each catch first reports the error to native code, then rethrows. This leaves no path that
  /// ends without a return value.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try
    {
      return OdDbStub.getCPtr(((OdGiDrawable)this).id()).Handle;
    }
    catch (OdEdEmptyInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (OdEdOtherInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (OdError e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (Exception e)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Wraps the incoming cache pointer and forwards it to the override. Failures are converted in
  /// the same way as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    }
    catch (OdEdEmptyInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A null gsNode result is returned to native code as a zero pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the native viewport-draw pointer for the override. Exceptions are converted as in
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    }
    catch (OdEdEmptyInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The viewport pointer is wrapped with false, false before the override computes the flags.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the override's uint flags unchanged, matching delegate 10.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// The model returned by the override is handed back to native code as a raw pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// The overload taking an entity name, paired with swigMethodTypes12.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// The overload taking an entity definition. The pointer is wrapped with false, false.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// The name-based isKindOf overload, paired with swigMethodTypes14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// The definition-based isKindOf overload, paired with swigMethodTypes15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the entity from the override as a raw pointer, or a zero pointer when it is null.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Each catch reports the error to native code and then rethrows, as in id.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try
    {
      return OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
    }
    catch (OdEdEmptyInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (OdEdOtherInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (OdError e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (Exception e)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Unlike the other wrappers here, the attribute pointer is wrapped with true as GetRXObject's
  /// second argument.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Calls the override with no arguments. Exceptions are converted before they could reach the
  /// native caller.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    }
    catch (OdEdEmptyInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirrors setInverseCounterParts, with the same exception conversion.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    }
    catch (OdEdEmptyInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The incoming value is wrapped with false as its second argument before it is passed to the
  /// managed putAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, System.IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Both pointers are wrapped, the attribute with true and the value with false, and then the
  /// overload taking an explicit attribute is called.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(System.IntPtr explicitAttr, System.IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Calls the managed unsetAttr. Failures are converted as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    }
    catch (OdEdEmptyInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The override's comparison result is converted to int to match delegate 25.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(System.IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance without changing its pointer and converts failures as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(System.IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch (OdEdEmptyInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool directly, with no exception conversion.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(System.IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the collection's native pointer. Each catch reports the error to native code and then
  /// rethrows, as in id.
  /// </summary>
  private System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try
    {
      return OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
    }
    catch (OdEdEmptyInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (OdEdOtherInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (OdError e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (Exception e)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }
}

}
