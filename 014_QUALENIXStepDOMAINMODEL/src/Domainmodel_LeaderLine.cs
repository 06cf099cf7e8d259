/*
 * Wraps a native leader-line entity behind a managed class, so that managed code can call its
 * native functions and native code can call back into managed overrides. Each public method passes
 * the wrapper's handle to a DOMAINMODEL_GlobalsPINVOKE entry point, then rethrows any error the
 * native side left pending. The parameterless constructor builds the native object and runs
 * SwigDirectorConnect, which uses reflection on the runtime type to find which virtual methods a
 * subclass overrides. For each override found, a delegate is registered with the native object,
 * and the matching SwigDirectorMethod callback turns native pointers back into wrappers. The
 * wrappers that pick a native entry point use the same reflection test to choose between the
 * ordinary call and the explicit one.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// The base class is built from the upcast pointer, while this class keeps the pointer it was
/// given. Both wrappers therefore refer to the same native object, each through its own view of it.
/// </summary>
public class Domainmodel_LeaderLine : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Holds the native pointer as this class sees it, before any upcast. The HandleRef also keeps
  /// this wrapper reachable for the length of each native call that receives it. Dispose resets it
  /// to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
/// <summary>
/// Fields 0 to 28 hold the callback delegates handed to the native object, one for each numbered
/// slot. A field stays null when no subclass overrides that method. Keeping them in fields keeps
/// each delegate reachable for as long as this wrapper lives, because the native side holds only a
/// function pointer, which the garbage collector does not track.
/// </summary>
private Domainmodel_LeaderLine.SwigDelegateDomainmodel_LeaderLine_0 swigDelegate0;
private Domainmodel_LeaderLine.SwigDelegateDomainmodel_LeaderLine_1 swigDelegate1;
private Domainmodel_LeaderLine.SwigDelegateDomainmodel_LeaderLine_2 swigDelegate2;
private Domainmodel_LeaderLine.SwigDelegateDomainmodel_LeaderLine_3 swigDelegate3;
private Domainmodel_LeaderLine.SwigDelegateDomainmodel_LeaderLine_4 swigDelegate4;
private Domainmodel_LeaderLine.SwigDelegateDomainmodel_LeaderLine_5 swigDelegate5;
private Domainmodel_LeaderLine.SwigDelegateDomainmodel_LeaderLine_6 swigDelegate6;
private Domainmodel_LeaderLine.SwigDelegateDomainmodel_LeaderLine_7 swigDelegate7;
private Domainmodel_LeaderLine.SwigDelegateDomainmodel_LeaderLine_8 swigDelegate8;
private Domainmodel_LeaderLine.SwigDelegateDomainmodel_LeaderLine_9 swigDelegate9;
private Domainmodel_LeaderLine.SwigDelegateDomainmodel_LeaderLine_10 swigDelegate10;
private Domainmodel_LeaderLine.SwigDelegateDomainmodel_LeaderLine_11 swigDelegate11;
private Domainmodel_LeaderLine.SwigDelegateDomainmodel_LeaderLine_12 swigDelegate12;
private Domainmodel_LeaderLine.SwigDelegateDomainmodel_LeaderLine_13 swigDelegate13;
private Domainmodel_LeaderLine.SwigDelegateDomainmodel_LeaderLine_14 swigDelegate14;
private Domainmodel_LeaderLine.SwigDelegateDomainmodel_LeaderLine_15 swigDelegate15;
private Domainmodel_LeaderLine.SwigDelegateDomainmodel_LeaderLine_16 swigDelegate16;
private Domainmodel_LeaderLine.SwigDelegateDomainmodel_LeaderLine_17 swigDelegate17;
private Domainmodel_LeaderLine.SwigDelegateDomainmodel_LeaderLine_18 swigDelegate18;
private Domainmodel_LeaderLine.SwigDelegateDomainmodel_LeaderLine_19 swigDelegate19;
private Domainmodel_LeaderLine.SwigDelegateDomainmodel_LeaderLine_20 swigDelegate20;
private Domainmodel_LeaderLine.SwigDelegateDomainmodel_LeaderLine_21 swigDelegate21;
private Domainmodel_LeaderLine.SwigDelegateDomainmodel_LeaderLine_22 swigDelegate22;
private Domainmodel_LeaderLine.SwigDelegateDomainmodel_LeaderLine_23 swigDelegate23;
private Domainmodel_LeaderLine.SwigDelegateDomainmodel_LeaderLine_24 swigDelegate24;
private Domainmodel_LeaderLine.SwigDelegateDomainmodel_LeaderLine_25 swigDelegate25;
private Domainmodel_LeaderLine.SwigDelegateDomainmodel_LeaderLine_26 swigDelegate26;
private Domainmodel_LeaderLine.SwigDelegateDomainmodel_LeaderLine_27 swigDelegate27;
private Domainmodel_LeaderLine.SwigDelegateDomainmodel_LeaderLine_28 swigDelegate28;
private object locker = new object();
  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object; passing false makes this a
  /// non-owning view. The upcast call converts the pointer to the base-class view before the base
  /// constructor stores it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_LeaderLine(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLine_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so a native entry point receives a null pointer rather
  /// than causing a NullReferenceException here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_LeaderLine obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The native delete runs only when the handle is non-zero and this wrapper owns the memory.
  /// Ownership is cleared before the delete and the handle is zeroed afterwards, so a second
  /// Dispose skips the delete and cannot free the object twice. base.Dispose is called on every
  /// path, including repeat calls.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_LeaderLine(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
  /// <summary>
  /// Static, so no instance is needed. It returns the native class descriptor for this entity type
  /// as an OdRxClass wrapper.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLine_desc(), false, true);
    // Native failures are recorded as a pending exception instead of unwinding through the native
    // frames. Checking Pending right after each call turns that record into a managed throw before
    // the result is used.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass declares its own isA(), the explicit entry point is called instead of the
  /// virtual one. The explicit entry runs the native class's own implementation, so the call does
  /// not pass back through the director into the managed override, which could otherwise loop.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLine_isASwigExplicitDomainmodel_LeaderLine(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLine_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override test as isA, with swigMethodTypes0 naming the OdRxClass parameter. A
  /// null protocolClass is passed to native code as a zero handle.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLine_queryXSwigExplicitDomainmodel_LeaderLine(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLine_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it acts on the given entity definition rather than on any instance. A null entity
  /// reaches native code as a null pointer.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLine_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native side to view pObj as this class and wraps whatever pointer comes back. This is
  /// the only wrapper in the file that passes true as the second GetRXObject argument for its
  /// result.
  /// </summary>
  public static Domainmodel_LeaderLine cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_LeaderLine ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_LeaderLine>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLine_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes into the array the caller supplies instead of returning a new one. Only the raw Handle
  /// of the array is passed, so the caller must keep the array wrapper alive until the call
  /// returns.
  /// </summary>
  public void getGeometricElements(QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator GeometricElements) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLine_getGeometricElements(swigCPtr, QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator.getCPtr(GeometricElements).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The list wrapper is created with ownership false, so disposing it does not free the native
  /// list. The native list stays tied to this entity.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_ListOfSelect geometricElements() {
    QUALENIX.Sdai.sdai.OdDAI_ListOfSelect ret = new QUALENIX.Sdai.sdai.OdDAI_ListOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLine_geometricElements(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// The order of these steps matters. The chained constructor must set swigCPtr before
  /// SwigDirectorConnect hands it to native code, and the pending-exception check comes first so
  /// that connection is never attempted after a failed native construction. The delegates are then
  /// passed to DelegateHolder, after the connect step has created them.
  /// </summary>
  public Domainmodel_LeaderLine() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_LeaderLine(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_LeaderLine>(this);
  
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The explicit or virtual entry point is chosen by whether a subclass overrides
    // getAttr(string). The result is wrapped with ownership false.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLine_getAttrSwigExplicitDomainmodel_LeaderLine(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLine_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition for this instance, using the same override test and entry-point
  /// choice as isA.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLine_getInstanceTypeSwigExplicitDomainmodel_LeaderLine(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLine_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native success flag unchanged. val is passed by handle only, so this wrapper never
  /// takes ownership of it. swigMethodTypes22 selects the (string, OdRxValue) overload, so an
  /// override of the ExplicitAttribute overload does not affect this choice.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLine_putAttrSwigExplicitDomainmodel_LeaderLine(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLine_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The override test looks only for the string overload (swigMethodTypes18). An override taking
  /// OdDAI_Attribute is tested separately, under slot 19 in SwigDirectorConnect.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLine_testAttrSwigExplicitDomainmodel_LeaderLine(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLine_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same entry-point choice as the other attribute wrappers. There is no result, so the only way a
  /// failure shows is through the pending-exception check.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLine_unsetAttrSwigExplicitDomainmodel_LeaderLine(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLine_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer instead of a wrapper, so subclasses can ask for the native class name
  /// before any wrapper for that pointer exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLine_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A static factory that gets its object from native code rather than through the managed
  /// constructor. The second GetRXObject argument is true here, as in cast.
  /// </summary>
  public static Domainmodel_LeaderLine createObject() {
    Domainmodel_LeaderLine ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_LeaderLine>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLine_createObject(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For each of the 29 slots, a delegate is created only if the runtime type overrides that method
  /// with exactly the parameter types in the matching swigMethodTypes array. All 29 fields, null or
  /// not, are then passed in slot order, so the position of each argument in the connect call must
  /// match its slot number.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_LeaderLine_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_LeaderLine_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_LeaderLine_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_LeaderLine_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_LeaderLine_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_LeaderLine_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_LeaderLine_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_LeaderLine_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_LeaderLine_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_LeaderLine_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_LeaderLine_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_LeaderLine_11(SwigDirectorMethodowningModel);
    // Slots 12 and 13 share the name isInstanceOf but differ by parameter type (string versus
    // OdDAI_Entity). Each overload is therefore detected and routed on its own; the isKindOf,
    // testAttr and putAttr pairs below work the same way.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_LeaderLine_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_LeaderLine_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_LeaderLine_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_LeaderLine_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_LeaderLine_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_LeaderLine_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_LeaderLine_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_LeaderLine_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_LeaderLine_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_LeaderLine_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_LeaderLine_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_LeaderLine_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_LeaderLine_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_LeaderLine_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_LeaderLine_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_LeaderLine_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_LeaderLine_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLine_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Searches the runtime type, not this class, for an instance method of any visibility with
  /// exactly the given parameter types. It returns true only when the declaring type lies below
  /// Domainmodel_LeaderLine. Example: for class Foo : Domainmodel_LeaderLine overriding isA,
  /// DeclaringType is Foo, so the result is true. For a plain instance, DeclaringType is
  /// Domainmodel_LeaderLine itself, and IsSubclassOf is false for a type compared with itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_LeaderLine));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Runs when native code calls isA or queryX through the director. It wraps the incoming pointer,
  /// calls the virtual method so the managed override runs, and returns the handle of the result,
  /// which is a zero handle for a null result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// A managed exception must not escape into the native caller. Each caught OdError-family
  /// exception is passed to throw_native_OdError, and any other exception is passed as its ToString
  /// text to throw_native_exception_string. The specific catches come before the general Exception
  /// catch, which takes everything else.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The cast routes the call through the OdGiDrawable view of this object. The enum result is
  /// converted to int because the delegate for slot 3 returns int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int) ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    // The result is returned to the native caller as is, with no exception handling around the
    // call.
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// The body sits in a Func&lt;IntPtr&gt; because the callback returns a value. Each catch block
  /// first passes the error to the native helper and then rethrows, since a catch in a
  /// value-returning lambda must either return or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    Func<IntPtr> del = () => {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } 
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } 
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    }
    catch (Exception ex)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
    };
    return del(); }

  /// <summary>
  /// The incoming cache pointer is wrapped with ownership false, so the wrapper does not free the
  /// native cache.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the cache the override reports, or a zero handle when it reports null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// The viewport-draw pointer is only wrapped for the length of the call. Exceptions are converted
  /// the same way as in the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The flags go back to native code as an unsigned 32-bit value, matching the uint delegate for
  /// slot 9.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// The cast selects the OdDAI_OdDAIObjectSDAI view of this object. Returns the handle of the
  /// owning model wrapper.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// The string overload of isInstanceOf: the entity name is marshalled as a managed string rather
  /// than a pointer.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// The entity-definition overload wraps the pointer before the call, so an override receives an
  /// OdDAI_Entity.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Reached only when a subclass overrides getInstanceType, because slot 16 stays null otherwise.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same lambda-and-rethrow shape as the id callback. The managed override's OdRxValue
  /// result goes back to native code as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    Func<IntPtr> del = () => {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } 
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } 
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    }
    catch (Exception ex)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
    };
    return del(); }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike the other callbacks, this one passes true as the second GetRXObject argument when
  /// wrapping the attribute pointer.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// No arguments and no result, so an exception is the only way a failure in the override can
  /// reach native code, and it is converted here.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Mirrors setInverseCounterParts, with the same exception conversion.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The native value is wrapped with ownership false, so the override can read it but disposing
  /// the wrapper does not free memory that belongs to the native caller.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// The attribute pointer is wrapped with true as the second argument, as in testAttr__SWIG_1. The
  /// value is wrapped without ownership, as in the string overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Exceptions from the unsetAttr override are converted in the same way as in the other void
  /// callbacks.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The enum result of the override is converted to int to match the delegate for slot 25. No
  /// exception handling surrounds this call.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int) this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Exceptions from the copyFromLateImpl override are converted before they would reach native
  /// code.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The boolean returned by the override goes back to native code unchanged.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the key collection the override produces, using the same
  /// lambda-and-rethrow shape as getAttr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    Func<IntPtr> del = () => {
    try {
      return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData()).Handle;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } 
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } 
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    }
    catch (Exception ex)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
    };
    return del(); }

  /// <summary>
  /// Each array lists the exact parameter types of the method in the slot with the same number. An
  /// empty array marks a parameterless method. The pairs 12/13, 14/15, 18/19 and 22/23 share a
  /// method name, so these arrays alone tell the overloads apart in SwigDerivedClassHasMethod.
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
  /// <summary>
  /// Slots 22 and 23 are both putAttr; their first parameter, string or OdDAI_ExplicitAttribute,
  /// decides which override is detected.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[]{  };

  /// <summary>
  /// Delegate N gives the native-facing signature for slot N. Object arguments travel as IntPtr,
  /// strings are marshalled directly, and enums become int or uint. The order of declaration has no
  /// effect; only the numeric suffix ties a delegate to its slot.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_LeaderLine_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_LeaderLine_1();
  public delegate uint SwigDelegateDomainmodel_LeaderLine_10();
  public delegate IntPtr SwigDelegateDomainmodel_LeaderLine_11();
  public delegate bool SwigDelegateDomainmodel_LeaderLine_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_LeaderLine_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_LeaderLine_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_LeaderLine_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_LeaderLine_16();
  public delegate IntPtr SwigDelegateDomainmodel_LeaderLine_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_LeaderLine_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_LeaderLine_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_LeaderLine_2(IntPtr pSource);
  public delegate void SwigDelegateDomainmodel_LeaderLine_20();
  public delegate void SwigDelegateDomainmodel_LeaderLine_21();
  public delegate bool SwigDelegateDomainmodel_LeaderLine_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_LeaderLine_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_LeaderLine_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_LeaderLine_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_LeaderLine_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_LeaderLine_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_LeaderLine_28();
  public delegate int SwigDelegateDomainmodel_LeaderLine_3();
  public delegate bool SwigDelegateDomainmodel_LeaderLine_4();
  public delegate IntPtr SwigDelegateDomainmodel_LeaderLine_5();
  public delegate void SwigDelegateDomainmodel_LeaderLine_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_LeaderLine_7();
  public delegate void SwigDelegateDomainmodel_LeaderLine_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_LeaderLine_9(IntPtr vd);
}

}
