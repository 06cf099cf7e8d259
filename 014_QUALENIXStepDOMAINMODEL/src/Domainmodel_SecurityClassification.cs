/*
 * Lets .NET code work with a native security-classification instance, and lets a .NET subclass
 * override its virtual methods so that native code calls the managed overrides. Each wrapper
 * method passes the stored native pointer to a DOMAINMODEL_GlobalsPINVOKE entry point and then
 * checks the pending-exception slot, which turns a native error into a managed throw. The
 * parameterless constructor builds the native object and uses reflection to find which virtual
 * methods the runtime subclass overrides. For each override it creates a delegate and registers
 * the full set with the native side, which calls back through the private SwigDirectorMethod
 * bridges. Overridable wrappers take a separate "explicit" native entry when the subclass
 * overrides the method, so a base call from the override runs the native implementation instead of
 * coming back into managed code. Dispose deletes the native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Keeps two views of one native object: this class holds the pointer as this type in swigCPtr,
/// while the base class receives the upcast pointer and keeps its own handle.
/// </summary>
public class Domainmodel_SecurityClassification : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer typed as this class. getCPtr hands it to every wrapper call, and Dispose resets
  /// it to zero once the object is released.
  /// </summary>
  private HandleRef swigCPtr;
  private Object locker = new Object();
  /// <summary>
  /// The delegate fields stay null unless the runtime subclass overrides the matching method.
  /// Keeping them as fields keeps each delegate reachable for as long as this wrapper lives, so the
  /// garbage collector cannot reclaim a delegate whose function pointer the native side still
  /// holds.
  /// </summary>
  private SwigDelegateDomainmodel_SecurityClassification_0 swigDelegate0;
  private SwigDelegateDomainmodel_SecurityClassification_1 swigDelegate1;
  private SwigDelegateDomainmodel_SecurityClassification_2 swigDelegate2;
  private SwigDelegateDomainmodel_SecurityClassification_3 swigDelegate3;
  private SwigDelegateDomainmodel_SecurityClassification_4 swigDelegate4;
  private SwigDelegateDomainmodel_SecurityClassification_5 swigDelegate5;
  private SwigDelegateDomainmodel_SecurityClassification_6 swigDelegate6;
  private SwigDelegateDomainmodel_SecurityClassification_7 swigDelegate7;
  private SwigDelegateDomainmodel_SecurityClassification_8 swigDelegate8;
  private SwigDelegateDomainmodel_SecurityClassification_9 swigDelegate9;
  private SwigDelegateDomainmodel_SecurityClassification_10 swigDelegate10;
  private SwigDelegateDomainmodel_SecurityClassification_11 swigDelegate11;
  private SwigDelegateDomainmodel_SecurityClassification_12 swigDelegate12;
  private SwigDelegateDomainmodel_SecurityClassification_13 swigDelegate13;
  private SwigDelegateDomainmodel_SecurityClassification_14 swigDelegate14;
  private SwigDelegateDomainmodel_SecurityClassification_15 swigDelegate15;
  private SwigDelegateDomainmodel_SecurityClassification_16 swigDelegate16;
  private SwigDelegateDomainmodel_SecurityClassification_17 swigDelegate17;
  private SwigDelegateDomainmodel_SecurityClassification_18 swigDelegate18;
  private SwigDelegateDomainmodel_SecurityClassification_19 swigDelegate19;
  private SwigDelegateDomainmodel_SecurityClassification_20 swigDelegate20;
  private SwigDelegateDomainmodel_SecurityClassification_21 swigDelegate21;
  private SwigDelegateDomainmodel_SecurityClassification_22 swigDelegate22;
  private SwigDelegateDomainmodel_SecurityClassification_23 swigDelegate23;
  private SwigDelegateDomainmodel_SecurityClassification_24 swigDelegate24;
  private SwigDelegateDomainmodel_SecurityClassification_25 swigDelegate25;
  private SwigDelegateDomainmodel_SecurityClassification_26 swigDelegate26;
  private SwigDelegateDomainmodel_SecurityClassification_27 swigDelegate27;
  private SwigDelegateDomainmodel_SecurityClassification_28 swigDelegate28;

  /// <summary>
  /// Hidden from the editor because callers must pass a raw native pointer. cMemoryOwn decides
  /// whether Dispose deletes the native object, and the base constructor receives the pointer after
  /// the native upcast.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_SecurityClassification(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassification_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_SecurityClassification obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of
    // managed code failing on a null dereference.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The whole release runs under a lock on this instance, so two threads disposing at once
    // cannot both pass the zero-handle check.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object. A wrapper made with cMemoryOwn false,
        // for example one returned by cast or a borrowed pointer, just drops its handle.
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete, so a Dispose reached again during the
          // delete finds nothing left to free.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_SecurityClassification(swigCPtr);
        }
        // Zeroing the handle makes a second Dispose skip the delete. After this point getCPtr
        // returns a null pointer for this object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class is disposed every time, even when the handle was already zero, so the base
      // can release its own upcast view.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static class descriptor for this native type. It is wrapped with the same flag values that isA
  /// and queryX use, not the ones createObject uses.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassification_desc(), false, true);
    // The native side records an error in a pending slot instead of throwing across the boundary.
    // This check, repeated after every native call in this class, retrieves that error and throws
    // it here.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a subclass overrides isA, the plain native entry would dispatch back through the
    // registered delegate into that override. The explicit entry runs the native class's own isA
    // instead. For example, with MyClass overriding isA and calling base.isA(), the lookup returns
    // true, the explicit entry is taken, and there is no loop.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassification_isASwigExplicitDomainmodel_SecurityClassification(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassification_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Follows the same explicit-or-virtual choice as isA. A null protocolClass is passed as a zero
    // pointer.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassification_queryXSwigExplicitDomainmodel_SecurityClassification(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassification_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static call that passes only the entity pointer to native code. A null entity becomes a zero
  /// pointer.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassification_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance in the given model. The result is wrapped with different flag values
  /// from desc and isA.
  /// </summary>
  public static Domainmodel_SecurityClassification createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_SecurityClassification ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_SecurityClassification>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassification_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a wrapper for the pointer that the native cast yields for pObj. A null pObj is sent as
  /// a zero pointer.
  /// </summary>
  public static Domainmodel_SecurityClassification cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_SecurityClassification ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_SecurityClassification>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassification_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped with ownership true, so disposing the returned select deletes the native value handed
  /// back by this call.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassification_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like Id, the returned select owns its native value, and Dispose on it frees that value.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassification_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the collection the caller supplies instead of returning a new one. Only the raw handle
  /// of ClassifiedAs is passed, so the caller must keep that collection alive until the call
  /// returns.
  /// </summary>
  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassification_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // The set is wrapped with ownership false, so disposing it leaves the native set in place.
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassification_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning select wrapper, just as Id and Description do.
  /// </summary>
  public Domainmodel_ClassSelect Level() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassification_Level(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper. The pending exception is checked before the
  /// delegates are wired, so a failed native construction throws before any callbacks are
  /// registered.
  /// </summary>
  public Domainmodel_SecurityClassification() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_SecurityClassification(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the base constructors, once swigCPtr is set, because director_connect needs
    // the native pointer and GetType() must already report the final subclass.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memMgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction memTr = memMgr.GetCurrentTransaction();
  }

  /// <summary>
  /// The returned value is wrapped with ownership false, so disposing it leaves the native value in
  /// place. An overriding subclass goes through the explicit entry, as in isA.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(String attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassification_getAttrSwigExplicitDomainmodel_SecurityClassification(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassification_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses between the explicit and virtual native entry by the same rule as isA, to avoid
  /// re-entering a managed override.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassification_getInstanceTypeSwigExplicitDomainmodel_SecurityClassification(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassification_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The boolean comes straight from the native call. A null val is sent as a zero pointer, and any
  /// overriding subclass takes the explicit entry.
  /// </summary>
  public override bool putAttr(String explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassification_putAttrSwigExplicitDomainmodel_SecurityClassification(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassification_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the string-name overload is checked here (swigMethodTypes18). The attribute-object
  /// overload has its own delegate slot, 19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassification_testAttrSwigExplicitDomainmodel_SecurityClassification(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassification_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has no return value, so the choice of entry point is written as an if/else instead of a
  /// conditional expression.
  /// </summary>
  public override void unsetAttr(String explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassification_unsetAttrSwigExplicitDomainmodel_SecurityClassification(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassification_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer instead of a wrapper, so callers can ask for the native class name before
  /// any wrapper for that pointer exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassification_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload that maps to a separate native entry from the model-taking
  /// createObject.
  /// </summary>
  public static Domainmodel_SecurityClassification createObject() {
    Domainmodel_SecurityClassification ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_SecurityClassification>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassification_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks all 29 virtual methods, from slot 0 to slot 28. Slot i pairs swigMethodTypes i, the
  /// delegate type with suffix i, and the bridge method, and the delegates must reach
  /// director_connect in that same index order. A subclass that overrides only getAttr, for
  /// example, sends one non-null delegate at position 17 and null everywhere else.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_SecurityClassification_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_SecurityClassification_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_SecurityClassification_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_SecurityClassification_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_SecurityClassification_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_SecurityClassification_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_SecurityClassification_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_SecurityClassification_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_SecurityClassification_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_SecurityClassification_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_SecurityClassification_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_SecurityClassification_11(SwigDirectorMethodowningModel);
    // isInstanceOf is checked twice with different parameter lists (string in 12, entity in 13),
    // so a subclass can override either overload alone and only that slot is filled.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_SecurityClassification_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_SecurityClassification_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    // isKindOf works the same way: slot 14 matches the string overload and slot 15 the entity
    // overload.
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_SecurityClassification_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_SecurityClassification_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_SecurityClassification_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_SecurityClassification_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_SecurityClassification_18(SwigDirectorMethodtestAttr);
    // Second testAttr slot, matched on the attribute-object parameter, not on the name string.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_SecurityClassification_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_SecurityClassification_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_SecurityClassification_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_SecurityClassification_22(SwigDirectorMethodputAttr);
    // Second putAttr slot, matched on an explicit-attribute object plus a value instead of a name
    // plus a value.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_SecurityClassification_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_SecurityClassification_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_SecurityClassification_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_SecurityClassification_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_SecurityClassification_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_SecurityClassification_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Passes all 29 delegates at once, with null for every method the subclass does not override.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassification_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// The lookup uses the runtime type and the exact parameter types, so overloads sharing a name
  /// are told apart. For an override, DeclaringType is the subclass that declares it, and
  /// IsSubclassOf returns true. For a plain instance DeclaringType is this class, and IsSubclassOf
  /// returns false because a type is not its own subclass. This reflection runs on every call of
  /// the overridable wrappers as well as during construction.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_SecurityClassification));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code with a raw pointer. It wraps the pointer, calls the virtual queryX so
  /// the subclass override runs, and returns the result's raw handle, which is zero when the
  /// override returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the class descriptor that the managed isA reports. A null result
  /// becomes a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// A managed exception must not unwind through native frames. Each typed catch passes the error
  /// to throw_native_OdError. Any other exception is sent as its ToString text through
  /// throw_native_exception_string.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  /// <summary>
  /// The enum result is cast to int because the delegate signature carries a plain int across the
  /// boundary.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// Passes the managed bool straight back. No try block is needed because no wrapping happens
  /// around this call.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// The body sits in an immediately invoked lambda that returns the handle. Each catch reports the
  /// error to the native side and then rethrows, so every path either returns a handle or leaves by
  /// throwing.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new System.Func<IntPtr>(() => 
    { 
      try {
        HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
        return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      } 
     }).Invoke();
  }

  /// <summary>
  /// Wraps the incoming pointer, calls the managed setGsNode, and turns any exception into a native
  /// error by the same catch order as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  /// <summary>
  /// Returns the raw handle of the managed gsNode result, which is zero when that result is null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Void bridge, so errors are forwarded through the same catch chain as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  /// <summary>
  /// Wraps the viewport pointer and returns the override's flags unchanged as a uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the owning model's raw handle, which is zero for a null model.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// Bridge for the string overload, slot 12.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// Bridge for the entity overload, slot 13. It wraps the raw pointer before the managed call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  /// <summary>
  /// Entity overload of isKindOf, slot 15. It wraps the native pointer with the same flag values as
  /// the isInstanceOf entity bridge.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity from the managed getInstanceType, which is zero if it is
  /// null.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same lambda-and-rethrow shape as the id bridge, returning the handle of the managed
  /// getAttr result.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new System.Func<IntPtr>(() => 
    { 
      try {
        HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
        return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      } 
     }).Invoke();
  }

  /// <summary>
  /// Bridge for slot 18. The name string is passed through without any wrapping.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most bridges, the attribute wrapper here is built with true as its first flag.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Has no arguments, so it only calls the managed method and forwards any exception to the native
  /// side.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  /// <summary>
  /// Built the same way as the setInverseCounterParts bridge, but for the reset operation in slot
  /// 21.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  /// <summary>
  /// The value is wrapped with ownership false, so disposing it in the override leaves the native
  /// value, which the caller still holds, in place.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Wraps the explicit-attribute pointer with true as its first flag and wraps the value without
  /// ownership, then calls the object-based putAttr overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Void bridge for unsetAttr by name. Exceptions become native errors by the same catch order as
  /// the other void bridges.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  /// <summary>
  /// Casts the managed comparison result to int so it fits the delegate's int return.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance without taking ownership and forwards any exception to the native
  /// side.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  /// <summary>
  /// Returns the managed bool result to the native caller unchanged.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the key collection, using the lambda-and-rethrow shape because a
  /// value must be returned.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new System.Func<IntPtr>(() => 
    { 
      try {
        HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      } 
     }).Invoke();
  }

  /// <summary>
  /// Parameter lists that SwigDerivedClassHasMethod passes to GetMethod. The index of each array
  /// matches the delegate slot, and an empty array marks a parameterless method.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static System.Type[] swigMethodTypes1 = new Type[] {  };
  private static System.Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static System.Type[] swigMethodTypes3 = new Type[] {  };
  private static System.Type[] swigMethodTypes4 = new Type[] {  };
  private static System.Type[] swigMethodTypes5 = new Type[] {  };
  private static System.Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static System.Type[] swigMethodTypes7 = new Type[] {  };
  private static System.Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes10 = new Type[] {  };
  private static System.Type[] swigMethodTypes11 = new Type[] {  };
  private static System.Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static System.Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static System.Type[] swigMethodTypes16 = new Type[] {  };
  private static System.Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes19 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static System.Type[] swigMethodTypes20 = new Type[] {  };
  private static System.Type[] swigMethodTypes21 = new Type[] {  };
  private static System.Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes28 = new Type[] {  };
  /// <summary>
  /// Native-callable signatures for the 29 slots. Object arguments and results travel as IntPtr,
  /// and enums travel as int, so only blittable values and strings cross the boundary.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_SecurityClassification_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_SecurityClassification_1();
  public delegate void SwigDelegateDomainmodel_SecurityClassification_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_SecurityClassification_3();
  public delegate bool SwigDelegateDomainmodel_SecurityClassification_4();
  public delegate IntPtr SwigDelegateDomainmodel_SecurityClassification_5();
  public delegate void SwigDelegateDomainmodel_SecurityClassification_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_SecurityClassification_7();
  public delegate void SwigDelegateDomainmodel_SecurityClassification_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_SecurityClassification_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_SecurityClassification_10();
  public delegate IntPtr SwigDelegateDomainmodel_SecurityClassification_11();
  public delegate bool SwigDelegateDomainmodel_SecurityClassification_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_SecurityClassification_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_SecurityClassification_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_SecurityClassification_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_SecurityClassification_16();
  public delegate IntPtr SwigDelegateDomainmodel_SecurityClassification_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_SecurityClassification_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_SecurityClassification_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_SecurityClassification_20();
  public delegate void SwigDelegateDomainmodel_SecurityClassification_21();
  public delegate bool SwigDelegateDomainmodel_SecurityClassification_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_SecurityClassification_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_SecurityClassification_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_SecurityClassification_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_SecurityClassification_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_SecurityClassification_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_SecurityClassification_28();
}

}
