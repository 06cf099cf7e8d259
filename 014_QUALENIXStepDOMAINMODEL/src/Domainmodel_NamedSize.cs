/*
 * Wraps a native named-size object so managed code can create, cast, query and edit it through
 * P/Invoke entry points. Each native call is followed by a check for an error the native side
 * recorded, which is rethrown as a managed exception. The wrapper holds a native pointer, and
 * Dispose frees it only while an ownership flag is set. The parameterless constructor uses
 * reflection to find which virtual members a managed subclass overrides, then hands native code
 * one delegate per override so native virtual calls reach the managed code. The wrapped public
 * overrides choose between an explicit and a normal native entry by the same reflection test.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Native-backed wrapper whose lifetime and dispatch depend on swigCPtr and on the delegate fields
/// below. A managed subclass can override the virtual members, and native callers then reach those
/// overrides through the director delegates.
/// </summary>
public class Domainmodel_NamedSize : Domainmodel_RectangularSize {
  /// <summary>
  /// Pointer to the native object as this class sees it. The base class receives the upcast pointer
  /// instead, so the two may differ. It is zeroed in Dispose, which is how a second Dispose call
  /// knows there is nothing left to free.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each delegate field N is created in SwigDirectorConnect only when a subclass overrides the
  /// member that swigMethodTypesN describes, and stays null otherwise. Keeping the delegates in
  /// fields holds them reachable for as long as the wrapper lives, because native code keeps
  /// calling them after the connect call returns.
  /// </summary>
  private SwigDelegateDomainmodel_NamedSize_0 swigDelegate0;
  private SwigDelegateDomainmodel_NamedSize_1 swigDelegate1;
  private SwigDelegateDomainmodel_NamedSize_2 swigDelegate2;
  private SwigDelegateDomainmodel_NamedSize_3 swigDelegate3;
  private SwigDelegateDomainmodel_NamedSize_4 swigDelegate4;
  private SwigDelegateDomainmodel_NamedSize_5 swigDelegate5;
  private SwigDelegateDomainmodel_NamedSize_6 swigDelegate6;
  private SwigDelegateDomainmodel_NamedSize_7 swigDelegate7;
  private SwigDelegateDomainmodel_NamedSize_8 swigDelegate8;
  private SwigDelegateDomainmodel_NamedSize_9 swigDelegate9;
  private SwigDelegateDomainmodel_NamedSize_10 swigDelegate10;
  private SwigDelegateDomainmodel_NamedSize_11 swigDelegate11;
  private SwigDelegateDomainmodel_NamedSize_12 swigDelegate12;
  private SwigDelegateDomainmodel_NamedSize_13 swigDelegate13;
  private SwigDelegateDomainmodel_NamedSize_14 swigDelegate14;
  private SwigDelegateDomainmodel_NamedSize_15 swigDelegate15;
  private SwigDelegateDomainmodel_NamedSize_16 swigDelegate16;
  private SwigDelegateDomainmodel_NamedSize_17 swigDelegate17;
  private SwigDelegateDomainmodel_NamedSize_18 swigDelegate18;
  private SwigDelegateDomainmodel_NamedSize_19 swigDelegate19;
  private SwigDelegateDomainmodel_NamedSize_20 swigDelegate20;
  private SwigDelegateDomainmodel_NamedSize_21 swigDelegate21;
  private SwigDelegateDomainmodel_NamedSize_22 swigDelegate22;
  private SwigDelegateDomainmodel_NamedSize_23 swigDelegate23;
  private SwigDelegateDomainmodel_NamedSize_24 swigDelegate24;
  private SwigDelegateDomainmodel_NamedSize_25 swigDelegate25;
  private SwigDelegateDomainmodel_NamedSize_26 swigDelegate26;
  private SwigDelegateDomainmodel_NamedSize_27 swigDelegate27;
  private SwigDelegateDomainmodel_NamedSize_28 swigDelegate28;
  private object locker = new object();
  
  /// <summary>
  /// Wraps an existing native pointer. The base constructor gets the pointer after the native
  /// upcast, which may differ from cPtr when the native type has more than one base, while this
  /// class stores cPtr itself for its own native calls. cMemoryOwn says whether this wrapper is
  /// responsible for deleting the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_NamedSize(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NamedSize_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle to pass to native calls. A null wrapper yields a zero handle, so passing null
  /// arrives on the native side as a null pointer rather than throwing.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_NamedSize obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The order is fixed: free this class's native object first, then let the base dispose its own
  /// view. When the handle is already zero, for example on a second call, only base.Dispose runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the native delete, so a re-entrant or repeated
        // Dispose cannot delete the same native object twice. A wrapper that does not own the
        // object just forgets the pointer.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_NamedSize(swigCPtr);
        }
        // The pointer is zeroed even when the object is not owned, so later calls see a dead
        // handle instead of one that may dangle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for this type. It needs no instance, so it can be used in
  /// queryX or cast checks before any object exists.
  /// </summary>
  public static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NamedSize_desc(), false, true);
    // The native side cannot throw across the call boundary, so it records the error. Checking
    // right after each call turns that recorded error into a managed exception before the returned
    // value is used.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA, the explicit native entry is used. That makes a
  /// base.isA call from inside the override reach the native implementation instead of being routed
  /// back through the director into the same override.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NamedSize_isASwigExplicitDomainmodel_NamedSize(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NamedSize_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same explicit-or-normal choice as isA, keyed on the queryX overload with one OdRxClass
  /// parameter. protocolClass crosses as its handle, so a null class arrives natively as a null
  /// pointer.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NamedSize_queryXSwigExplicitDomainmodel_NamedSize(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NamedSize_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static native setup that takes the entity definition describing this type. Nothing is
  /// returned, and errors come back only as the rethrown pending exception.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NamedSize_initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance tied to the given model and wraps it. The parameterless overload
  /// further down makes one without a model.
  /// </summary>
  public static Domainmodel_NamedSize createObject(global::QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_NamedSize ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_NamedSize>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NamedSize_createObject__SWIG_0(global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side to convert pObj to this type and wraps the result. It does not use a
  /// managed type test.
  /// </summary>
  public static Domainmodel_NamedSize cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_NamedSize ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_NamedSize>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NamedSize_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call wraps a fresh native select value, with true passed as its second constructor
  /// argument.
  /// </summary>
  public Domainmodel_ClassSelect Size() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NamedSize_Size(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Order matters here. The chained constructor stores swigCPtr first, the pending error is
  /// checked before any delegate is built, and only then does SwigDirectorConnect run, because it
  /// passes swigCPtr to the native connect call.
  /// </summary>
  public Domainmodel_NamedSize() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_NamedSize(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  // Hands the new wrapper to DelegateHolder right after its director delegates are created and
  // connected.
  QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_NamedSize>(this);
  global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// A subclass that overrides the single-string getAttr goes through the explicit native entry, so
  /// its own base call does not loop back through the director.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The value wrapper does not own its native storage.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NamedSize_getAttrSwigExplicitDomainmodel_NamedSize(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NamedSize_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch rule as isA, checked against the parameterless getInstanceType.
  /// </summary>
  public override global::QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    global::QUALENIX.Sdai.sdai.OdDAI_Entity ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NamedSize_getInstanceTypeSwigExplicitDomainmodel_NamedSize(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NamedSize_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Matches only the putAttr overload that takes a string and an OdRxValue. An override of the
  /// other putAttr overload does not switch this call to the explicit entry. val crosses as its
  /// handle.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NamedSize_putAttrSwigExplicitDomainmodel_NamedSize(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NamedSize_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The reflection test looks only at the string overload of testAttr, so overriding the
  /// attribute-object overload alone leaves this on the normal entry.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NamedSize_testAttrSwigExplicitDomainmodel_NamedSize(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NamedSize_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Void counterpart of putAttr. The same check picks the entry, and errors surface only through
  /// the pending-exception check.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NamedSize_unsetAttrSwigExplicitDomainmodel_NamedSize(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NamedSize_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static lookup of the native class name for a raw pointer. It works on any pointer and needs no
  /// wrapper instance.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NamedSize_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless factory. Unlike the model overload, it passes no model to the native side.
  /// </summary>
  public static Domainmodel_NamedSize createObject() {
    Domainmodel_NamedSize ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_NamedSize>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NamedSize_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds delegates only for the members a subclass overrides and then registers all 29 slots in
  /// one native call. A null slot presumably lets the native side keep its own behaviour for that
  /// member. This runs once per instance, from the parameterless constructor only, so wrappers made
  /// from an existing pointer have no directors connected.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_NamedSize_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_NamedSize_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_NamedSize_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_NamedSize_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_NamedSize_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_NamedSize_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_NamedSize_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_NamedSize_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_NamedSize_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_NamedSize_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_NamedSize_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_NamedSize_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each fill two slots, one per overload, and the
    // type arrays tell the overloads apart. Overriding one overload connects only that slot.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_NamedSize_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_NamedSize_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_NamedSize_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_NamedSize_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_NamedSize_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_NamedSize_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_NamedSize_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_NamedSize_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_NamedSize_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_NamedSize_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_NamedSize_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_NamedSize_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_NamedSize_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_NamedSize_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_NamedSize_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_NamedSize_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_NamedSize_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Argument order must match the native connect signature, slot 0 through slot 28. Shifting one
    // delegate would wire a native virtual call to the wrong managed method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NamedSize_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Decides whether the runtime type overrides a member. It finds the instance method by name and
  /// exact parameter types, whether public or not, and checks where that method is declared. For
  /// example, on a subclass Foo that overrides isA, DeclaringType is Foo and IsSubclassOf gives
  /// true. On a plain Domainmodel_NamedSize the declaring type is this class itself, and a type is
  /// not its own subclass, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The exact parameter-type array is what separates overloads sharing a name, such as the two
    // isKindOf forms.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_NamedSize));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this with a raw class pointer. The pointer is wrapped, the virtual queryX
  /// runs, so the override is used, and the result goes back as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void director callbacks catch every exception and pass it to the native side instead of
  /// letting it unwind through native frames. The three OdError kinds are passed as error objects.
  /// Anything else is passed as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The managed enum result is returned to native code as a plain int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)base.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return base.isPersistent();
  }

  /// <summary>
  /// The call runs inside an immediately invoked lambda so each catch can hand the error to native
  /// code and still end its path. This is needed because the method has to return a handle.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new System.Func<IntPtr>(() => { try { HandleRef temp = global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(base.id()); return temp.Handle; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) { global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) { global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) { global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; } catch (Exception ex) { global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); throw ex; } })();
  }

  /// <summary>
  /// Wraps the raw cache pointer and forwards it to the base-class setGsNode, with the same error
  /// handoff as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      base.setGsNode(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(base.gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      base.subViewportDraw(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The raw viewport pointer is wrapped before being passed to the base implementation. The flag
  /// result goes back unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return base.subViewportDrawLogicalFlags(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return base.subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(base.owningModel()).Handle;
  }

  /// <summary>
  /// The string and entity-pointer forms are separate slots (12 and 13). The pointer form wraps the
  /// raw entity before calling the base check.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return base.isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return base.isInstanceOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return base.isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return base.isKindOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(base.getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the handle of the OdRxValue the virtual getAttr produces, with the same
  /// catch-then-rethrow lambda as id.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new System.Func<IntPtr>(() => { try { HandleRef temp = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)); return temp.Handle; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) { global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) { global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) { global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; } catch (Exception ex) { global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); throw ex; } })();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return base.testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike the string form, this wraps the raw attribute pointer with true as GetRXObject's second
  /// argument before calling the base testAttr.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return base.testAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// setInverseCounterParts and resetInverseCounterParts take no arguments. Each calls the virtual
  /// member and hands any exception to native code.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The incoming value pointer is wrapped with false as the second OdRxValue argument, matching
  /// how getAttr wraps its result. The wrapper is then passed to the virtual putAttr so an override
  /// receives it.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Second putAttr slot. The raw explicit-attribute pointer is wrapped with true, and the value
  /// with false, before calling the virtual putAttr overload that takes an attribute object.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance and returns the comparison result to native code as an int.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance and reports the virtual copyFromEarlyImpl result as a bool. Unlike
  /// copyFromLateImpl, it has no exception handoff.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the key collection from the virtual getDynamicAttributesKeyData, using
  /// the same lambda error handoff as id and getAttr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new System.Func<IntPtr>(() => { try { HandleRef temp = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()); return temp.Handle; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) { global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) { global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) { global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; } catch (Exception ex) { global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); throw ex; } })();
  }

  /// <summary>
  /// Callback signatures for the 29 director slots. Delegate N matches swigMethodTypesN and the Nth
  /// argument of the native connect call. Managed class types cross as IntPtr, and enums cross as
  /// int.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_NamedSize_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_NamedSize_1();
  public delegate void SwigDelegateDomainmodel_NamedSize_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_NamedSize_3();
  public delegate bool SwigDelegateDomainmodel_NamedSize_4();
  public delegate IntPtr SwigDelegateDomainmodel_NamedSize_5();
  public delegate void SwigDelegateDomainmodel_NamedSize_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_NamedSize_7();
  public delegate void SwigDelegateDomainmodel_NamedSize_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_NamedSize_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_NamedSize_10();
  public delegate IntPtr SwigDelegateDomainmodel_NamedSize_11();
  public delegate bool SwigDelegateDomainmodel_NamedSize_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_NamedSize_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_NamedSize_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_NamedSize_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_NamedSize_16();
  public delegate IntPtr SwigDelegateDomainmodel_NamedSize_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_NamedSize_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_NamedSize_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_NamedSize_20();
  public delegate void SwigDelegateDomainmodel_NamedSize_21();
  public delegate bool SwigDelegateDomainmodel_NamedSize_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_NamedSize_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_NamedSize_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_NamedSize_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_NamedSize_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_NamedSize_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_NamedSize_28();

  /// <summary>
  /// Parameter lists for the reflection lookup in SwigDerivedClassHasMethod, indexed like the
  /// delegates. An empty array matches only the parameterless overload of a name.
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
  /// The putAttr pair differs only in its first parameter type, string versus
  /// OdDAI_ExplicitAttribute. That difference is what lets slots 22 and 23 be detected
  /// independently.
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
