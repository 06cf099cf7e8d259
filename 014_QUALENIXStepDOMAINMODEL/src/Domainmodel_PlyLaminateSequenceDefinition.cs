/*
 * Exposes a native ply laminate sequence definition object to .NET, so managed code can create it,
 * cast to it, read its plies and get, put, test or unset its attributes through entry points in
 * DOMAINMODEL_GlobalsPINVOKE. Each wrapper holds a HandleRef to the native object plus an
 * ownership flag kept by the base class, and Dispose deletes the native object only when that flag
 * is set. Calls go both ways. Managed overrides such as isA, queryX and getAttr use a
 * "SwigExplicit" native entry when a subclass overrides them, so the native base code runs instead
 * of calling back into managed code. When a subclass is built with the parameterless constructor,
 * SwigDirectorConnect gives native code one delegate per overridden method. The SwigDirectorMethod
 * callbacks then turn native pointers into wrappers, call the managed override and report managed
 * exceptions as native errors. After each native call, SWIGPendingException is checked so a native
 * failure is thrown as a managed exception.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {
  
/// <summary>
/// Derives from Domainmodel_ConstituentPart, whose constructor gets the upcast pointer while this
/// class keeps its own pointer for calls specific to this type.
/// </summary>
public class Domainmodel_PlyLaminateSequenceDefinition : Domainmodel_ConstituentPart {
  /// <summary>
  /// Native address of the object seen as this class, used by every instance entry point here. The
  /// HandleRef keeps this wrapper reachable for the length of each P/Invoke call. It becomes a zero
  /// handle once Dispose has run.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The pointer is upcast before reaching the base constructor because the base part of the native
  /// object may not sit at the same address. cMemoryOwn true makes this wrapper responsible for
  /// deleting the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_PlyLaminateSequenceDefinition(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateSequenceDefinition_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_PlyLaminateSequenceDefinition obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer rather than the
    // call failing on a null dereference in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Steps run in a set order. The ownership flag is cleared before the native delete, then the
  /// handle is zeroed, then the base is disposed. For example, a first Dispose with ownership true
  /// deletes the native object; a second Dispose sees a zero handle, skips the delete and only runs
  /// base.Dispose. An object created with ownership false is never deleted from here, only
  /// detached.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PlyLaminateSequenceDefinition(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static lookup of the runtime class descriptor for this native type, wrapped through
  /// Helpers.GetRXObject. It needs no instance, unlike isA, which reports the class of a particular
  /// object.
  /// </summary>
  public static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateSequenceDefinition_desc(), false, true);
    // Native code records a failure as a pending exception instead of throwing across the
    // boundary. This check rethrows it here so a bad descriptor is never returned silently.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a subclass overrides isA, the explicit native entry is called so the native base
  /// implementation answers. Otherwise the normal virtual entry is used. SwigDerivedClassHasMethod
  /// runs reflection on each call to make this choice.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateSequenceDefinition_isASwigExplicitDomainmodel_PlyLaminateSequenceDefinition(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateSequenceDefinition_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native object for the protocol extension that matches protocolClass, choosing between
  /// the explicit and virtual native entry in the same way as isA.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateSequenceDefinition_queryXSwigExplicitDomainmodel_PlyLaminateSequenceDefinition(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateSequenceDefinition_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static call that passes the entity definition's pointer to the native initializer for this
  /// type; nothing is returned beyond a possible pending exception.
  /// </summary>
  public static void initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateSequenceDefinition_initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside the given model and wraps it. The first flag passed to
  /// GetRXObject differs from the one desc and isA use.
  /// </summary>
  public static Domainmodel_PlyLaminateSequenceDefinition createObject(global::QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_PlyLaminateSequenceDefinition ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PlyLaminateSequenceDefinition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateSequenceDefinition_createObject__SWIG_0(global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native-side cast of a generic object to this type. The result is wrapped with the same flags
  /// as createObject.
  /// </summary>
  public static Domainmodel_PlyLaminateSequenceDefinition cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_PlyLaminateSequenceDefinition ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PlyLaminateSequenceDefinition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateSequenceDefinition_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills a collection the caller supplies instead of returning one; the native side receives its
  /// raw pointer through .Handle.
  /// </summary>
  public void getPliesInSequence(global::QUALENIX.Sdai.sdai.OdDAIObjectIds PliesInSequence) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateSequenceDefinition_getPliesInSequence(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(PliesInSequence).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned set wrapper is built with ownership false, so disposing it never frees the native
  /// memory it refers to; that memory stays with this object.
  /// </summary>
  public global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId pliesInSequence() {
    return new global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateSequenceDefinition_pliesInSequence(swigCPtr), false);
  }

  /// <summary>
  /// The attribute name is passed as a string, and the explicit native entry is used when a
  /// subclass overrides getAttr.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The result is wrapped as non-owning.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateSequenceDefinition_getAttrSwigExplicitDomainmodel_PlyLaminateSequenceDefinition(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateSequenceDefinition_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition that describes this instance's type, dispatched like isA.
  /// </summary>
  public override global::QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    global::QUALENIX.Sdai.sdai.OdDAI_Entity ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateSequenceDefinition_getInstanceTypeSwigExplicitDomainmodel_PlyLaminateSequenceDefinition(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateSequenceDefinition_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bool from native code is returned unchanged; the value is passed by its native pointer,
  /// with no copy made on the managed side.
  /// </summary>
  public override bool putAttr(string explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateSequenceDefinition_putAttrSwigExplicitDomainmodel_PlyLaminateSequenceDefinition(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateSequenceDefinition_putAttr(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports through native code whether the named attribute currently holds a value, dispatched
  /// like the other overrides.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateSequenceDefinition_testAttrSwigExplicitDomainmodel_PlyLaminateSequenceDefinition(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateSequenceDefinition_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Void counterpart of putAttr: it picks the explicit or virtual entry in the same way and only
  /// checks for a pending exception afterwards.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateSequenceDefinition_unsetAttrSwigExplicitDomainmodel_PlyLaminateSequenceDefinition(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateSequenceDefinition_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works from a raw pointer, so the native class name can be read before any wrapper for that
  /// pointer exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateSequenceDefinition_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native instance with no model, unlike the overload that takes an OdDAI_Model, and
  /// takes ownership of it in the same way.
  /// </summary>
  public static Domainmodel_PlyLaminateSequenceDefinition createObject() {
    Domainmodel_PlyLaminateSequenceDefinition ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PlyLaminateSequenceDefinition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateSequenceDefinition_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pending-exception check runs before director wiring, so a failed native construction
  /// throws before any delegates are handed over. The delegates are then connected and this
  /// instance is handed to DelegateHolder. The transaction returned by GetCurrentTransaction is not
  /// stored.
  /// </summary>
  public Domainmodel_PlyLaminateSequenceDefinition() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PlyLaminateSequenceDefinition(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Slot n always pairs swigMethodTypes n, delegate type n, the callback for that method and
  /// delegate field n. A slot gets a delegate only when the runtime type overrides that exact
  /// overload; otherwise its field stays null and a null delegate is passed. For example, a
  /// subclass that overrides only getAttr(string) fills slot 17 and leaves the other 28 slots null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Arguments must stay in slot order 0 to 28, because native code tells them apart only by
    // position.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateSequenceDefinition_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types among public and non-public instance
  /// members of the runtime type. It returns true only when the declaring type strictly derives
  /// from this class, because IsSubclassOf is false for the class itself. For example, on a plain
  /// instance isA is declared here, so the result is false. For a subclass that overrides isA,
  /// DeclaringType is the subclass, so the result is true. For a subclass that does not override
  /// it, DeclaringType is again this class, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_PlyLaminateSequenceDefinition));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls back with a raw class pointer. It is wrapped, the managed queryX runs, and
  /// the raw handle of the result is returned.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    IntPtr ret = global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    return ret;
  }

  /// <summary>
  /// Returns the raw handle of whatever class the managed override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    IntPtr ret = global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    return ret;
  }

  /// <summary>
  /// Exceptions cannot cross back into native code. Exceptions from the OdEdEmptyInput,
  /// OdEdOtherInput and OdError catches go to throw_native_OdError. Any other exception is reduced
  /// to its ToString text and passed to throw_native_exception_string.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int because the delegate signature carries it as an integer across
  /// the boundary.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    int ret = (int)this.drawableType();
    return ret;
  }

  private bool SwigDirectorMethodisPersistent() {
    bool ret = this.isPersistent();
    return ret;
  }

  /// <summary>
  /// The body sits in a lambda so it can catch and still return a value. After each exception is
  /// reported to native code, it is rethrown, because C# requires every path of a value-returning
  /// body to return or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return ((Func<IntPtr>)(() => {
      try {
        IntPtr ___o_ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(this.id()).Handle;
        return ___o_ret;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
    }))();
  }

  /// <summary>
  /// Wraps the incoming graphics cache pointer and forwards it to the managed override, translating
  /// exceptions as copyFrom does.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the graphics cache held by the managed side.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    IntPtr ret = global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(this.gsNode()).Handle;
    return ret;
  }

  /// <summary>
  /// Wraps the native viewport draw context and calls the managed drawing override; failures are
  /// reported to native code rather than thrown.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Unlike the void callbacks, this one has no catch blocks, so the flags are returned as
  /// computed.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    uint ret = this.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    return ret;
  }

  /// <summary>
  /// Passes the managed regeneration flags straight back to native code.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    uint ret = this.subRegenSupportFlags();
    return ret;
  }

  /// <summary>
  /// Returns the raw handle of the model that owns this instance according to the managed override.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    IntPtr ret = global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(this.owningModel()).Handle;
    return ret;
  }

  /// <summary>
  /// Forwards the native request to set inverse counterparts, translating exceptions like the other
  /// void callbacks.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Mirror of the set callback for resetting inverse counterparts, with the same exception
  /// handling.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Overload taking an entity name. Slots 12 and 13 share the method name isInstanceOf and differ
  /// only by parameter type.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    bool ret = this.isInstanceOf(entityName);
    return ret;
  }

  /// <summary>
  /// Overload taking an entity definition pointer, which is wrapped before the managed check runs.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    bool ret = this.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    return ret;
  }

  /// <summary>
  /// Name-based isKindOf for slot 14. Like isInstanceOf, it is split by parameter type from the
  /// entity overload in slot 15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    bool ret = this.isKindOf(entityName);
    return ret;
  }

  /// <summary>
  /// Entity-definition overload of isKindOf; the pointer is wrapped the same way as for
  /// isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    bool ret = this.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    return ret;
  }

  /// <summary>
  /// Returns the raw handle of the entity definition that the managed getInstanceType reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    IntPtr ret = global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
    return ret;
  }

  /// <summary>
  /// Uses the same lambda-and-rethrow pattern as the id callback, so each catch still ends the
  /// value-returning body.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return ((Func<IntPtr>)(() => {
      try {
        IntPtr ___o_ret = global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(this.getAttr(attrName)).Handle;
        return ___o_ret;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
    }))();
  }

  /// <summary>
  /// String overload of testAttr in slot 18, passed through without exception translation.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    bool ret = this.testAttr(explicitAttrName);
    return ret;
  }

  /// <summary>
  /// Attribute-object overload. The first flag passed to GetRXObject here differs from the one most
  /// other callbacks use for their argument.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    bool ret = this.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
    return ret;
  }

  /// <summary>
  /// The incoming value is wrapped with ownership false, so the managed wrapper never deletes
  /// memory that native code still owns.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    bool ret = putAttr(explicitAttrName, new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    return ret;
  }

  /// <summary>
  /// Overload taking an explicit attribute object. The attribute and value pointers are wrapped
  /// separately before the managed putAttr runs.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    bool ret = putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    return ret;
  }

  /// <summary>
  /// Void callback for unsetAttr, translating exceptions like copyFrom.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int so it fits the integer return type of the delegate.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    int ret = (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    return ret;
  }

  /// <summary>
  /// Wraps the other instance and runs the managed late copy, reporting any exception to native
  /// code instead of throwing.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the bool from the managed early copy; there are no catch blocks here, unlike the late
  /// copy.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    bool ret = copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    return ret;
  }

  /// <summary>
  /// Returns the raw handle of the dynamic attribute key collection, using the same rethrow pattern
  /// as getAttr and id.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return ((Func<IntPtr>)(() => {
      try {
        IntPtr ___o_ret = global::QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
        return ___o_ret;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
    }))();
  }

  /// <summary>
  /// Delegate signatures for slots 0 to 28 as native code sees them. Objects travel as IntPtr and
  /// names as string, and enums are widened to int or uint.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_1();
  public delegate void SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_3();
  public delegate bool SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_4();
  public delegate IntPtr SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_5();
  public delegate void SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_7();
  public delegate void SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_10();
  public delegate IntPtr SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_11();
  public delegate bool SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_16();
  public delegate IntPtr SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_20();
  public delegate void SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_21();
  public delegate bool SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_28();
  /// <summary>
  /// Fields keep each delegate reachable while native code holds its function pointer. A delegate
  /// that was only a local would become eligible for collection after SwigDirectorConnect returned.
  /// </summary>
  private SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_0 swigDelegate0;
  private SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_1 swigDelegate1;
  private SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_2 swigDelegate2;
  private SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_3 swigDelegate3;
  private SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_4 swigDelegate4;
  private SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_5 swigDelegate5;
  private SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_6 swigDelegate6;
  private SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_7 swigDelegate7;
  private SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_8 swigDelegate8;
  private SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_9 swigDelegate9;
  private SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_10 swigDelegate10;
  private SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_11 swigDelegate11;
  private SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_12 swigDelegate12;
  private SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_13 swigDelegate13;
  private SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_14 swigDelegate14;
  private SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_15 swigDelegate15;
  private SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_16 swigDelegate16;
  private SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_17 swigDelegate17;
  private SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_18 swigDelegate18;
  private SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_19 swigDelegate19;
  private SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_20 swigDelegate20;
  private SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_21 swigDelegate21;
  private SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_22 swigDelegate22;
  private SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_23 swigDelegate23;
  private SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_24 swigDelegate24;
  private SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_25 swigDelegate25;
  private SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_26 swigDelegate26;
  private SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_27 swigDelegate27;
  private SwigDelegateDomainmodel_PlyLaminateSequenceDefinition_28 swigDelegate28;

  /// <summary>
  /// Exact parameter lists used to find overrides by reflection. An empty array matches the
  /// overload with no parameters, and the string and entity arrays keep the isInstanceOf, isKindOf,
  /// testAttr and putAttr overloads apart.
  /// </summary>
  static Type[] swigMethodTypes0 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  static Type[] swigMethodTypes1 = new Type[] {  };
  static Type[] swigMethodTypes2 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  static Type[] swigMethodTypes3 = new Type[] {  };
  static Type[] swigMethodTypes4 = new Type[] {  };
  static Type[] swigMethodTypes5 = new Type[] {  };
  static Type[] swigMethodTypes6 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  static Type[] swigMethodTypes7 = new Type[] {  };
  static Type[] swigMethodTypes8 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  static Type[] swigMethodTypes9 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  static Type[] swigMethodTypes10 = new Type[] {  };
  static Type[] swigMethodTypes11 = new Type[] {  };
  static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes13 = new Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
  static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes15 = new Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
  static Type[] swigMethodTypes16 = new Type[] {  };
  static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes19 = new Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  static Type[] swigMethodTypes20 = new Type[] {  };
  static Type[] swigMethodTypes21 = new Type[] {  };
  static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  static Type[] swigMethodTypes23 = new Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes25 = new Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  static Type[] swigMethodTypes26 = new Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  static Type[] swigMethodTypes27 = new Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  static Type[] swigMethodTypes28 = new Type[] {  };
}

}
