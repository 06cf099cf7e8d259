/*
 * Wraps a native state-relationship object so managed code can create it, read and set its
 * relating and related object ids, and ask for its class and entity type. Each call is forwarded
 * through DOMAINMODEL_GlobalsPINVOKE, and any native error left pending is rethrown as a managed
 * exception right after the call. The native pointer lives in swigCPtr. Dispose deletes the native
 * object only when this wrapper owns it, then clears the pointer. An object built with the
 * parameterless constructor also registers callback delegates with the native side, so native
 * virtual calls reach overrides declared in managed subclasses. SwigDerivedClassHasMethod finds
 * those overrides by reflection, and isA, queryX and getInstanceType use the same test to choose
 * between the explicit native implementation and the ordinary native virtual call.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;
using System.Runtime;
using System.Reflection;
using QUALENIX.Sdai;
using QUALENIX.Kernel.TD_RootIntegrated;


/// <summary>
/// Managed wrapper for one native relationship instance. It adds its own pointer, the director
/// callbacks and relating/related accessors on top of Domainmodel_StateRelationship.
/// </summary>
public class Domainmodel_StatePredictedToObserved : Domainmodel_StateRelationship {
  /// <summary>
  /// Pointer to the native object as this class sees it. The base class receives the upcast pointer
  /// instead, so every call declared here must use swigCPtr and not a base-class handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One field per overridable native virtual, numbered to match swigMethodTypesN and the argument
  /// position in the director_connect call. A field stays null unless a subclass overrides that
  /// method. Holding the delegates in fields keeps them referenced by this object for as long as
  /// the object lives.
  /// </summary>
  SwigDelegateDomainmodel_StatePredictedToObserved_0 swigDelegate0;
  SwigDelegateDomainmodel_StatePredictedToObserved_1 swigDelegate1;
  SwigDelegateDomainmodel_StatePredictedToObserved_2 swigDelegate2;
  SwigDelegateDomainmodel_StatePredictedToObserved_3 swigDelegate3;
  SwigDelegateDomainmodel_StatePredictedToObserved_4 swigDelegate4;
  SwigDelegateDomainmodel_StatePredictedToObserved_5 swigDelegate5;
  SwigDelegateDomainmodel_StatePredictedToObserved_6 swigDelegate6;
  SwigDelegateDomainmodel_StatePredictedToObserved_7 swigDelegate7;
  SwigDelegateDomainmodel_StatePredictedToObserved_8 swigDelegate8;
  SwigDelegateDomainmodel_StatePredictedToObserved_9 swigDelegate9;
  SwigDelegateDomainmodel_StatePredictedToObserved_10 swigDelegate10;
  SwigDelegateDomainmodel_StatePredictedToObserved_11 swigDelegate11;
  SwigDelegateDomainmodel_StatePredictedToObserved_12 swigDelegate12;
  SwigDelegateDomainmodel_StatePredictedToObserved_13 swigDelegate13;
  SwigDelegateDomainmodel_StatePredictedToObserved_14 swigDelegate14;
  SwigDelegateDomainmodel_StatePredictedToObserved_15 swigDelegate15;
  SwigDelegateDomainmodel_StatePredictedToObserved_16 swigDelegate16;
  SwigDelegateDomainmodel_StatePredictedToObserved_17 swigDelegate17;
  SwigDelegateDomainmodel_StatePredictedToObserved_18 swigDelegate18;
  SwigDelegateDomainmodel_StatePredictedToObserved_19 swigDelegate19;
  SwigDelegateDomainmodel_StatePredictedToObserved_20 swigDelegate20;
  SwigDelegateDomainmodel_StatePredictedToObserved_21 swigDelegate21;
  SwigDelegateDomainmodel_StatePredictedToObserved_22 swigDelegate22;
  SwigDelegateDomainmodel_StatePredictedToObserved_23 swigDelegate23;
  SwigDelegateDomainmodel_StatePredictedToObserved_24 swigDelegate24;
  SwigDelegateDomainmodel_StatePredictedToObserved_25 swigDelegate25;
  SwigDelegateDomainmodel_StatePredictedToObserved_26 swigDelegate26;
  SwigDelegateDomainmodel_StatePredictedToObserved_27 swigDelegate27;
  SwigDelegateDomainmodel_StatePredictedToObserved_28 swigDelegate28;

  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_StatePredictedToObserved(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StatePredictedToObserved_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_StatePredictedToObserved obj) {
    // A null wrapper maps to a zero handle, so the native function receives a null pointer instead
    // of the call throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this object so that two disposing threads cannot both delete the native
  /// object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object was already disposed or never had a native object. The
      // native delete is then skipped, but base.Dispose still runs.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete. A repeated Dispose therefore cannot
          // delete the same native object twice, even if the delete call throws.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_StatePredictedToObserved(swigCPtr);
        }
        // Zeroing the handle makes later calls on this wrapper pass a null pointer, and it makes a
        // second Dispose skip this block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every Dispose, inside the lock, so the base class releases its own upcast handle
      // as well.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor shared by all instances; it needs no instance pointer.
  /// </summary>
  public static OdRxClass desc() {
    // The pending-exception check follows every native call in this class. Errors raised on the
    // native side are stored, not thrown, so the check turns them into a managed exception before
    // ret is used.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StatePredictedToObserved_desc(),false,true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class of this instance.
  /// </summary>
  public override OdRxClass isA() {
    // If a managed subclass overrides isA and calls this base version, the explicit native
    // function runs the native implementation directly. The ordinary virtual call would dispatch
    // back into the override through the director and recurse without end. A plain instance with
    // no override takes the virtual path.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StatePredictedToObserved_isASwigExplicitDomainmodel_StatePredictedToObserved(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StatePredictedToObserved_isA(swigCPtr),false,true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native object for the protocol extension registered for protocolClass. A null
  /// protocolClass is sent as a zero pointer.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Uses the same override test as isA, with the overload found by swigMethodTypes0, to avoid
    // re-entering a managed override.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StatePredictedToObserved_queryXSwigExplicitDomainmodel_StatePredictedToObserved(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StatePredictedToObserved_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)),false,true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static hook that hands a schema entity definition to the native side; it does not touch any
  /// instance.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StatePredictedToObserved_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside the given model and wraps it. GetRXObject receives true
  /// as its second argument here, while desc, isA and queryX pass false.
  /// </summary>
  public static Domainmodel_StatePredictedToObserved createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_StatePredictedToObserved ret = Helpers.GetRXObject<Domainmodel_StatePredictedToObserved>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StatePredictedToObserved_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)),true,true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general object into this type through the native cast. The result handling depends
  /// on what the native cast returns for an object of another type.
  /// </summary>
  public static Domainmodel_StatePredictedToObserved cast(OdRxObject pObj) {
    Domainmodel_StatePredictedToObserved ret = Helpers.GetRXObject<Domainmodel_StatePredictedToObserved>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StatePredictedToObserved_cast(OdRxObject.getCPtr(pObj)),true,true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the id of the relating side of the relationship as a new OdDAIObjectId wrapper built
  /// with false as its flag.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getRelating() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StatePredictedToObserved_getRelating(swigCPtr), false);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the relating object id. A null argument is sent as a zero pointer through getCPtr.
  /// </summary>
  public void setRelating(QUALENIX.Sdai.sdai.OdDAIObjectId Relating) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StatePredictedToObserved_setRelating(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Relating));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the id of the related side, built the same way as getRelating.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getRelated() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StatePredictedToObserved_getRelated(swigCPtr), false);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the related object id. The relating and related sides are independent calls, so setting
  /// one leaves the other unchanged.
  /// </summary>
  public void setRelated(QUALENIX.Sdai.sdai.OdDAIObjectId Related) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StatePredictedToObserved_setRelated(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Related));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native object that this wrapper owns (cMemoryOwn is true) and then wires up the
  /// director callbacks. This is the constructor a managed subclass reaches, which is why only this
  /// path connects delegates.
  /// </summary>
  public Domainmodel_StatePredictedToObserved() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_StatePredictedToObserved(), true) {
    // The pending check comes before the director connect so that a failed native construction is
    // reported before any callback is registered against the pointer.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // Must run after swigCPtr is set by the chained constructor, because it passes that pointer
      // to director_connect.
      SwigDirectorConnect();
      // Runs after SwigDirectorConnect, so the delegate fields are already filled when this object
      // is passed on.
      DelegateHolder.OnHoldSwigDirectorDelegates(this);
        MemoryManager mmg = MemoryManager.GetMemoryManager();
        mmg.GetCurrentTransaction();
  }

  /// <summary>
  /// Returns the entity definition that describes this instance's type.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    // Same override test as isA: an override calling base reaches the explicit native
    // implementation, and other callers take the virtual call.
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StatePredictedToObserved_getInstanceTypeSwigExplicitDomainmodel_StatePredictedToObserved(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StatePredictedToObserved_getInstanceType(swigCPtr),false,true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up the class name of an arbitrary native pointer. It is static and protected, so it
  /// works on pointers that have no wrapper yet.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StatePredictedToObserved_getRealClassName(ptr);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload of createObject. It creates the native instance outside any model
  /// argument and wraps it the same way as the model overload.
  /// </summary>
  public static Domainmodel_StatePredictedToObserved createObject() {
    Domainmodel_StatePredictedToObserved ret = Helpers.GetRXObject<Domainmodel_StatePredictedToObserved>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StatePredictedToObserved_createObject__SWIG_1(),true,true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Registers with the native object only the callbacks that a subclass actually overrides. Each
  /// check pairs a method name with its exact parameter-type array, so overloads such as the two
  /// isInstanceOf methods are tested separately.
  /// </summary>
  private void SwigDirectorConnect() {
    // For a plain instance of this class no check succeeds. Every delegate then stays null and
    // director_connect receives nulls in all 29 positions.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_StatePredictedToObserved_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_StatePredictedToObserved_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_StatePredictedToObserved_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_StatePredictedToObserved_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_StatePredictedToObserved_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_StatePredictedToObserved_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_StatePredictedToObserved_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_StatePredictedToObserved_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_StatePredictedToObserved_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_StatePredictedToObserved_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_StatePredictedToObserved_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_StatePredictedToObserved_11(SwigDirectorMethodowningModel);
    // isInstanceOf appears twice, with the string overload at index 12 and the entity-definition
    // overload at index 13. The same split applies to isKindOf, testAttr and putAttr.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_StatePredictedToObserved_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_StatePredictedToObserved_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_StatePredictedToObserved_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_StatePredictedToObserved_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_StatePredictedToObserved_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_StatePredictedToObserved_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_StatePredictedToObserved_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_StatePredictedToObserved_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_StatePredictedToObserved_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_StatePredictedToObserved_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_StatePredictedToObserved_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_StatePredictedToObserved_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_StatePredictedToObserved_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_StatePredictedToObserved_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_StatePredictedToObserved_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_StatePredictedToObserved_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_StatePredictedToObserved_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Argument order must match the delegate numbering 0 to 28, because the native side identifies
    // each callback by its position.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StatePredictedToObserved_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Answers whether methodName with exactly these parameter types is declared in a class derived
  /// from this one. GetMethod searches public and non-public instance members.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) { 
    // Example: for class Sub deriving from this class and overriding isA, GetMethod returns
    // Sub.isA, whose DeclaringType is Sub, and Sub.IsSubclassOf(this class) is true. For a plain
    // instance, isA is declared here, and IsSubclassOf returns false for the class itself.
    return this.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(Domainmodel_StatePredictedToObserved));
  }

  /// <summary>
  /// Native-to-managed entry for queryX. It wraps the incoming pointer, calls the virtual method
  /// (reaching the override) and returns the raw handle of the result. A null result comes back as
  /// a zero pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass,false,false))).Handle;
  }

  /// <summary>
  /// Returns the handle of whatever class descriptor the managed isA override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callback. Managed exceptions are caught here and handed to the native side, so none
  /// escapes into the native caller's frames.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource,false,false));
    } catch (OdEdEmptyInput e) {
      // The specific input-error types are caught before OdError and System.Exception, so each is
      // forwarded as a native OdError.
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      // Any other exception reaches the native side only as its ToString text.
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int to match the delegate's int return type.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int) ((OdGiDrawable)(this)).drawableType();
  }

  /// <summary>
  /// Calls through the OdGiDrawable view of this object, so whichever override exists is used.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)(this)).isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks follow the void pattern, but each handler also rethrows e after
  /// forwarding the error, so every path either returns or throws.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
       // The returned stub is reduced to a raw handle; a null id becomes a zero pointer.
       HandleRef ret = OdDbStub.getCPtr(((OdGiDrawable)(this)).id());
       return ret.Handle;
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Wraps the native cache pointer and passes it to the drawable's setGsNode. Errors are forwarded
  /// to the native side the same way as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)(this)).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode,false,false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the cache node the drawable currently holds.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)(this)).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and calls this object's subViewportDraw. Drawing errors are
  /// forwarded instead of escaping.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0,false,false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the flags reported by the drawable for the given viewport draw object.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)(this)).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd,false,false));
  }

  /// <summary>
  /// Returns the regeneration support flags reported by the drawable.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)(this)).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the handle of the model reported by the SDAI object view of this instance.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)(this)).owningModel()).Handle;
  }

  /// <summary>
  /// String overload: passes the entity name straight through with no conversion.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)(this)).isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload: wraps the native definition pointer before calling isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)(this)).isInstanceOf(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef,false,false));
  }

  /// <summary>
  /// String overload of isKindOf, passed straight through like isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)(this)).isKindOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload of isKindOf; wraps the pointer first.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)(this)).isKindOf(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef,false,false));
  }

  /// <summary>
  /// Callback side of getInstanceType. A subclass override reached here may itself call the base
  /// version, which then uses the explicit native path.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)(this)).getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the handle of the attribute value produced for attrName. Errors are forwarded and then
  /// rethrown so that no value is returned.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
       HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)(this)).getAttr(attrName));
       return ret.Handle;
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Name-based attribute test, passed straight through.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)(this)).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Attribute-object overload. Unlike the other wraps in this class, it passes true as the second
  /// GetRXObject argument.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)(this)).testAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute,true,false));
  }

  /// <summary>
  /// Void callback that runs the managed setInverseCounterParts and forwards any error to the
  /// native side.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Counterpart of the previous callback for resetInverseCounterParts, with identical error
  /// handling.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the native value pointer in an OdRxValue, with false as its second argument, and calls
  /// the managed putAttr. No try block surrounds it, unlike the void callbacks.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Attribute-object overload of putAttr. It wraps the attribute with true as the second
  /// GetRXObject argument, as testAttr's object overload does.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr,true,false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Void callback for unsetAttr. Errors are forwarded to the native side, not rethrown.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int to fit the delegate signature.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int) comparedToLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance,false,false));
  }

  /// <summary>
  /// Wraps the other instance and copies from it through the managed copyFromLateImpl. Errors are
  /// forwarded like the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance,false,false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the bool result of the managed copyFromEarlyImpl directly, without a try block.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance,false,false));
  }

  /// <summary>
  /// Returns the handle of the key collection produced by the managed override. Errors are
  /// forwarded and rethrown as in the other value-returning callbacks.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
       HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
       return ret.Handle;
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Callback signatures seen by the native side. Objects cross as IntPtr and names as string, and
  /// delegate N must match director method N and argument position N in director_connect.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_StatePredictedToObserved_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_StatePredictedToObserved_1();
  public delegate void SwigDelegateDomainmodel_StatePredictedToObserved_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_StatePredictedToObserved_3();
  public delegate bool SwigDelegateDomainmodel_StatePredictedToObserved_4();
  public delegate IntPtr SwigDelegateDomainmodel_StatePredictedToObserved_5();
  public delegate void SwigDelegateDomainmodel_StatePredictedToObserved_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_StatePredictedToObserved_7();
  public delegate void SwigDelegateDomainmodel_StatePredictedToObserved_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_StatePredictedToObserved_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_StatePredictedToObserved_10();
  public delegate IntPtr SwigDelegateDomainmodel_StatePredictedToObserved_11();
  public delegate bool SwigDelegateDomainmodel_StatePredictedToObserved_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_StatePredictedToObserved_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_StatePredictedToObserved_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_StatePredictedToObserved_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_StatePredictedToObserved_16();
  public delegate IntPtr SwigDelegateDomainmodel_StatePredictedToObserved_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_StatePredictedToObserved_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_StatePredictedToObserved_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_StatePredictedToObserved_20();
  public delegate void SwigDelegateDomainmodel_StatePredictedToObserved_21();
  public delegate bool SwigDelegateDomainmodel_StatePredictedToObserved_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_StatePredictedToObserved_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_StatePredictedToObserved_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_StatePredictedToObserved_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_StatePredictedToObserved_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_StatePredictedToObserved_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_StatePredictedToObserved_28();

  /// <summary>
  /// Exact parameter lists used by SwigDerivedClassHasMethod to pick one overload. An empty array
  /// matches only the parameterless form of a method.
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
  /// Arrays 22 and 23 differ only in the first parameter type, which keeps the two putAttr
  /// overloads apart.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[]{  };
}
}
