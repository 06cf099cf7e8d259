/*
 * Wraps a native styled-model-replication object for managed code. Each public method passes the
 * stored native handle to a DOMAINMODEL_GlobalsPINVOKE entry point, then rethrows any error the
 * native side left pending. The accessors read and write the replicated model and the source as
 * OdDAIObjectId values, and expose Target as a select wrapper. When an object is built with the
 * parameterless constructor, SwigDirectorConnect uses reflection to find which of 29 method
 * signatures the runtime type overrides, and hands native code one callback delegate for each
 * override, so native calls reach managed overrides. Dispose deletes the native object only while
 * this wrapper still owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds its own native handle next to the one kept by Domainmodel_RepresentationItem, because the
/// base class is given an upcast pointer rather than the pointer passed in.
/// </summary>
public class Domainmodel_StyledModelReplication : Domainmodel_RepresentationItem {
  /// <summary>
  /// Native pointer for this exact type. Dispose resets it to a zero handle, which is how a later
  /// call sees that the object is already released. As a HandleRef it also keeps this wrapper
  /// reachable for the length of each native call.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_StyledModelReplication(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledModelReplication_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_StyledModelReplication obj) {
    // A null wrapper maps to a zero handle, so passing null to any native call here sends a null
    // native pointer instead of throwing a NullReferenceException on the managed side.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locking the instance makes concurrent Dispose calls run one after another. After the first
  /// call the handle is zero, so later calls skip deletion and only reach base.Dispose, which runs
  /// on every call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so no later path through this method
          // can delete the same native object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_StyledModelReplication(swigCPtr);
        }
        // A wrapper built with cMemoryOwn false drops only its handle here and leaves the native
        // object alive for its real owner.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// One field per overridable method; index n matches delegate type n and swigMethodTypes n. Each
  /// field stays null unless the runtime type overrides that method. Native code holds only a
  /// function pointer to each delegate, which the garbage collector does not track, so these fields
  /// keep the delegates reachable for as long as the wrapper lives.
  /// </summary>
  private Domainmodel_StyledModelReplication.SwigDelegateDomainmodel_StyledModelReplication_0 swigDelegate0;
  private Domainmodel_StyledModelReplication.SwigDelegateDomainmodel_StyledModelReplication_1 swigDelegate1;
  private Domainmodel_StyledModelReplication.SwigDelegateDomainmodel_StyledModelReplication_2 swigDelegate2;
  private Domainmodel_StyledModelReplication.SwigDelegateDomainmodel_StyledModelReplication_3 swigDelegate3;
  private Domainmodel_StyledModelReplication.SwigDelegateDomainmodel_StyledModelReplication_4 swigDelegate4;
  private Domainmodel_StyledModelReplication.SwigDelegateDomainmodel_StyledModelReplication_5 swigDelegate5;
  private Domainmodel_StyledModelReplication.SwigDelegateDomainmodel_StyledModelReplication_6 swigDelegate6;
  private Domainmodel_StyledModelReplication.SwigDelegateDomainmodel_StyledModelReplication_7 swigDelegate7;
  private Domainmodel_StyledModelReplication.SwigDelegateDomainmodel_StyledModelReplication_8 swigDelegate8;
  private Domainmodel_StyledModelReplication.SwigDelegateDomainmodel_StyledModelReplication_9 swigDelegate9;
  private Domainmodel_StyledModelReplication.SwigDelegateDomainmodel_StyledModelReplication_10 swigDelegate10;
  private Domainmodel_StyledModelReplication.SwigDelegateDomainmodel_StyledModelReplication_11 swigDelegate11;
  private Domainmodel_StyledModelReplication.SwigDelegateDomainmodel_StyledModelReplication_12 swigDelegate12;
  private Domainmodel_StyledModelReplication.SwigDelegateDomainmodel_StyledModelReplication_13 swigDelegate13;
  private Domainmodel_StyledModelReplication.SwigDelegateDomainmodel_StyledModelReplication_14 swigDelegate14;
  private Domainmodel_StyledModelReplication.SwigDelegateDomainmodel_StyledModelReplication_15 swigDelegate15;
  private Domainmodel_StyledModelReplication.SwigDelegateDomainmodel_StyledModelReplication_16 swigDelegate16;
  private Domainmodel_StyledModelReplication.SwigDelegateDomainmodel_StyledModelReplication_17 swigDelegate17;
  private Domainmodel_StyledModelReplication.SwigDelegateDomainmodel_StyledModelReplication_18 swigDelegate18;
  private Domainmodel_StyledModelReplication.SwigDelegateDomainmodel_StyledModelReplication_19 swigDelegate19;
  private Domainmodel_StyledModelReplication.SwigDelegateDomainmodel_StyledModelReplication_20 swigDelegate20;
  private Domainmodel_StyledModelReplication.SwigDelegateDomainmodel_StyledModelReplication_21 swigDelegate21;
  private Domainmodel_StyledModelReplication.SwigDelegateDomainmodel_StyledModelReplication_22 swigDelegate22;
  private Domainmodel_StyledModelReplication.SwigDelegateDomainmodel_StyledModelReplication_23 swigDelegate23;
  private Domainmodel_StyledModelReplication.SwigDelegateDomainmodel_StyledModelReplication_24 swigDelegate24;
  private Domainmodel_StyledModelReplication.SwigDelegateDomainmodel_StyledModelReplication_25 swigDelegate25;
  private Domainmodel_StyledModelReplication.SwigDelegateDomainmodel_StyledModelReplication_26 swigDelegate26;
  private Domainmodel_StyledModelReplication.SwigDelegateDomainmodel_StyledModelReplication_27 swigDelegate27;
  private Domainmodel_StyledModelReplication.SwigDelegateDomainmodel_StyledModelReplication_28 swigDelegate28;

  /// <summary>
  /// Static, so the native class descriptor for this type can be fetched without an instance.
  /// </summary>
  public static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledModelReplication_desc(), false, true);
    // An error raised during the native call is recorded as pending instead of unwinding across
    // the boundary. This check turns it into a managed exception before a possibly meaningless ret
    // is returned. The same check follows every native call in this class.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the explicit entry runs this type's native implementation
  /// directly. The plain entry would dispatch through the connected callback back into the managed
  /// override, so an override calling base.isA() would loop without end. Without an override the
  /// plain virtual entry is used.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledModelReplication_isASwigExplicitDomainmodel_StyledModelReplication(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledModelReplication_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override test as isA, with swigMethodTypes0 matching the queryX(OdRxClass)
  /// signature. protocolClass crosses to native code as the handle from OdRxClass.getCPtr.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledModelReplication_queryXSwigExplicitDomainmodel_StyledModelReplication(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledModelReplication_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: forwards only the entity's handle to this type's native initializer, so no wrapper
  /// instance is needed.
  /// </summary>
  public static void initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledModelReplication_initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the native instance through the overload that takes a model. The parameterless
  /// createObject below reaches a second native overload without one. Both pass true as the first
  /// flag to GetRXObject, where desc and isA pass false.
  /// </summary>
  public static Domainmodel_StyledModelReplication createObject(global::QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_StyledModelReplication ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_StyledModelReplication>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledModelReplication_createObject__SWIG_0(global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts any wrapped object to this type through the native cast function and rewraps the
  /// returned pointer. pObj is passed only as its handle.
  /// </summary>
  public static Domainmodel_StyledModelReplication cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_StyledModelReplication ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_StyledModelReplication>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledModelReplication_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new OdDAIObjectId wrapper on every call, so two calls give two distinct managed
  /// objects over the native result.
  /// </summary>
  public global::QUALENIX.Sdai.sdai.OdDAIObjectId getReplicatedModel() {
    global::QUALENIX.Sdai.sdai.OdDAIObjectId ret = new global::QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledModelReplication_getReplicatedModel(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pairs with getReplicatedModel. Only the handle of ReplicatedModel crosses to native code, and
  /// a native-side rejection surfaces through the pending check below.
  /// </summary>
  public void setReplicatedModel(global::QUALENIX.Sdai.sdai.OdDAIObjectId ReplicatedModel) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledModelReplication_setReplicatedModel(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(ReplicatedModel));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read counterpart of setSource; like getReplicatedModel, it wraps the native result in a fresh
  /// OdDAIObjectId with false as the second argument.
  /// </summary>
  public global::QUALENIX.Sdai.sdai.OdDAIObjectId getSource() {
    global::QUALENIX.Sdai.sdai.OdDAIObjectId ret = new global::QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledModelReplication_getSource(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the source reference on the native object by handle, in the same way setReplicatedModel
  /// does.
  /// </summary>
  public void setSource(global::QUALENIX.Sdai.sdai.OdDAIObjectId Source) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledModelReplication_setSource(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Source));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No matching setter is exposed. The select wrapper is built with true as its second constructor
  /// argument, where the OdDAIObjectId getters above pass false.
  /// </summary>
  public Domainmodel_GeometricMappingTargetSelect Target() {
    Domainmodel_GeometricMappingTargetSelect ret = new Domainmodel_GeometricMappingTargetSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledModelReplication_Target(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Allocates a native object owned by this wrapper. The pending check runs before anything uses
  /// the new pointer, then callbacks are connected. The connection happens in the body, after the
  /// chained constructor has set swigCPtr, because director_connect needs that handle.
  /// </summary>
  public Domainmodel_StyledModelReplication() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_StyledModelReplication(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Within a base constructor, GetType() already reports the most derived runtime type, so a
    // subclass's overrides are found at this point.
    SwigDirectorConnect();
    // Passes this instance to DelegateHolder only after SwigDirectorConnect has filled the
    // delegate fields.
    global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    // Fetches the memory manager and asks for its current transaction once the object is fully
    // connected.
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager MemMgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    MemMgr.GetCurrentTransaction();
  }

  /// <summary>
  /// Reads an attribute by name with the same override test, where swigMethodTypes17 matches
  /// getAttr(string). The native result is wrapped in a new OdRxValue on each call.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledModelReplication_getAttrSwigExplicitDomainmodel_StyledModelReplication(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledModelReplication_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition describing this instance's type, choosing the explicit or the
  /// plain entry point in the same way isA does.
  /// </summary>
  public override global::QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    global::QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledModelReplication_getInstanceTypeSwigExplicitDomainmodel_StyledModelReplication(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledModelReplication_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// swigMethodTypes22 matches only putAttr(string, OdRxValue). The overload that takes
  /// OdDAI_ExplicitAttribute is tested separately through swigMethodTypes23 in SwigDirectorConnect.
  /// The bool comes straight from the native call.
  /// </summary>
  public override bool putAttr(string explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledModelReplication_putAttrSwigExplicitDomainmodel_StyledModelReplication(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledModelReplication_putAttr(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the string overload is wrapped here. The overload taking an attribute object reaches
  /// managed code only through the callback at index 19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledModelReplication_testAttrSwigExplicitDomainmodel_StyledModelReplication(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledModelReplication_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // Makes the same explicit-or-plain choice as the methods above, written as an if/else
    // statement because there is no result to return.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledModelReplication_unsetAttrSwigExplicitDomainmodel_StyledModelReplication(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledModelReplication_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer instead of an instance, so native code can be asked about an object before
  /// any wrapper for it exists.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    var ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledModelReplication_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload reaching the second native createObject entry, which takes no model.
  /// </summary>
  public static Domainmodel_StyledModelReplication createObject() {
    Domainmodel_StyledModelReplication ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_StyledModelReplication>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledModelReplication_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each test pairs a method name with its exact parameter types, so overloads such as
  /// isInstanceOf(string) and isInstanceOf(OdDAI_Entity) are checked and connected independently.
  /// For an instance of this exact class every test is false, and director_connect receives 29 null
  /// delegates.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_StyledModelReplication_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_StyledModelReplication_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_StyledModelReplication_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_StyledModelReplication_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_StyledModelReplication_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_StyledModelReplication_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_StyledModelReplication_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_StyledModelReplication_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_StyledModelReplication_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_StyledModelReplication_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_StyledModelReplication_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_StyledModelReplication_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_StyledModelReplication_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_StyledModelReplication_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_StyledModelReplication_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_StyledModelReplication_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_StyledModelReplication_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_StyledModelReplication_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_StyledModelReplication_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_StyledModelReplication_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_StyledModelReplication_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_StyledModelReplication_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_StyledModelReplication_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_StyledModelReplication_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_StyledModelReplication_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_StyledModelReplication_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_StyledModelReplication_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_StyledModelReplication_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_StyledModelReplication_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The delegates are passed by position, so their order must follow indexes 0 to 28. Swapping
    // two of them would bind a managed callback to the wrong native method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledModelReplication_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Finds the method with this name and these exact parameter types on the runtime type,
    // searching public and non-public instance members. Example: for a subclass Foo that overrides
    // isA(), this returns Foo.isA, with Foo as its DeclaringType.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // Continuing the example: Foo is a subclass of this class, so the result is true. Without the
    // override, DeclaringType is this class itself, and IsSubclassOf returns false when a type is
    // compared with itself.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_StyledModelReplication));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code: the raw protocolClass pointer is wrapped, the virtual queryX
  /// dispatches to the managed override, and the raw handle of the result goes back. No exceptions
  /// are caught in this callback.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false))).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every managed exception and hand it to DOMAINMODEL_Globals, so it is
  /// reported to the native caller instead of escaping through native frames. The catches run from
  /// OdEdEmptyInput and OdEdOtherInput to OdError, with System.Exception last, which is forwarded
  /// as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The result of drawableType crosses as an int, matching the return type of delegate type 3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Forwards exceptions like copyFrom does, but each catch also rethrows. C# requires every path
  /// of a value-returning method to end in a return or a throw, and the throw_native call is made
  /// as a plain statement.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    try {
      global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub ret = id();
      return global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(ret).Handle;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Wraps the native cache pointer as OdGsCache before calling the override, with the same
  /// exception forwarding as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the cache that the override reports, without any exception handling.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// The viewport-draw pointer is wrapped before the override is called, and exceptions are
  /// forwarded to native code as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Passes the override's uint flags through unchanged; exceptions are not caught here.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// Callbacks 12 and 13 keep the two isInstanceOf overloads apart: this one receives a marshalled
  /// name, and the next one receives a pointer that it wraps as OdDAI_Entity.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false));
  }

  /// <summary>
  /// Callbacks 14 and 15 split isKindOf in the same way as isInstanceOf: by name here, by entity
  /// definition in the next one.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false));
  }

  /// <summary>
  /// Returns the handle of the entity definition that the getInstanceType override reports.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the handle of the OdRxValue from the override, and on failure forwards and rethrows in
  /// the same way as id.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = getAttr(attrName);
      return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(ret).Handle;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Wraps the pointer through the three-argument GetRXObject form (true, false), unlike the
  /// two-argument calls in the other callbacks, then calls the testAttr(OdDAI_Attribute) overload.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Runs the parameterless override and forwards any exception to native code, as copyFrom does.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirrors setInverseCounterParts with the same exception forwarding.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The native value pointer is wrapped in a fresh OdRxValue with false as the second argument
  /// before the override receives it.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Selects the putAttr(OdDAI_ExplicitAttribute, OdRxValue) overload by wrapping the first pointer
  /// with the three-argument GetRXObject form.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// No result to return, so exceptions are reported to native code without a rethrow.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int to match delegate type 25; exceptions are not caught.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false));
  }

  /// <summary>
  /// Wraps the other instance and forwards any exception, in the same way as copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool directly, without catching exceptions, unlike copyFromLateImpl.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false));
  }

  /// <summary>
  /// Forwards and rethrows like id, and on success returns the handle of the key collection.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      global::QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection ret = getDynamicAttributesKeyData();
      return global::QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(ret).Handle;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Callback signatures seen by native code: object arguments and results travel as IntPtr, names
  /// as string, and cast results as int or uint. Index n here matches swigDelegate n and
  /// swigMethodTypes n.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_StyledModelReplication_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_StyledModelReplication_1();
  public delegate void SwigDelegateDomainmodel_StyledModelReplication_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_StyledModelReplication_3();
  public delegate bool SwigDelegateDomainmodel_StyledModelReplication_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_StyledModelReplication_5();
  public delegate void SwigDelegateDomainmodel_StyledModelReplication_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_StyledModelReplication_7();
  public delegate void SwigDelegateDomainmodel_StyledModelReplication_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_StyledModelReplication_9(global::System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_StyledModelReplication_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_StyledModelReplication_11();
  public delegate bool SwigDelegateDomainmodel_StyledModelReplication_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_StyledModelReplication_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_StyledModelReplication_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_StyledModelReplication_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_StyledModelReplication_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_StyledModelReplication_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_StyledModelReplication_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_StyledModelReplication_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_StyledModelReplication_20();
  public delegate void SwigDelegateDomainmodel_StyledModelReplication_21();
  public delegate bool SwigDelegateDomainmodel_StyledModelReplication_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_StyledModelReplication_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_StyledModelReplication_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_StyledModelReplication_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_StyledModelReplication_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_StyledModelReplication_27(global::System.IntPtr otherInstance);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_StyledModelReplication_28();

  /// <summary>
  /// Parameter lists given to GetMethod to select one exact overload per index; an empty array
  /// selects the parameterless overload. They are static, so all instances share them.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  /// <summary>
  /// Arrays 12 and 13 tell isInstanceOf(string) from isInstanceOf(OdDAI_Entity), and 14 and 15 do
  /// the same for isKindOf.
  /// </summary>
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  /// <summary>
  /// Lets testAttr(OdDAI_Attribute) be detected separately from the string overload at index 18.
  /// </summary>
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  /// <summary>
  /// Separates putAttr(OdDAI_ExplicitAttribute, OdRxValue) from the string-keyed overload at index
  /// 22.
  /// </summary>
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
}
}
