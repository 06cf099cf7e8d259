/*
 * Wraps a native representation item so that managed code can read and change it, and so that a
 * managed subclass can override its virtual methods and have native code call back into C#. Each
 * public method passes swigCPtr to a DOMAINMODEL_GlobalsPINVOKE entry point and wraps the returned
 * pointer. It then rethrows any exception the native side left pending. For overridable methods,
 * the call goes to the SwigExplicit entry point when SwigDerivedClassHasMethod finds an override
 * below this class, and to the plain entry point otherwise. The parameterless constructor creates
 * a native object and runs SwigDirectorConnect, which registers a delegate for each overridden
 * method; the private SwigDirectorMethod handlers behind those delegates turn native pointers into
 * wrappers, call the managed method and pass managed exceptions on as native errors.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

public class Domainmodel_RepresentationItem : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Handle to the native object as this class's own type; the base class receives the upcast
  /// pointer instead. Dispose sets it to IntPtr.Zero, and later calls pass that zero handle to
  /// native code as it stands.
  /// </summary>
  private HandleRef swigCPtr;
  private System.Object locker = new System.Object();
  /// <summary>
  /// One field per overridable native virtual, numbered like swigMethodTypes0 to 28 and the
  /// delegate types below. A field stays null unless a subclass overrides the matching method.
  /// Keeping the delegates in fields rather than locals keeps them reachable for as long as this
  /// wrapper is, while native code may still call them.
  /// </summary>
  private SwigDelegateDomainmodel_RepresentationItem_0 swigDelegate0;
  private SwigDelegateDomainmodel_RepresentationItem_1 swigDelegate1;
  private SwigDelegateDomainmodel_RepresentationItem_2 swigDelegate2;
  private SwigDelegateDomainmodel_RepresentationItem_3 swigDelegate3;
  private SwigDelegateDomainmodel_RepresentationItem_4 swigDelegate4;
  private SwigDelegateDomainmodel_RepresentationItem_5 swigDelegate5;
  private SwigDelegateDomainmodel_RepresentationItem_6 swigDelegate6;
  private SwigDelegateDomainmodel_RepresentationItem_7 swigDelegate7;
  private SwigDelegateDomainmodel_RepresentationItem_8 swigDelegate8;
  private SwigDelegateDomainmodel_RepresentationItem_9 swigDelegate9;
  private SwigDelegateDomainmodel_RepresentationItem_10 swigDelegate10;
  private SwigDelegateDomainmodel_RepresentationItem_11 swigDelegate11;
  private SwigDelegateDomainmodel_RepresentationItem_12 swigDelegate12;
  private SwigDelegateDomainmodel_RepresentationItem_13 swigDelegate13;
  private SwigDelegateDomainmodel_RepresentationItem_14 swigDelegate14;
  private SwigDelegateDomainmodel_RepresentationItem_15 swigDelegate15;
  private SwigDelegateDomainmodel_RepresentationItem_16 swigDelegate16;
  private SwigDelegateDomainmodel_RepresentationItem_17 swigDelegate17;
  private SwigDelegateDomainmodel_RepresentationItem_18 swigDelegate18;
  private SwigDelegateDomainmodel_RepresentationItem_19 swigDelegate19;
  private SwigDelegateDomainmodel_RepresentationItem_20 swigDelegate20;
  private SwigDelegateDomainmodel_RepresentationItem_21 swigDelegate21;
  private SwigDelegateDomainmodel_RepresentationItem_22 swigDelegate22;
  private SwigDelegateDomainmodel_RepresentationItem_23 swigDelegate23;
  private SwigDelegateDomainmodel_RepresentationItem_24 swigDelegate24;
  private SwigDelegateDomainmodel_RepresentationItem_25 swigDelegate25;
  private SwigDelegateDomainmodel_RepresentationItem_26 swigDelegate26;
  private SwigDelegateDomainmodel_RepresentationItem_27 swigDelegate27;
  private SwigDelegateDomainmodel_RepresentationItem_28 swigDelegate28;

  /// <summary>
  /// Wraps an existing native pointer. The base receives the pointer converted by
  /// Domainmodel_RepresentationItem_SWIGUpcast, while swigCPtr keeps the original for this class's
  /// own entry points. cMemoryOwn decides whether Dispose deletes the native object. This
  /// constructor does not run SwigDirectorConnect, so an override on an object built only through
  /// it is not reached from native calls.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_RepresentationItem(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationItem_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle that native calls receive. A null wrapper maps to a zero handle instead of
  /// throwing, so a null argument reaches native code as a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_RepresentationItem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The whole body runs under lock(this), so two threads disposing the same wrapper at once cannot
  /// both reach the native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object. The flag is cleared before the delete,
        // so a second Dispose can never delete again. A non-owning wrapper only drops its handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_RepresentationItem(swigCPtr);
        }
        // Zeroing the handle makes every later Dispose skip the native part, while base.Dispose
        // still runs on each call.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static: returns the class descriptor of the native type itself and needs no instance. By
  /// contrast, isA reports the runtime class of one particular object.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationItem_desc(), false, true);
    // Native code records a failure instead of throwing across the boundary. Checking Pending
    // right after the call turns that failure into a managed exception before ret is used. Every
    // native call in this class follows the same pattern.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the explicit entry point runs this class's own native isA.
  /// Using the plain virtual entry point would dispatch through the director back into the managed
  /// override, so a base.isA() call made from inside that override would loop.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationItem_isASwigExplicitDomainmodel_RepresentationItem(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationItem_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override-aware choice as isA. A null protocolClass reaches native code as a zero
  /// handle through getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationItem_queryXSwigExplicitDomainmodel_RepresentationItem(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationItem_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: passes the given entity definition to this type's native initEntity and needs no
  /// instance. A null entity is passed as a zero handle.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationItem_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Converts any OdRxObject to this type through the native cast. GetRXObject receives true as its
  /// first flag here and in createObject, but false where desc, isA and queryX wrap their results.
  /// </summary>
  public static Domainmodel_RepresentationItem cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_RepresentationItem ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_RepresentationItem>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationItem_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes true as the ownership flag, whereas getExternal passes false. The returned select
  /// wrapper therefore owns its native value, while the object id wrapper does not. Each call
  /// builds a fresh wrapper.
  /// </summary>
  public Domainmodel_DescriptorSelect Name() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationItem_Name(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Sdai.sdai.OdDAIObjectId getExternal() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationItem_getExternal(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the given object id as the External value. A null id is passed as a zero handle.
  /// </summary>
  public void setExternal(QUALENIX.Sdai.sdai.OdDAIObjectId External) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationItem_setExternal(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(External));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns. The pending-exception check runs before
  /// SwigDirectorConnect, so a failed native construction throws before any delegate is registered.
  /// </summary>
  public Domainmodel_RepresentationItem() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_RepresentationItem(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // Director delegates are connected only on this path. swigCPtr has already been set by the
      // chained constructor, and director_connect needs it.
      SwigDirectorConnect();
// Runs after SwigDirectorConnect, so the delegate fields are already filled when DelegateHolder
// receives this instance.
QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
            var memTransaction = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Reads an attribute by name. The result is wrapped with false as the ownership flag, so the
  /// returned OdRxValue does not take over the native value. Dispatch follows the rule used by isA,
  /// keyed on swigMethodTypes17.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationItem_getAttrSwigExplicitDomainmodel_RepresentationItem(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationItem_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition of this instance, using the same override-aware dispatch as isA
  /// with swigMethodTypes16.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationItem_getInstanceTypeSwigExplicitDomainmodel_RepresentationItem(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationItem_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes val to the explicit attribute named by explicitAttrName and returns the native bool.
  /// This is the string-keyed overload (slot 22); the director also handles the overload keyed by
  /// OdDAI_ExplicitAttribute (slot 23).
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationItem_putAttrSwigExplicitDomainmodel_RepresentationItem(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationItem_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code whether the named attribute has a value. The override check uses
  /// swigMethodTypes18, the string overload, so an override of only the OdDAI_Attribute overload
  /// does not change this path.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationItem_testAttrSwigExplicitDomainmodel_RepresentationItem(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationItem_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same dispatch rule but returns nothing. The pending check still runs, so a native
  /// failure surfaces as an exception instead of being lost.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationItem_unsetAttrSwigExplicitDomainmodel_RepresentationItem(swigCPtr, explicitAttrName);
    else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationItem_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works on a raw pointer rather than a wrapper, so it needs no managed instance; it is protected
  /// and static.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationItem_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates the native object through the native createObject and wraps it with GetRXObject.
  /// Unlike new Domainmodel_RepresentationItem(), this method does not itself run
  /// SwigDirectorConnect.
  /// </summary>
  public static Domainmodel_RepresentationItem createObject() {
    Domainmodel_RepresentationItem ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_RepresentationItem>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationItem_createObject(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills each delegate slot whose method a subclass overrides and leaves the other slots null,
  /// then hands all 29 slots to native code. Slots 12 and 13, 14 and 15, 18 and 19, and 22 and 23
  /// are overloads of one name, told apart only by their swigMethodTypes arrays. For example, a
  /// subclass that overrides only isA() gets swigDelegate1 set and 28 null slots.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_RepresentationItem_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_RepresentationItem_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_RepresentationItem_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_RepresentationItem_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_RepresentationItem_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_RepresentationItem_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_RepresentationItem_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_RepresentationItem_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_RepresentationItem_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_RepresentationItem_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_RepresentationItem_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_RepresentationItem_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_RepresentationItem_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_RepresentationItem_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_RepresentationItem_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_RepresentationItem_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_RepresentationItem_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_RepresentationItem_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_RepresentationItem_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_RepresentationItem_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_RepresentationItem_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_RepresentationItem_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_RepresentationItem_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_RepresentationItem_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_RepresentationItem_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_RepresentationItem_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_RepresentationItem_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_RepresentationItem_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_RepresentationItem_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The arguments follow slot order 0 to 28. Reordering them would bind a handler to the wrong
    // native virtual.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationItem_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up, on the runtime type, the instance method with this name and exactly these parameter
  /// types, public or not. It reports whether that method is declared in a class derived from
  /// Domainmodel_RepresentationItem. For a plain Domainmodel_RepresentationItem the declaring type
  /// is this class or a base, so the result is false. For a class MyItem deriving from this one and
  /// overriding isA(), GetMethod returns MyItem.isA, so the result is true. It runs on every call
  /// of the wrapped virtuals, so each such call pays one reflection lookup.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_RepresentationItem));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Invoked by native code through swigDelegate0: wraps the raw protocolClass, runs the managed
  /// queryX, and returns only the raw handle of the result to the native caller.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass
  , false, false))).Handle;
  }

  /// <summary>
  /// Runs the managed isA and returns the raw handle of the class it reports.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void handlers catch every exception instead of letting it propagate into the native caller.
  /// OdError kinds go to throw_native_OdError, with the most specific catch first as C# requires,
  /// and any other exception goes to throw_native_exception_string as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource
  , false, false));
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
  /// Calls through an OdGiDrawable reference and casts the result to int to match the delegate's
  /// int return.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)(this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).drawableType();
  }

  /// <summary>
  /// Returns the managed isPersistent result to native code unchanged.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return (this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).isPersistent();
  }

  /// <summary>
  /// Value-returning handlers that can fail report the error to native code inside each catch and
  /// then rethrow. Control therefore reaches return tmp.Handle only when tmp was assigned, which
  /// C#'s definite-assignment rule needs before the local is read.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return (new System.Func<IntPtr>(() => {
      HandleRef tmp;
      try {
      tmp = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr((this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).id());
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;
      }
      return tmp.Handle;
    }))();
  }

  /// <summary>
  /// Wraps the native cache pointer and passes it to the managed setGsNode; errors are passed on as
  /// in SwigDirectorMethodcopyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      (this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode
  , false, false));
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
  /// Returns the raw handle of the cache that the managed gsNode reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr((this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the native viewport draw pointer for the managed subViewportDraw; exceptions are passed
  /// on as in the other void handlers.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0
  , false, false));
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
  /// Wraps vd and returns the managed flag value to native code unchanged as a uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return (this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd
  , false, false));
  }

  /// <summary>
  /// Returns the managed regen support flags unchanged as a uint.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return (this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the model that the managed owningModel reports for this instance.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr((this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).owningModel()).Handle;
  }

  /// <summary>
  /// String overload of isInstanceOf (slot 12). The entity-definition overload below (slot 13)
  /// wraps its raw pointer first.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef
  , false, false));
  }

  /// <summary>
  /// String overload of isKindOf (slot 14). The next handler (slot 15) takes a raw entity
  /// definition pointer instead.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef
  , false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity definition from the managed getInstanceType.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr((this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same catch, report and rethrow shape as SwigDirectorMethodid, and returns the handle
  /// of the OdRxValue produced by the managed getAttr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return (new System.Func<IntPtr>(() => {
      HandleRef tmp;
      try {
      tmp = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr((this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).getAttr(attrName));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;
      }
      return tmp.Handle;
    }))();
  }

  /// <summary>
  /// String overload of testAttr (slot 18); its result goes straight back to native code.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most handlers, this one wraps the attribute pointer with true as the first GetRXObject
  /// flag, as SwigDirectorMethodputAttr__SWIG_1 does for its attribute.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute
  , true, false));
  }

  /// <summary>
  /// Runs the managed setInverseCounterParts and passes any exception on to native code as the
  /// other void handlers do.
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

  /// <summary>
  /// Mirror of the previous handler for resetInverseCounterParts.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps val with false as the ownership flag, so the temporary OdRxValue does not own the native
  /// value it is given.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Slot 23 overload: wraps the raw attribute pointer as OdDAI_ExplicitAttribute and val as a
  /// non-owning OdRxValue, then calls the managed putAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Runs the managed unsetAttr and passes any exception on to native code as the other void
  /// handlers do.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance, runs the managed comparison and casts its result to int for the
  /// native side.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance
  , false, false));
  }

  /// <summary>
  /// Wraps the other instance for the managed copyFromLateImpl; exceptions are passed on as in the
  /// other void handlers.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance
  , false, false));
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
  /// Returns the managed bool from copyFromEarlyImpl directly to native code.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance
  , false, false));
  }

  /// <summary>
  /// Uses the same catch, report and rethrow shape as SwigDirectorMethodid, and returns the raw
  /// handle of the key collection from the managed getDynamicAttributesKeyData.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return (new System.Func<IntPtr>(() => {
      HandleRef tmp;
      try {
      tmp = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;
      }
      return tmp.Handle;
    }))();
  }

  /// <summary>
  /// Parameter type lists for SwigDerivedClassHasMethod; the number in each name matches the
  /// delegate slot and SwigDelegate type with the same number. An empty array matches only a
  /// parameterless overload of that name.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] { };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] { };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  /// <summary>
  /// Slots 12 and 13 share the name isInstanceOf, and only these two lists tell the string overload
  /// from the entity overload.
  /// </summary>
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  /// <summary>
  /// Slots 14 and 15 share the name isKindOf and are told apart the same way.
  /// </summary>
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  /// <summary>
  /// The OdDAI_Attribute overload of testAttr; slot 18 above is its string counterpart.
  /// </summary>
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] { };
  /// <summary>
  /// Slots 22 and 23 are the two putAttr overloads. Both end in OdRxValue and differ only in the
  /// first parameter type.
  /// </summary>
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
  /// <summary>
  /// Signatures seen by native code for the 29 slots. Object arguments and results travel as IntPtr
  /// and strings through default marshaling, and each type matches one SwigDirectorMethod handler.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_RepresentationItem_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_RepresentationItem_1();
  public delegate void SwigDelegateDomainmodel_RepresentationItem_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_RepresentationItem_3();
  public delegate bool SwigDelegateDomainmodel_RepresentationItem_4();
  public delegate IntPtr SwigDelegateDomainmodel_RepresentationItem_5();
  public delegate void SwigDelegateDomainmodel_RepresentationItem_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_RepresentationItem_7();
  public delegate void SwigDelegateDomainmodel_RepresentationItem_8(IntPtr arg0);
  /// <summary>
  /// Flag results cross the boundary as uint, matching the handlers for slots 9 and 10.
  /// </summary>
  public delegate uint SwigDelegateDomainmodel_RepresentationItem_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_RepresentationItem_10();
  public delegate IntPtr SwigDelegateDomainmodel_RepresentationItem_11();
  public delegate bool SwigDelegateDomainmodel_RepresentationItem_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_RepresentationItem_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_RepresentationItem_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_RepresentationItem_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_RepresentationItem_16();
  public delegate IntPtr SwigDelegateDomainmodel_RepresentationItem_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_RepresentationItem_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_RepresentationItem_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_RepresentationItem_20();
  public delegate void SwigDelegateDomainmodel_RepresentationItem_21();
  /// <summary>
  /// The two putAttr slots both take val as a raw pointer; only the first argument differs, a
  /// string name or a raw attribute pointer.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_RepresentationItem_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_RepresentationItem_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_RepresentationItem_24(string explicitAttrName);
  /// <summary>
  /// Slot 25 returns the comparison as an int, which is why its handler casts the managed result.
  /// </summary>
  public delegate int SwigDelegateDomainmodel_RepresentationItem_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_RepresentationItem_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_RepresentationItem_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_RepresentationItem_28();

}
}
