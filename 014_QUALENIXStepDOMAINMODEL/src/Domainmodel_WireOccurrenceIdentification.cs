/*
 * Wraps a native domain-model entity so managed code can create, cast, query and edit it, and lets
 * managed subclasses override its virtual methods so that native code reaches those overrides.
 * Most wrapper methods pass the stored native handle to a matching entry in
 * DOMAINMODEL_GlobalsPINVOKE, then rethrow any exception the native side left pending during that
 * call. Overriding works in both directions. At construction, SwigDirectorConnect uses reflection
 * to find which virtuals a subclass overrides and registers a delegate for each, so native code
 * calls back into the SwigDirectorMethod handlers. The public overrides, in turn, switch to an
 * explicit native entry point when such an override exists. The single handle is shared by all
 * members and is released at most once, by Dispose, when this wrapper owns the native memory.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

public class Domainmodel_WireOccurrenceIdentification : Domainmodel_OccurrenceTransportFeature {
  /// <summary>
  /// Native pointer to this object as its own class, kept alongside the base class's handle;
  /// Dispose sets it to IntPtr.Zero, which the other members treat as "already released".
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates handed to native code by SwigDirectorConnect. Holding them in instance
  /// fields keeps them reachable for as long as this wrapper lives; a delegate kept only in a local
  /// could be collected while native code still held its function pointer. Each number matches the
  /// swigMethodTypes array and delegate type with the same index.
  /// </summary>
  private SwigDelegateDomainmodel_WireOccurrenceIdentification_0 swigDelegate0;
  private SwigDelegateDomainmodel_WireOccurrenceIdentification_1 swigDelegate1;
  private SwigDelegateDomainmodel_WireOccurrenceIdentification_2 swigDelegate2;
  private SwigDelegateDomainmodel_WireOccurrenceIdentification_3 swigDelegate3;
  private SwigDelegateDomainmodel_WireOccurrenceIdentification_4 swigDelegate4;
  private SwigDelegateDomainmodel_WireOccurrenceIdentification_5 swigDelegate5;
  private SwigDelegateDomainmodel_WireOccurrenceIdentification_6 swigDelegate6;
  private SwigDelegateDomainmodel_WireOccurrenceIdentification_7 swigDelegate7;
  private SwigDelegateDomainmodel_WireOccurrenceIdentification_8 swigDelegate8;
  private SwigDelegateDomainmodel_WireOccurrenceIdentification_9 swigDelegate9;
  private SwigDelegateDomainmodel_WireOccurrenceIdentification_10 swigDelegate10;
  private SwigDelegateDomainmodel_WireOccurrenceIdentification_11 swigDelegate11;
  private SwigDelegateDomainmodel_WireOccurrenceIdentification_12 swigDelegate12;
  private SwigDelegateDomainmodel_WireOccurrenceIdentification_13 swigDelegate13;
  private SwigDelegateDomainmodel_WireOccurrenceIdentification_14 swigDelegate14;
  private SwigDelegateDomainmodel_WireOccurrenceIdentification_15 swigDelegate15;
  private SwigDelegateDomainmodel_WireOccurrenceIdentification_16 swigDelegate16;
  private SwigDelegateDomainmodel_WireOccurrenceIdentification_17 swigDelegate17;
  private SwigDelegateDomainmodel_WireOccurrenceIdentification_18 swigDelegate18;
  private SwigDelegateDomainmodel_WireOccurrenceIdentification_19 swigDelegate19;
  private SwigDelegateDomainmodel_WireOccurrenceIdentification_20 swigDelegate20;
  private SwigDelegateDomainmodel_WireOccurrenceIdentification_21 swigDelegate21;
  private SwigDelegateDomainmodel_WireOccurrenceIdentification_22 swigDelegate22;
  private SwigDelegateDomainmodel_WireOccurrenceIdentification_23 swigDelegate23;
  private SwigDelegateDomainmodel_WireOccurrenceIdentification_24 swigDelegate24;
  private SwigDelegateDomainmodel_WireOccurrenceIdentification_25 swigDelegate25;
  private SwigDelegateDomainmodel_WireOccurrenceIdentification_26 swigDelegate26;
  private SwigDelegateDomainmodel_WireOccurrenceIdentification_27 swigDelegate27;
  private SwigDelegateDomainmodel_WireOccurrenceIdentification_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base class receives the pointer converted to the base
  /// type, which under C++ multiple inheritance may differ from cPtr, while this class keeps cPtr
  /// itself. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_WireOccurrenceIdentification(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireOccurrenceIdentification_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls the handle for obj; a null obj becomes a zero handle, so the native side
  /// receives a null pointer instead of a NullReferenceException being raised here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_WireOccurrenceIdentification obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Serialized by locking this object, so two threads disposing at once cannot both delete the
  /// native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete call, so a repeated Dispose never
        // deletes the same native object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_WireOccurrenceIdentification(swigCPtr);
        }
        // The handle is zeroed even when this wrapper did not own the memory, so later calls treat
        // the object as released.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      // base.Dispose runs on every call, including repeated ones, so the base class releases its
      // own handle under the same lock.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static class descriptor from the native side; "new" hides the base class's desc, so calling it
  /// through this type yields this class's descriptor and not the parent's.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireOccurrenceIdentification_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the explicit entry point runs this class's native
  /// implementation directly. Without that, a subclass override calling base.isA() would dispatch
  /// back through the director into itself. Otherwise the ordinary virtual native call is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireOccurrenceIdentification_isASwigExplicitDomainmodel_WireOccurrenceIdentification(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireOccurrenceIdentification_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same explicit-versus-virtual choice as isA, keyed on whether a subclass overrides
  /// queryX(OdRxClass). protocolClass may be null; getCPtr then passes a zero handle.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireOccurrenceIdentification_queryXSwigExplicitDomainmodel_WireOccurrenceIdentification(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireOccurrenceIdentification_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static hook that passes an entity definition to the native initEntity of this class; no
  /// instance or handle is involved.
  /// </summary>
  public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireOccurrenceIdentification_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside the given model. Unlike desc, isA and queryX, this passes
  /// true as the first GetRXObject flag; the same is true of cast and the parameterless
  /// createObject.
  /// </summary>
  public static Domainmodel_WireOccurrenceIdentification createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_WireOccurrenceIdentification ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_WireOccurrenceIdentification>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireOccurrenceIdentification_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a generic runtime object to this type through the native cast function; a null pObj
  /// is passed as a zero handle.
  /// </summary>
  new public static Domainmodel_WireOccurrenceIdentification cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_WireOccurrenceIdentification ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_WireOccurrenceIdentification>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireOccurrenceIdentification_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the Code attribute as an object id. The id is wrapped with ownership false, so disposing
  /// the returned OdDAIObjectId never deletes the native id it refers to.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getCode() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireOccurrenceIdentification_getCode(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the given id as the Code attribute; the id is passed by handle, and a null Code becomes
  /// a zero handle.
  /// </summary>
  public void setCode(QUALENIX.Sdai.sdai.OdDAIObjectId Code) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireOccurrenceIdentification_setCode(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Code));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads any attribute by name as an OdRxValue wrapped without ownership. It picks the explicit
  /// native entry point when a subclass overrides getAttr(string), which is the signature listed in
  /// swigMethodTypes17.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireOccurrenceIdentification_getAttrSwigExplicitDomainmodel_WireOccurrenceIdentification(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireOccurrenceIdentification_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition of this instance, choosing the native entry point by whether
  /// getInstanceType() is overridden in a subclass.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireOccurrenceIdentification_getInstanceTypeSwigExplicitDomainmodel_WireOccurrenceIdentification(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireOccurrenceIdentification_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes val to the named explicit attribute and returns the native success flag. The override
  /// check uses swigMethodTypes22, the (string, OdRxValue) overload; the OdDAI_ExplicitAttribute
  /// overload is tracked separately at index 23.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireOccurrenceIdentification_putAttrSwigExplicitDomainmodel_WireOccurrenceIdentification(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireOccurrenceIdentification_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the native answer for the named attribute. Only the string overload (index 18) is
  /// checked here; the OdDAI_Attribute overload has its own delegate, index 19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireOccurrenceIdentification_testAttrSwigExplicitDomainmodel_WireOccurrenceIdentification(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireOccurrenceIdentification_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears the named attribute. The explicit/virtual choice is written as an if/else because the
  /// call returns nothing.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireOccurrenceIdentification_unsetAttrSwigExplicitDomainmodel_WireOccurrenceIdentification(swigCPtr, explicitAttrName);
    else
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireOccurrenceIdentification_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native side for the class name of an arbitrary native pointer; it is static and does
  /// not use this wrapper's handle.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireOccurrenceIdentification_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless factory, distinct from createObject(model); "new" hides the base class's static
  /// createObject().
  /// </summary>
  public new static Domainmodel_WireOccurrenceIdentification createObject() {
    Domainmodel_WireOccurrenceIdentification ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_WireOccurrenceIdentification>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireOccurrenceIdentification_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Managed construction path. It allocates a native object owned by this wrapper, then connects
  /// the director, then hands the wrapper to DelegateHolder. The pending-exception check comes
  /// first, so a failed allocation throws before any callbacks are registered.
  /// </summary>
  public Domainmodel_WireOccurrenceIdentification() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_WireOccurrenceIdentification(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the handle exists, since it passes swigCPtr to native code together with the
    // delegates.
    SwigDirectorConnect();
    // Called only after SwigDirectorConnect has filled the delegate fields, so this receives a
    // wrapper whose callbacks are already set.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// For each of the 29 director slots, a delegate is created only if a subclass overrides that
  /// exact method. Unassigned slots stay null and are passed to native code as null. For an
  /// instance of exactly this class every check is false, so all 29 arguments are null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_WireOccurrenceIdentification_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_WireOccurrenceIdentification_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_WireOccurrenceIdentification_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_WireOccurrenceIdentification_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_WireOccurrenceIdentification_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_WireOccurrenceIdentification_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_WireOccurrenceIdentification_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_WireOccurrenceIdentification_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_WireOccurrenceIdentification_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_WireOccurrenceIdentification_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_WireOccurrenceIdentification_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_WireOccurrenceIdentification_11(SwigDirectorMethodowningModel);
    // isInstanceOf and isKindOf each have two overloads, told apart by the parameter types in
    // swigMethodTypes12 (string) and 13 (OdDAI_Entity), and likewise 14 and 15.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_WireOccurrenceIdentification_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_WireOccurrenceIdentification_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_WireOccurrenceIdentification_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_WireOccurrenceIdentification_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_WireOccurrenceIdentification_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_WireOccurrenceIdentification_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_WireOccurrenceIdentification_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_WireOccurrenceIdentification_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_WireOccurrenceIdentification_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_WireOccurrenceIdentification_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_WireOccurrenceIdentification_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_WireOccurrenceIdentification_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_WireOccurrenceIdentification_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_WireOccurrenceIdentification_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_WireOccurrenceIdentification_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_WireOccurrenceIdentification_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_WireOccurrenceIdentification_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Argument order is fixed: slot n must be swigDelegateN, matching the native director's
    // expected callback order.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireOccurrenceIdentification_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Returns true only when the named method, with exactly the given parameter types, is declared
  /// by a class strictly derived from this one.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // The lookup runs on the runtime type and includes public and non-public instance members, so
    // overrides with either visibility are found.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the class itself. A method declared here or in an ancestor gives
    // false; one overridden in MyWire : Domainmodel_WireOccurrenceIdentification gives true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_WireOccurrenceIdentification));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Director callback. It wraps the native argument without taking ownership, calls the virtual
  /// queryX so a subclass override runs, and returns that result's raw handle, or zero when the
  /// result is null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of whatever descriptor the overriding isA yields.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callback. A managed exception must not escape into native code, so each one is handed to
  /// the native side instead.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      // OdError-family exceptions are forwarded as objects; the final catch passes any other
      // exception only as its text.
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards to the base class implementation, not to a subclass override, and converts the enum
  /// result to int for the native signature.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)base.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return base.isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks wrap the try in a Func&lt;IntPtr&gt; so the catches can follow the
  /// same pattern as the void ones.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new System.Func<IntPtr>(() => { try {
    HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(base.id());
    return ret.Handle;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    // A Func<IntPtr> lambda must return or throw on every path; this rethrow meets that rule after
    // the native side has been notified.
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
  }}) .Invoke();
  }

  /// <summary>
  /// Forwards the graphics cache to the base class setGsNode, wrapped without ownership, and
  /// forwards any exception to native code as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      base.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the base class's cache, or zero when getCPtr receives null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(base.gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport draw context without ownership and runs the base class drawing, converting
  /// exceptions as the other void callbacks do.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      base.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the base class's flags for the given viewport; unlike subViewportDraw, no exception
  /// conversion is applied.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return base.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return base.subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the model that owns this instance, as reported by the base class.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(base.owningModel()).Handle;
  }

  /// <summary>
  /// The name-based and definition-based checks both go to the base class; the definition is
  /// wrapped without ownership.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return base.isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return base.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return base.isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return base.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the base class's entity definition, bypassing the public override in
  /// this class.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(base.getInstanceType()).Handle;
  }

  /// <summary>
  /// Calls the virtual getAttr so a subclass override supplies the value, then returns its raw
  /// handle; failures are forwarded and rethrown as in id.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new System.Func<IntPtr>(() => { try {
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
  }}) .Invoke();
  }

  /// <summary>
  /// Delegates 18 and 19 both reach base.testAttr. The attribute overload wraps its argument with
  /// true as the first GetRXObject flag, unlike most callbacks here.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return base.testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return base.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Runs the virtual setInverseCounterParts, or a subclass override of it, and forwards any
  /// exception to native code.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirror of the set callback, with the same exception forwarding.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the incoming native value without ownership, so native code keeps control of its
  /// lifetime, and calls the virtual putAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// The explicit-attribute overload. The attribute is wrapped with true as the first flag and the
  /// value without ownership.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Calls the virtual unsetAttr and forwards failures as in the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Compares against another instance, wrapped without ownership, and converts the result to int
  /// for native code.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Copies from another instance through the virtual copyFromLateImpl, forwarding exceptions to
  /// native code.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the success flag of copyFromEarlyImpl; no exception conversion is applied here.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the key collection from the virtual getDynamicAttributesKeyData,
  /// rethrowing after notifying native code as in id.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new System.Func<IntPtr>(() => { try {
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
  }}) .Invoke();
  }

  /// <summary>
  /// Parameter type lists used by SwigDerivedClassHasMethod to pick the exact overload; index n
  /// belongs to director slot n. They are static initializers, so they are ready before any
  /// constructor calls SwigDirectorConnect.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes10 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes11 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static System.Type[] swigMethodTypes16 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static System.Type[] swigMethodTypes20 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes21 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes28 = new System.Type[] {  };
  /// <summary>
  /// Callback signatures in native-facing types, with pointers as IntPtr and enums as int or uint;
  /// slot n here matches swigDelegateN and SwigDirectorConnect's argument order.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_WireOccurrenceIdentification_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_WireOccurrenceIdentification_1();
  public delegate void SwigDelegateDomainmodel_WireOccurrenceIdentification_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_WireOccurrenceIdentification_3();
  public delegate bool SwigDelegateDomainmodel_WireOccurrenceIdentification_4();
  public delegate IntPtr SwigDelegateDomainmodel_WireOccurrenceIdentification_5();
  public delegate void SwigDelegateDomainmodel_WireOccurrenceIdentification_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_WireOccurrenceIdentification_7();
  public delegate void SwigDelegateDomainmodel_WireOccurrenceIdentification_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_WireOccurrenceIdentification_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_WireOccurrenceIdentification_10();
  public delegate IntPtr SwigDelegateDomainmodel_WireOccurrenceIdentification_11();
  public delegate bool SwigDelegateDomainmodel_WireOccurrenceIdentification_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_WireOccurrenceIdentification_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_WireOccurrenceIdentification_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_WireOccurrenceIdentification_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_WireOccurrenceIdentification_16();
  public delegate IntPtr SwigDelegateDomainmodel_WireOccurrenceIdentification_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_WireOccurrenceIdentification_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_WireOccurrenceIdentification_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_WireOccurrenceIdentification_20();
  public delegate void SwigDelegateDomainmodel_WireOccurrenceIdentification_21();
  public delegate bool SwigDelegateDomainmodel_WireOccurrenceIdentification_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_WireOccurrenceIdentification_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_WireOccurrenceIdentification_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_WireOccurrenceIdentification_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_WireOccurrenceIdentification_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_WireOccurrenceIdentification_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_WireOccurrenceIdentification_28();

}

}
