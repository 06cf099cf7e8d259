/*
 * Wraps one native angularity-tolerance entity in a managed class that keeps its native pointer,
 * frees it on Dispose when it owns it, and forwards each public member to a matching entry point
 * in DOMAINMODEL_GlobalsPINVOKE, turning any exception the native side leaves pending into a
 * managed throw. Overridable members ask SwigDerivedClassHasMethod whether a managed subclass
 * declares its own version, and if so they call the "SwigExplicit" entry point, so a subclass that
 * calls the base member does not come back to itself through native virtual dispatch. The
 * parameterless constructor runs SwigDirectorConnect, which hands native code one delegate per
 * overridden virtual. Native calls then return through the private SwigDirectorMethod wrappers,
 * which turn raw pointers into wrappers, call the managed override and report managed exceptions
 * back as native errors.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

namespace QUALENIX.Step.DOMAINMODEL
{

/// <summary>
/// Adds the datum-system accessors and the director plumbing on top of
/// Domainmodel_GeometricTolerance. A managed subclass may override the virtual members described by
/// the swigMethodTypes arrays, and the native object will then call the subclass's versions.
/// </summary>
public class Domainmodel_AngularityTolerance : Domainmodel_GeometricTolerance {
  /// <summary>
  /// Native pointer at this class's level, kept apart from the upcast pointer the base class
  /// receives. HandleRef keeps this object reachable for the length of each native call it is
  /// passed to, and Dispose resets it to IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One delegate field per director slot, numbered 0 through 28, each matching the swigMethodTypes
  /// array and delegate type with the same number. A field stays null unless a subclass overrides
  /// that member. Keeping the delegates in fields keeps them alive as long as this object, which
  /// matters because native code holds only function pointers and the garbage collector does not
  /// track those.
  /// </summary>
  private Domainmodel_AngularityTolerance.SwigDelegateDomainmodel_AngularityTolerance_0 swigDelegate0;
  private Domainmodel_AngularityTolerance.SwigDelegateDomainmodel_AngularityTolerance_1 swigDelegate1;
  private Domainmodel_AngularityTolerance.SwigDelegateDomainmodel_AngularityTolerance_2 swigDelegate2;
  private Domainmodel_AngularityTolerance.SwigDelegateDomainmodel_AngularityTolerance_3 swigDelegate3;
  private Domainmodel_AngularityTolerance.SwigDelegateDomainmodel_AngularityTolerance_4 swigDelegate4;
  private Domainmodel_AngularityTolerance.SwigDelegateDomainmodel_AngularityTolerance_5 swigDelegate5;
  private Domainmodel_AngularityTolerance.SwigDelegateDomainmodel_AngularityTolerance_6 swigDelegate6;
  private Domainmodel_AngularityTolerance.SwigDelegateDomainmodel_AngularityTolerance_7 swigDelegate7;
  private Domainmodel_AngularityTolerance.SwigDelegateDomainmodel_AngularityTolerance_8 swigDelegate8;
  private Domainmodel_AngularityTolerance.SwigDelegateDomainmodel_AngularityTolerance_9 swigDelegate9;
  private Domainmodel_AngularityTolerance.SwigDelegateDomainmodel_AngularityTolerance_10 swigDelegate10;
  private Domainmodel_AngularityTolerance.SwigDelegateDomainmodel_AngularityTolerance_11 swigDelegate11;
  private Domainmodel_AngularityTolerance.SwigDelegateDomainmodel_AngularityTolerance_12 swigDelegate12;
  private Domainmodel_AngularityTolerance.SwigDelegateDomainmodel_AngularityTolerance_13 swigDelegate13;
  private Domainmodel_AngularityTolerance.SwigDelegateDomainmodel_AngularityTolerance_14 swigDelegate14;
  private Domainmodel_AngularityTolerance.SwigDelegateDomainmodel_AngularityTolerance_15 swigDelegate15;
  private Domainmodel_AngularityTolerance.SwigDelegateDomainmodel_AngularityTolerance_16 swigDelegate16;
  private Domainmodel_AngularityTolerance.SwigDelegateDomainmodel_AngularityTolerance_17 swigDelegate17;
  private Domainmodel_AngularityTolerance.SwigDelegateDomainmodel_AngularityTolerance_18 swigDelegate18;
  private Domainmodel_AngularityTolerance.SwigDelegateDomainmodel_AngularityTolerance_19 swigDelegate19;
  private Domainmodel_AngularityTolerance.SwigDelegateDomainmodel_AngularityTolerance_20 swigDelegate20;
  private Domainmodel_AngularityTolerance.SwigDelegateDomainmodel_AngularityTolerance_21 swigDelegate21;
  private Domainmodel_AngularityTolerance.SwigDelegateDomainmodel_AngularityTolerance_22 swigDelegate22;
  private Domainmodel_AngularityTolerance.SwigDelegateDomainmodel_AngularityTolerance_23 swigDelegate23;
  private Domainmodel_AngularityTolerance.SwigDelegateDomainmodel_AngularityTolerance_24 swigDelegate24;
  private Domainmodel_AngularityTolerance.SwigDelegateDomainmodel_AngularityTolerance_25 swigDelegate25;
  private Domainmodel_AngularityTolerance.SwigDelegateDomainmodel_AngularityTolerance_26 swigDelegate26;
  private Domainmodel_AngularityTolerance.SwigDelegateDomainmodel_AngularityTolerance_27 swigDelegate27;
  private Domainmodel_AngularityTolerance.SwigDelegateDomainmodel_AngularityTolerance_28 swigDelegate28;

  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base class gets the pointer after the native upcast to
  /// the base type, while swigCPtr keeps the pointer as given. cMemoryOwn decides whether Dispose
  /// deletes the native object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_AngularityTolerance(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularityTolerance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_AngularityTolerance obj) {
    // A null wrapper yields a zero handle, so native entry points receive a null pointer instead
    // of this method throwing a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }


  /// <summary>
  /// Runs under a lock on this instance, so two threads disposing at the same time cannot both
  /// delete the native object. An instance that does not own its native memory is only detached
  /// here. base.Dispose runs in every case, still inside the lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call. If the delete raises an error, a
          // later Dispose still finds the flag false and does not delete a second time.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_AngularityTolerance(swigCPtr);
        }
        // With the handle zeroed, a second Dispose skips straight to base.Dispose, and later calls
        // through this wrapper pass a null pointer instead of freed memory.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularityTolerance_desc(), false, true);
    // Errors raised during a native call are recorded in SWIGPendingException rather than thrown.
    // Every call in this class checks that slot as soon as the call returns and rethrows the error
    // as a managed exception before the result is used.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass declares its own isA, C# virtual dispatch reaches this body only through
  /// base.isA(). In that case the method calls the explicit entry point, which runs the native
  /// implementation directly. The plain entry point would dispatch virtually to the director and
  /// back into the override, recursing without end. queryX, getAttr, getInstanceType, putAttr,
  /// testAttr and unsetAttr make the same choice.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularityTolerance_isASwigExplicitDomainmodel_AngularityTolerance(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularityTolerance_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Example: on a plain instance, SwigDerivedClassHasMethod finds queryX declared in this class
    // and returns false, so the plain native entry point is used.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularityTolerance_queryXSwigExplicitDomainmodel_AngularityTolerance(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularityTolerance_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Static. It acts on the given OdDAI_Entity rather than on an instance and touches no wrapper
  /// state; errors surface through the pending-exception check.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularityTolerance_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native factory for a new instance, passing the model's pointer, and wraps the result
  /// through Helpers.GetRXObject. Unlike the parameterless constructor, this method does not itself
  /// run SwigDirectorConnect.
  /// </summary>
  public static Domainmodel_AngularityTolerance createObject(OdDAI_Model model) {
    Domainmodel_AngularityTolerance ret = Helpers.GetRXObject<Domainmodel_AngularityTolerance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularityTolerance_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the object's pointer to the native cast and wraps whatever pointer comes back, in the
  /// same way as createObject.
  /// </summary>
  public static Domainmodel_AngularityTolerance cast(OdRxObject pObj) {
    Domainmodel_AngularityTolerance ret = Helpers.GetRXObject<Domainmodel_AngularityTolerance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularityTolerance_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a fresh OdDAIObjectId wrapper around the pointer returned on each call; no value is
  /// cached on the managed side.
  /// </summary>
  public OdDAIObjectId getDatumSystem() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularityTolerance_getDatumSystem(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the id's handle straight to native code. Nothing is stored in this wrapper, so a later
  /// getDatumSystem reads the value back from the native object.
  /// </summary>
  public void setDatumSystem(OdDAIObjectId DatumSystem) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularityTolerance_setDatumSystem(swigCPtr, OdDAIObjectId.getCPtr(DatumSystem));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
 

  /// <summary>
  /// Wraps the native value for the named attribute in a new OdRxValue. It uses the explicit entry
  /// point only when a subclass declares getAttr(string), which is the overload described by
  /// swigMethodTypes17.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularityTolerance_getAttrSwigExplicitDomainmodel_AngularityTolerance(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularityTolerance_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same explicit-or-plain choice, keyed on a parameterless getInstanceType declared in a
  /// subclass.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularityTolerance_getInstanceTypeSwigExplicitDomainmodel_AngularityTolerance(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularityTolerance_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native bool unchanged. Only a subclass's putAttr(string, OdRxValue), described by
  /// swigMethodTypes22, steers this choice; the OdDAI_ExplicitAttribute overload is checked
  /// separately, with swigMethodTypes23.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularityTolerance_putAttrSwigExplicitDomainmodel_AngularityTolerance(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularityTolerance_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Keyed on testAttr(string), described by swigMethodTypes18; the OdDAI_Attribute overload in
  /// slot 19 has no effect here.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularityTolerance_testAttrSwigExplicitDomainmodel_AngularityTolerance(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularityTolerance_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// There is no result, so the explicit-or-plain choice is an if/else statement instead of a
  /// conditional expression. The pending-exception check follows either branch.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularityTolerance_unsetAttrSwigExplicitDomainmodel_AngularityTolerance(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularityTolerance_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer instead of a wrapper, so it can be called for a native object that has no
  /// managed wrapper yet.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularityTolerance_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
 

  /// <summary>
  /// The wrapper comes from Helpers.GetRXObject, not from this class's public constructor, so this
  /// path does not run SwigDirectorConnect itself.
  /// </summary>
  public static Domainmodel_AngularityTolerance createObject() {
    Domainmodel_AngularityTolerance ret = Helpers.GetRXObject<Domainmodel_AngularityTolerance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularityTolerance_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates the native object with ownership. It then rethrows any pending native error before
  /// anything is attached, connects the director delegates, registers this instance with
  /// DelegateHolder and calls GetCurrentTransaction on the MemoryManager, in that order.
  /// </summary>
  public Domainmodel_AngularityTolerance() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_AngularityTolerance(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // At this point swigCPtr has been set by the chained constructor. GetType() already reports
    // the most-derived type even while a subclass constructor is still pending, so subclass
    // overrides are found here.
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager mgr = MemoryManager.GetMemoryManager();
    mgr.GetCurrentTransaction();
  }

  /// <summary>
  /// For each of the 29 overridable members, builds a delegate only when the subclass declares its
  /// own version, then passes all 29 slots, null or not, to director_connect. Example: a subclass
  /// that overrides only getAttr(string) gets swigDelegate17 set and the other 28 fields left null,
  /// so only getAttr calls come back into managed code.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_AngularityTolerance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_AngularityTolerance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_AngularityTolerance_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_AngularityTolerance_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_AngularityTolerance_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_AngularityTolerance_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_AngularityTolerance_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_AngularityTolerance_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_AngularityTolerance_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_AngularityTolerance_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_AngularityTolerance_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_AngularityTolerance_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each have two overloads, told apart by their
    // parameter-type arrays. A subclass can override one overload and leave the other unconnected.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_AngularityTolerance_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_AngularityTolerance_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_AngularityTolerance_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_AngularityTolerance_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_AngularityTolerance_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_AngularityTolerance_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_AngularityTolerance_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_AngularityTolerance_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_AngularityTolerance_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_AngularityTolerance_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_AngularityTolerance_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_AngularityTolerance_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_AngularityTolerance_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_AngularityTolerance_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_AngularityTolerance_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_AngularityTolerance_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_AngularityTolerance_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The arguments must follow the native director_connect signature slot by slot. Swapping two
    // of them would connect a native virtual to the wrong managed method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularityTolerance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the instance method on the runtime type that has exactly the given parameter types,
  /// public or not, and reports whether its declaring type is a strict subclass of this class.
  /// Example: on a plain instance, isA is declared here and IsSubclassOf returns false for the same
  /// type. On a subclass that overrides isA, DeclaringType is the subclass and the result is true.
  /// Members a subclass inherits without redeclaring also give false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_AngularityTolerance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this only when a subclass overrides queryX. It wraps the native argument,
  /// calls the virtual queryX, which lands in the override, and returns the raw pointer of the
  /// result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Catches every managed exception and passes it to DOMAINMODEL_Globals, so the error is reported
  /// to the native caller. C# takes the first catch clause that matches, so the more specific types
  /// are listed before OdError and Exception.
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
      // An exception outside these types loses its type here; native code receives only its
      // ToString text, which holds the type name, message and stack trace.
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// The enum result is cast to int because the delegate hands a plain integer to native code.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)(this)).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)(this)).isPersistent();
  }

  /// <summary>
  /// The body is an immediately invoked Func&lt;IntPtr&gt;. After reporting an exception, each
  /// catch clause still rethrows, because every path of a lambda that returns a value must either
  /// return or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return (( Func<IntPtr>)(() => {
      try
      {
        HandleRef ret = OdDbStub.getCPtr((( OdGiDrawable )this).id());
        return ret.Handle;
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
      }))
      (
      );
  }

  /// <summary>
  /// Wraps the native cache pointer before calling setGsNode on this drawable. Errors are reported
  /// to native code in the same way as in SwigDirectorMethodcopyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)(this)).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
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
  /// Converts the managed result back into a raw pointer for the native caller.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)(this)).gsNode()).Handle;
  }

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
  /// Wraps the viewport-draw pointer and returns the override's uint flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)(this)).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)(this)).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw pointer of the model reported by the override.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)(this)).owningModel()).Handle;
  }

  /// <summary>
  /// The string overload keeps the entity name as a string; the overload that follows wraps an
  /// entity pointer before calling the override.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)(this)).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)(this)).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)(this)).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)(this)).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)(this)).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same return-or-rethrow lambda shape as SwigDirectorMethodid, with the attribute name
  /// captured from the parameter.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return (( Func<IntPtr>)(() => {
      try
      {
        HandleRef ret = OdRxValue.getCPtr((( OdDAI_OdDAIObjectSDAI )this).getAttr(attrName));
        return ret.Handle;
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
      }))
      (
      );
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)(this)).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Wraps the native attribute pointer as an OdDAI_Attribute before calling testAttr. This
  /// callback and putAttr__SWIG_1 are the only ones here that pass true as GetRXObject's second
  /// flag.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)(this)).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// setInverseCounterParts and resetInverseCounterParts have no result, so they report errors to
  /// native code without rethrowing.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      ((OdDAI_ApplicationInstance)(this)).setInverseCounterParts();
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

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      ((OdDAI_ApplicationInstance)(this)).resetInverseCounterParts();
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
  /// Wraps the native value in a new OdRxValue and returns the override's bool to native code.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return ((OdDAI_ApplicationInstance)(this)).putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return ((OdDAI_ApplicationInstance)(this)).putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      ((OdDAI_ApplicationInstance)(this)).unsetAttr(explicitAttrName);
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
  /// The comparison result is cast to int for the native caller.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)this.comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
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
  /// Returns the override's bool as it is.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return this.copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same return-or-rethrow shape, returning the raw pointer of the key collection the override
  /// produces.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return (( Func<IntPtr>)(() => {
      try
      {
        HandleRef ret = OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
        return ret.Handle;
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
      }))
      (
      );
  }

  /// <summary>
  /// Parameter-type lists used by SwigDerivedClassHasMethod. Array N describes the member behind
  /// delegate N, and an empty array selects the parameterless overload. They are static, so they
  /// are built once and shared by all instances.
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
    /// Callback signatures, one per director slot. Objects travel as IntPtr, names as string and
    /// results as int, uint or bool. Each SwigDirectorMethod matches its numbered delegate exactly.
    /// The number in each name, not the order of declaration, links the delegate type, the field
    /// and the type array.
    /// </summary>
    public delegate IntPtr SwigDelegateDomainmodel_AngularityTolerance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_AngularityTolerance_1();
  public delegate uint SwigDelegateDomainmodel_AngularityTolerance_10();
  public delegate IntPtr SwigDelegateDomainmodel_AngularityTolerance_11();
  public delegate bool SwigDelegateDomainmodel_AngularityTolerance_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_AngularityTolerance_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_AngularityTolerance_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_AngularityTolerance_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_AngularityTolerance_16();
  public delegate IntPtr SwigDelegateDomainmodel_AngularityTolerance_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_AngularityTolerance_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_AngularityTolerance_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_AngularityTolerance_2(IntPtr pSource);
  public delegate void SwigDelegateDomainmodel_AngularityTolerance_20();
  public delegate void SwigDelegateDomainmodel_AngularityTolerance_21();
  public delegate bool SwigDelegateDomainmodel_AngularityTolerance_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_AngularityTolerance_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_AngularityTolerance_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_AngularityTolerance_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_AngularityTolerance_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_AngularityTolerance_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_AngularityTolerance_28();
  public delegate int SwigDelegateDomainmodel_AngularityTolerance_3();
  public delegate bool SwigDelegateDomainmodel_AngularityTolerance_4();
  public delegate IntPtr SwigDelegateDomainmodel_AngularityTolerance_5();
  public delegate void SwigDelegateDomainmodel_AngularityTolerance_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_AngularityTolerance_7();
  public delegate void SwigDelegateDomainmodel_AngularityTolerance_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_AngularityTolerance_9(IntPtr vd);

}

}
