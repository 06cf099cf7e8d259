/*
 * Wraps a native collection-definition entity so managed code can use it. Each public method
 * forwards to a native entry point in DOMAINMODEL_GlobalsPINVOKE, passing the stored native
 * handle, and then rethrows any exception the native side left pending. The virtual members check
 * at run time whether a subclass overrides them, and if so they call a differently named native
 * entry point. In the other direction, the parameterless constructor builds a delegate for each of
 * 29 listed members that a subclass overrides and hands them all to native code. Private adapter
 * methods behind those delegates turn raw pointers into wrappers, call the managed member and
 * report managed exceptions back through DOMAINMODEL_Globals.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.ComponentModel;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

namespace QUALENIX {
namespace Step {
namespace DOMAINMODEL {
/// <summary>
/// Keeps two views of one native object: the base class gets the pointer converted by
/// Domainmodel_CollectionDefinition_SWIGUpcast, and this class keeps the unconverted pointer in
/// swigCPtr for its own native calls.
/// </summary>
public class Domainmodel_CollectionDefinition : Domainmodel_PartView {
  /// <summary>
  /// Native pointer typed for this class. Every instance method here passes it to native code,
  /// getCPtr hands it out, and Dispose zeroes it once the native object is released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One field per overridable member, indexed 0 to 28. Each matches swigMethodTypes and the
  /// delegate type with the same index. A field stays null unless SwigDirectorConnect finds an
  /// override. The fields keep the delegates referenced for as long as this wrapper lives; native
  /// code holds only function pointers to them, which the garbage collector does not count.
  /// </summary>
  private SwigDelegateDomainmodel_CollectionDefinition_0 swigDelegate0;
  private SwigDelegateDomainmodel_CollectionDefinition_1 swigDelegate1;
  private SwigDelegateDomainmodel_CollectionDefinition_2 swigDelegate2;
  private SwigDelegateDomainmodel_CollectionDefinition_3 swigDelegate3;
  private SwigDelegateDomainmodel_CollectionDefinition_4 swigDelegate4;
  private SwigDelegateDomainmodel_CollectionDefinition_5 swigDelegate5;
  private SwigDelegateDomainmodel_CollectionDefinition_6 swigDelegate6;
  private SwigDelegateDomainmodel_CollectionDefinition_7 swigDelegate7;
  private SwigDelegateDomainmodel_CollectionDefinition_8 swigDelegate8;
  private SwigDelegateDomainmodel_CollectionDefinition_9 swigDelegate9;
  private SwigDelegateDomainmodel_CollectionDefinition_10 swigDelegate10;
  private SwigDelegateDomainmodel_CollectionDefinition_11 swigDelegate11;
  private SwigDelegateDomainmodel_CollectionDefinition_12 swigDelegate12;
  private SwigDelegateDomainmodel_CollectionDefinition_13 swigDelegate13;
  private SwigDelegateDomainmodel_CollectionDefinition_14 swigDelegate14;
  private SwigDelegateDomainmodel_CollectionDefinition_15 swigDelegate15;
  private SwigDelegateDomainmodel_CollectionDefinition_16 swigDelegate16;
  private SwigDelegateDomainmodel_CollectionDefinition_17 swigDelegate17;
  private SwigDelegateDomainmodel_CollectionDefinition_18 swigDelegate18;
  private SwigDelegateDomainmodel_CollectionDefinition_19 swigDelegate19;
  private SwigDelegateDomainmodel_CollectionDefinition_20 swigDelegate20;
  private SwigDelegateDomainmodel_CollectionDefinition_21 swigDelegate21;
  private SwigDelegateDomainmodel_CollectionDefinition_22 swigDelegate22;
  private SwigDelegateDomainmodel_CollectionDefinition_23 swigDelegate23;
  private SwigDelegateDomainmodel_CollectionDefinition_24 swigDelegate24;
  private SwigDelegateDomainmodel_CollectionDefinition_25 swigDelegate25;
  private SwigDelegateDomainmodel_CollectionDefinition_26 swigDelegate26;
  private SwigDelegateDomainmodel_CollectionDefinition_27 swigDelegate27;
  private SwigDelegateDomainmodel_CollectionDefinition_28 swigDelegate28;

  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer without connecting any delegates; only the parameterless
  /// constructor does that. With cMemoryOwn true, Dispose deletes the native object; with false,
  /// the native object is left alone.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_CollectionDefinition(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CollectionDefinition_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument yields a HandleRef whose pointer is IntPtr.Zero, so native calls receive a
  /// null pointer instead of the code throwing here; otherwise the stored handle is returned
  /// unchanged.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_CollectionDefinition obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The whole release runs under a lock on this instance, so two Dispose calls cannot both see a
  /// nonzero handle at the same time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the native delete, so no later call can reach the
        // delete a second time for the same object.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_CollectionDefinition(swigCPtr);
        }
        // Zeroing the handle makes any repeated Dispose skip the release block and only forward to
        // base.Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every Dispose, including repeated ones, so the base class can release its own
      // state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static, so it needs no instance: it returns the class descriptor of this native type. isA
  /// returns the descriptor of the actual instance.
  /// </summary>
  public new static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CollectionDefinition_desc(), false, true);
    // Native failures come back as a pending exception rather than an error code; every wrapper in
    // this class checks the flag right after the native call and throws the retrieved exception
    // before returning any value.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the check is true and the call goes to the entry point named
  /// for this class. A subclass override that calls base.isA() therefore reaches this method with
  /// the check true and uses that entry point, not the plain one.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CollectionDefinition_isASwigExplicitDomainmodel_CollectionDefinition(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CollectionDefinition_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same routing as isA. The protocol class goes over as its native handle, and the native result
  /// is wrapped before it is returned.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CollectionDefinition_queryXSwigExplicitDomainmodel_CollectionDefinition(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CollectionDefinition_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static. It passes the entity definition's native handle to a native routine for this type and
  /// returns nothing.
  /// </summary>
  public new static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CollectionDefinition_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside the given model, through the first of two native
  /// createObject overloads. Unlike desc and isA, it passes true as the second GetRXObject
  /// argument.
  /// </summary>
  public new static Domainmodel_CollectionDefinition createObject(OdDAI_Model model) {
    Domainmodel_CollectionDefinition ret = Helpers.GetRXObject<Domainmodel_CollectionDefinition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CollectionDefinition_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the native handle of pObj to a native cast routine and wraps the result, with the same
  /// GetRXObject arguments as createObject.
  /// </summary>
  public new static Domainmodel_CollectionDefinition cast(OdRxObject pObj) {
    Domainmodel_CollectionDefinition ret = Helpers.GetRXObject<Domainmodel_CollectionDefinition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CollectionDefinition_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new select wrapper on each call, constructed with true as its second argument, unlike
  /// the non-owning value wrapper in getAttr.
  /// </summary>
  public Domainmodel_MultiLingualStringSelect Purpose() {
    Domainmodel_MultiLingualStringSelect ret = new Domainmodel_MultiLingualStringSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CollectionDefinition_Purpose(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing. Any result comes back through the collection whose raw native handle is
  /// passed, so the caller must supply a live collection to receive the ids.
  /// </summary>
  public void getInvCollectedParts(OdDAIObjectIds CollectedParts) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CollectionDefinition_getInvCollectedParts(swigCPtr, OdDAIObjectIds.getCPtr(CollectedParts).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The order matters: the native object must exist and no exception may be pending before
  /// SwigDirectorConnect reads swigCPtr and registers the delegates. The delegates are then handed
  /// to DelegateHolder.
  /// </summary>
  public Domainmodel_CollectionDefinition() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_CollectionDefinition(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Same override routing as isA, keyed on the single-string getAttr overload in
  /// swigMethodTypes17.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    // The value wrapper does not own the native result.
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CollectionDefinition_getAttrSwigExplicitDomainmodel_CollectionDefinition(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CollectionDefinition_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Routes through the explicit entry point when a subclass overrides the parameterless
  /// getInstanceType, and through the plain one otherwise.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CollectionDefinition_getInstanceTypeSwigExplicitDomainmodel_CollectionDefinition(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CollectionDefinition_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value is passed as its native handle, and the native bool result is returned unchanged
  /// once no exception is pending.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CollectionDefinition_putAttrSwigExplicitDomainmodel_CollectionDefinition(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CollectionDefinition_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native answer for the named attribute. The check uses swigMethodTypes18, the
  /// string overload, not the OdDAI_Attribute one.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CollectionDefinition_testAttrSwigExplicitDomainmodel_CollectionDefinition(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CollectionDefinition_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Written as an if/else statement because there is no result to return; the routing rule is the
  /// same as in the other virtual wrappers.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CollectionDefinition_unsetAttrSwigExplicitDomainmodel_CollectionDefinition(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CollectionDefinition_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and protected. It takes a raw pointer rather than a wrapper and returns the class name
  /// the native side reports for it.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CollectionDefinition_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload that uses the second native createObject entry point and passes no
  /// model.
  /// </summary>
  public new static Domainmodel_CollectionDefinition createObject() {
    Domainmodel_CollectionDefinition ret = Helpers.GetRXObject<Domainmodel_CollectionDefinition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CollectionDefinition_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For each of the 29 members, a delegate is created only when the running type's matching
  /// overload is declared in a subclass. A plain instance of this class connects no delegates.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_CollectionDefinition_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_CollectionDefinition_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_CollectionDefinition_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_CollectionDefinition_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_CollectionDefinition_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_CollectionDefinition_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_CollectionDefinition_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_CollectionDefinition_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_CollectionDefinition_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_CollectionDefinition_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_CollectionDefinition_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_CollectionDefinition_11(SwigDirectorMethodowningModel);
    // isInstanceOf appears twice because it has two overloads, a string one and an OdDAI_Entity
    // one. Each is checked separately and gets its own delegate and adapter.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_CollectionDefinition_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_CollectionDefinition_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_CollectionDefinition_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_CollectionDefinition_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_CollectionDefinition_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_CollectionDefinition_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_CollectionDefinition_18(SwigDirectorMethodtestAttr);
    // testAttr uses slots 18 and 19 for its string and OdDAI_Attribute overloads; putAttr does the
    // same with slots 22 and 23.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_CollectionDefinition_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_CollectionDefinition_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_CollectionDefinition_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_CollectionDefinition_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_CollectionDefinition_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_CollectionDefinition_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_CollectionDefinition_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_CollectionDefinition_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_CollectionDefinition_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_CollectionDefinition_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All 29 fields are passed positionally, with unset ones as null, so slot n must keep matching
    // the native side's slot n.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CollectionDefinition_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the overload with the given parameter types on the runtime type and tests whether its
  /// declaring type is a strict subclass. Example: a subclass that overrides isA makes GetMethod
  /// return the subclass method, so the result is true. For a plain instance, isA is declared by
  /// this class itself, and IsSubclassOf is false for the same type. copyFrom is declared higher
  /// up, so it gives false as well.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    return GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(Domainmodel_CollectionDefinition));
  }

  /// <summary>
  /// Called from native code: wraps the incoming pointer, calls the managed queryX (which may be an
  /// override) and hands back the raw handle of the result. There is no try block here, so
  /// exceptions are not converted.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Adapter with no result. Each managed exception is caught and passed to DOMAINMODEL_Globals
  /// instead of leaving through the delegate. The three specific catches all make the same call,
  /// and any other exception is reported as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The drawable type is returned to native code as a plain int, matching delegate type 3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// The try/catch sits inside a lambda so that it can produce the IntPtr the delegate must return.
  /// The outer method only invokes the lambda.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return ((Func<IntPtr>) (() => {
    try {
    global::System.Runtime.InteropServices.HandleRef tmpMangrid = OdDbStub.getCPtr(((OdGiDrawable)this).id());
    return tmpMangrid.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput qualeNixEx) {
      DOMAINMODEL_Globals.throw_native_OdError(qualeNixEx);
      // After the error is reported to native code, each catch rethrows. This gives every path out
      // of the lambda either a return or a throw, which the compiler requires of a lambda that
      // returns a value.
      throw qualeNixEx;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput qualeNixEx) {
      DOMAINMODEL_Globals.throw_native_OdError(qualeNixEx);
      throw qualeNixEx;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError qualeNixEx) {
      DOMAINMODEL_Globals.throw_native_OdError(qualeNixEx);
      throw qualeNixEx;
    } catch (global::System.Exception stdEx) {
      DOMAINMODEL_Globals.throw_native_exception_string(stdEx.ToString());
      throw stdEx;
    }
  }))();
  }

  /// <summary>
  /// The GsCache pointer is wrapped before setGsNode is called; failures are reported the same way
  /// as in the copyFrom adapter.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The viewport-draw pointer is wrapped, and the flags are returned to native code as uint,
  /// matching delegate type 9.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return (uint)((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return (uint)((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the model that the managed owningModel reports.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same lambda-and-rethrow layout as the id adapter. The returned IntPtr is the handle
  /// of the OdRxValue that the managed getAttr produced.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return ((Func<IntPtr>) (() => {
    try {
    global::System.Runtime.InteropServices.HandleRef tmpMangrid = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
    return tmpMangrid.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput qualeNixEx) {
      DOMAINMODEL_Globals.throw_native_OdError(qualeNixEx);
      throw qualeNixEx;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput qualeNixEx) {
      DOMAINMODEL_Globals.throw_native_OdError(qualeNixEx);
      throw qualeNixEx;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError qualeNixEx) {
      DOMAINMODEL_Globals.throw_native_OdError(qualeNixEx);
      throw qualeNixEx;
    } catch (global::System.Exception stdEx) {
      DOMAINMODEL_Globals.throw_native_exception_string(stdEx.ToString());
      throw stdEx;
    }
  }))();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike the other adapters, this one passes true as the second GetRXObject argument when it
  /// wraps the attribute pointer.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// The call has no arguments and no result, so the only work beyond the call itself is reporting
  /// exceptions to native code.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The incoming value pointer is wrapped with false, the same non-owning form getAttr uses, and
  /// the managed putAttr's bool goes back as is.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Wraps both pointers before calling the OdDAI_ExplicitAttribute overload of putAttr; the
  /// attribute is wrapped with true, like the attribute in testAttr__SWIG_1.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is returned to native code as an int, matching delegate type 25.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the managed copyFromEarlyImpl's bool directly, with no exception handling, unlike
  /// copyFromLateImpl above.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Uses the same lambda-and-rethrow layout again, returning the raw handle of the key collection
  /// from getDynamicAttributesKeyData.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return ((Func<IntPtr>) (() => {
    try {
    global::System.Runtime.InteropServices.HandleRef tmpMangrid = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
    return tmpMangrid.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput qualeNixEx) {
      DOMAINMODEL_Globals.throw_native_OdError(qualeNixEx);
      throw qualeNixEx;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput qualeNixEx) {
      DOMAINMODEL_Globals.throw_native_OdError(qualeNixEx);
      throw qualeNixEx;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError qualeNixEx) {
      DOMAINMODEL_Globals.throw_native_OdError(qualeNixEx);
      throw qualeNixEx;
    } catch (global::System.Exception stdEx) {
      DOMAINMODEL_Globals.throw_native_exception_string(stdEx.ToString());
      throw stdEx;
    }
  }))();
  }

  /// <summary>
  /// Parameter lists that SwigDerivedClassHasMethod uses to select one overload by exact types. An
  /// empty array selects the parameterless overload. Index n pairs with the member name tested for
  /// delegate n.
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
  /// <summary>
  /// Slots 12 and 13 share the name isInstanceOf and differ only by string versus OdDAI_Entity; 14
  /// and 15 do the same for isKindOf.
  /// </summary>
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
  /// Signatures that native code calls through. Object arguments and results cross as IntPtr, enums
  /// and flags as int or uint, and names as string. Each type is paired with the adapter whose
  /// index it carries.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_CollectionDefinition_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_CollectionDefinition_1();
  /// <summary>
  /// The declaration order follows text sorting of the index (0, 1, 10, 11, and so on). Order has
  /// no effect; only the index in each name ties a type to its field and slot.
  /// </summary>
  public delegate uint SwigDelegateDomainmodel_CollectionDefinition_10();
  public delegate IntPtr SwigDelegateDomainmodel_CollectionDefinition_11();
  public delegate bool SwigDelegateDomainmodel_CollectionDefinition_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_CollectionDefinition_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_CollectionDefinition_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_CollectionDefinition_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_CollectionDefinition_16();
  public delegate IntPtr SwigDelegateDomainmodel_CollectionDefinition_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_CollectionDefinition_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_CollectionDefinition_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_CollectionDefinition_2(IntPtr pSource);
  public delegate void SwigDelegateDomainmodel_CollectionDefinition_20();
  public delegate void SwigDelegateDomainmodel_CollectionDefinition_21();
  public delegate bool SwigDelegateDomainmodel_CollectionDefinition_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_CollectionDefinition_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_CollectionDefinition_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_CollectionDefinition_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_CollectionDefinition_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_CollectionDefinition_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_CollectionDefinition_28();
  public delegate int SwigDelegateDomainmodel_CollectionDefinition_3();
  public delegate bool SwigDelegateDomainmodel_CollectionDefinition_4();
  public delegate IntPtr SwigDelegateDomainmodel_CollectionDefinition_5();
  public delegate void SwigDelegateDomainmodel_CollectionDefinition_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_CollectionDefinition_7();
  public delegate void SwigDelegateDomainmodel_CollectionDefinition_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_CollectionDefinition_9(IntPtr vd);

}
}
}
}
