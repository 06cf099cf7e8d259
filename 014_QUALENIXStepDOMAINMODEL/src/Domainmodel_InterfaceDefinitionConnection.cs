namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

/// <summary>
/// The base class receives the upcast pointer and the ownership flag. This class keeps its own
/// pointer for the entry points that belong to this entity type.
/// </summary>
public class Domainmodel_InterfaceDefinitionConnection : Domainmodel_OdDOMAINMODELInstance { 
  /// <summary>
  /// Pointer to the native object as this type, which can differ from the upcast pointer held by
  /// the base. HandleRef keeps this wrapper reachable during each P/Invoke call that receives it.
  /// Dispose sets it to IntPtr.Zero, and that zero value is how a later Dispose call knows there is
  /// nothing left to delete.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();
  //Delegate for director Propogation
  private  SwigDelegateDomainmodel_InterfaceDefinitionConnection_0 swigDelegate0;
  private  SwigDelegateDomainmodel_InterfaceDefinitionConnection_1 swigDelegate1;
  private  SwigDelegateDomainmodel_InterfaceDefinitionConnection_2 swigDelegate2;
  private  SwigDelegateDomainmodel_InterfaceDefinitionConnection_3 swigDelegate3;
  private  SwigDelegateDomainmodel_InterfaceDefinitionConnection_4 swigDelegate4;
  private  SwigDelegateDomainmodel_InterfaceDefinitionConnection_5 swigDelegate5;
  private  SwigDelegateDomainmodel_InterfaceDefinitionConnection_6 swigDelegate6;
  private  SwigDelegateDomainmodel_InterfaceDefinitionConnection_7 swigDelegate7;
  private  SwigDelegateDomainmodel_InterfaceDefinitionConnection_8 swigDelegate8;
  private  SwigDelegateDomainmodel_InterfaceDefinitionConnection_9 swigDelegate9;
  private  SwigDelegateDomainmodel_InterfaceDefinitionConnection_10 swigDelegate10;
  private  SwigDelegateDomainmodel_InterfaceDefinitionConnection_11 swigDelegate11;
  /// <summary>
  /// Slots 12 and 13, 14 and 15, 18 and 19, and 22 and 23 are overload pairs of isInstanceOf,
  /// isKindOf, testAttr and putAttr. They are told apart only by their swigMethodTypes parameter
  /// arrays.
  /// </summary>
  private  SwigDelegateDomainmodel_InterfaceDefinitionConnection_12 swigDelegate12;
  private  SwigDelegateDomainmodel_InterfaceDefinitionConnection_13 swigDelegate13;
  private  SwigDelegateDomainmodel_InterfaceDefinitionConnection_14 swigDelegate14;
  private  SwigDelegateDomainmodel_InterfaceDefinitionConnection_15 swigDelegate15;
  private  SwigDelegateDomainmodel_InterfaceDefinitionConnection_16 swigDelegate16;
  private  SwigDelegateDomainmodel_InterfaceDefinitionConnection_17 swigDelegate17;
  private  SwigDelegateDomainmodel_InterfaceDefinitionConnection_18 swigDelegate18;
  private  SwigDelegateDomainmodel_InterfaceDefinitionConnection_19 swigDelegate19;
  private  SwigDelegateDomainmodel_InterfaceDefinitionConnection_20 swigDelegate20;
  private  SwigDelegateDomainmodel_InterfaceDefinitionConnection_21 swigDelegate21;
  private  SwigDelegateDomainmodel_InterfaceDefinitionConnection_22 swigDelegate22;
  private  SwigDelegateDomainmodel_InterfaceDefinitionConnection_23 swigDelegate23;
  private  SwigDelegateDomainmodel_InterfaceDefinitionConnection_24 swigDelegate24;
  private  SwigDelegateDomainmodel_InterfaceDefinitionConnection_25 swigDelegate25;
  private  SwigDelegateDomainmodel_InterfaceDefinitionConnection_26 swigDelegate26;
  private  SwigDelegateDomainmodel_InterfaceDefinitionConnection_27 swigDelegate27;
  private  SwigDelegateDomainmodel_InterfaceDefinitionConnection_28 swigDelegate28;

  /// <summary>
  /// Wraps an existing native pointer. The base gets the pointer after the native upcast helper
  /// converts it, while swigCPtr keeps the original, so calls at either level use the address their
  /// native entry points expect. cMemoryOwn decides whether Dispose deletes the native object. This
  /// constructor does not connect director callbacks, so subclass overrides are wired only by the
  /// parameterless constructor.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_InterfaceDefinitionConnection(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionConnection_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Unwraps an instance for P/Invoke. A null wrapper becomes a HandleRef holding IntPtr.Zero, so
  /// native code receives a null pointer instead of this method throwing.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_InterfaceDefinitionConnection obj) {
    return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Deletes the native object at most once. The ownership flag inherited from the base is cleared
  /// before the delete call and the handle is zeroed after it, so a second Dispose finds
  /// IntPtr.Zero and goes straight to base.Dispose. A wrapper created with cMemoryOwn false only
  /// drops its handle and never deletes.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_InterfaceDefinitionConnection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every call, whether or not this level still held a pointer, so the base can
      // release its own state even when this level had nothing to free.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static, so the runtime class descriptor for this entity type can be read without an instance.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionConnection_desc(), false, true);
    // Native code records a failure instead of unwinding across the P/Invoke boundary. The failure
    // is rethrown here after the call returns, and the value already fetched is discarded. The
    // same check follows most native calls in this class.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the class of the actual native object. When the runtime type declares its own isA, the
  /// explicit entry point that runs the native class's own implementation is called. Otherwise the
  /// virtual native call could dispatch back into the managed override through the director
  /// callback and recurse without end.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1)?DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionConnection_isASwigExplicitDomainmodel_InterfaceDefinitionConnection(swigCPtr):DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionConnection_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same dispatch rule as isA, keyed on the one-parameter signature in swigMethodTypes0.
  /// protocolClass is unwrapped with OdRxClass.getCPtr before the call.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0)?DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionConnection_queryXSwigExplicitDomainmodel_InterfaceDefinitionConnection(swigCPtr, OdRxClass.getCPtr(protocolClass)):DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionConnection_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static native call that takes an entity definition. It involves no instance or pointer of this
  /// class, and failures come back through the pending-exception check.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionConnection_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new instance inside the given model and wraps the returned pointer through
  /// Helpers.GetRXObject. No director connection happens on this path, so only the public
  /// constructor exposes a subclass's overrides to native code.
  /// </summary>
  public static Domainmodel_InterfaceDefinitionConnection createObject(OdDAI_Model model) {
    Domainmodel_InterfaceDefinitionConnection ret = Helpers.GetRXObject<Domainmodel_InterfaceDefinitionConnection>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionConnection_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new modifier hides the base class cast, so the result is typed as this class. The cast
  /// itself is done by the native side on the unwrapped pointer.
  /// </summary>
  public new static Domainmodel_InterfaceDefinitionConnection cast(OdRxObject pObj) {
    Domainmodel_InterfaceDefinitionConnection ret = Helpers.GetRXObject<Domainmodel_InterfaceDefinitionConnection>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionConnection_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each attribute getter in this group builds a new select wrapper around the pointer that native
  /// code returns, so two calls give two distinct wrapper objects. The select wrappers are
  /// constructed with true as the second argument, where classifiedAs and sameAs pass false for
  /// their set wrappers.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionConnection_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionConnection_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands the caller's id collection to native code by its raw handle instead of returning a new
  /// container; getSameAs works the same way. Use classifiedAs to get a set wrapper back instead.
  /// </summary>
  public void getClassifiedAs(OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionConnection_getClassifiedAs(swigCPtr, OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a set wrapper built with false as its second argument, unlike the select getters
  /// above, which pass true.
  /// </summary>
  public OdDAI_SetOfOdDAIObjectId classifiedAs() {
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionConnection_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_ClassSelect RelationType() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionConnection_RelationType(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Connected and Connecting share the same select type, so the two ends of the connection are
  /// told apart only by which getter is called.
  /// </summary>
  public Domainmodel_InterfaceDefinitionConnectionSelect Connected() {
    Domainmodel_InterfaceDefinitionConnectionSelect ret = new Domainmodel_InterfaceDefinitionConnectionSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionConnection_Connected(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_InterfaceDefinitionConnectionSelect Connecting() {
    Domainmodel_InterfaceDefinitionConnectionSelect ret = new Domainmodel_InterfaceDefinitionConnectionSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionConnection_Connecting(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void getSameAs(OdDAIObjectIds SameAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionConnection_getSameAs(swigCPtr, OdDAIObjectIds.getCPtr(SameAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds its set wrapper the same way as classifiedAs, with false as the second constructor
  /// argument.
  /// </summary>
  public OdDAI_SetOfOdDAIObjectId sameAs() {
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionConnection_sameAs(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Creates a native object owned by this wrapper. Once any native error has been thrown, it
  /// connects director callbacks so a managed subclass's overrides are reached from native code.
  /// The order matters: SwigDirectorConnect needs swigCPtr, which the chained constructor sets, and
  /// it reflects over GetType(), which already returns the most derived type while this constructor
  /// runs.
  /// </summary>
  public Domainmodel_InterfaceDefinitionConnection() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_InterfaceDefinitionConnection(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Runs after SwigDirectorConnect, so the swigDelegate fields are already filled when the
    // instance is handed to DelegateHolder.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Reads an attribute by name as an OdRxValue. It calls the explicit entry point when a subclass
  /// overrides getAttr(string). The value wrapper is created with false as its second argument.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)?DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionConnection_getAttrSwigExplicitDomainmodel_InterfaceDefinitionConnection(swigCPtr, attrName):DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionConnection_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same dispatch rule, keyed on the parameterless signature in swigMethodTypes16.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)?DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionConnection_getInstanceTypeSwigExplicitDomainmodel_InterfaceDefinitionConnection(swigCPtr):DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionConnection_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores val under the named explicit attribute and returns the native success flag. The
  /// override check uses only the (string, OdRxValue) signature in swigMethodTypes22. A subclass
  /// that overrides just the OdDAI_ExplicitAttribute overload therefore still reaches the virtual
  /// native entry point from here.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionConnection_putAttrSwigExplicitDomainmodel_InterfaceDefinitionConnection(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionConnection_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports whether the named attribute is set. As with putAttr, only the string overload in
  /// swigMethodTypes18 is checked when choosing the explicit entry point.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionConnection_testAttrSwigExplicitDomainmodel_InterfaceDefinitionConnection(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionConnection_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A void version of the same dispatch, keyed on swigMethodTypes24. An error still surfaces
  /// through the pending check afterwards.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionConnection_unsetAttrSwigExplicitDomainmodel_InterfaceDefinitionConnection(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionConnection_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and protected. It asks native code for the class name of the object at any pointer,
  /// without creating a wrapper for it.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionConnection_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an instance without a model argument. Like the overload that takes an OdDAI_Model, it
  /// connects no director callbacks.
  /// </summary>
  public static Domainmodel_InterfaceDefinitionConnection createObject() {
    Domainmodel_InterfaceDefinitionConnection ret = Helpers.GetRXObject<Domainmodel_InterfaceDefinitionConnection>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionConnection_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For each of the 29 overridable native virtuals, a delegate is created only if the runtime type
  /// overrides that method. All 29 slots, null or not, are then passed in one call. The argument
  /// order must match the native connect function and the index shared by each delegate type,
  /// swigMethodTypes array and field; shifting one would bind a callback to the wrong virtual.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_InterfaceDefinitionConnection_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_InterfaceDefinitionConnection_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_InterfaceDefinitionConnection_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_InterfaceDefinitionConnection_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_InterfaceDefinitionConnection_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_InterfaceDefinitionConnection_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_InterfaceDefinitionConnection_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_InterfaceDefinitionConnection_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_InterfaceDefinitionConnection_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_InterfaceDefinitionConnection_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_InterfaceDefinitionConnection_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_InterfaceDefinitionConnection_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two slots. swigMethodTypes12 matches the string overload and
    // swigMethodTypes13 matches the OdDAI_Entity overload, so a subclass can override either one
    // on its own.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_InterfaceDefinitionConnection_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_InterfaceDefinitionConnection_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_InterfaceDefinitionConnection_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_InterfaceDefinitionConnection_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_InterfaceDefinitionConnection_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_InterfaceDefinitionConnection_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_InterfaceDefinitionConnection_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_InterfaceDefinitionConnection_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_InterfaceDefinitionConnection_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_InterfaceDefinitionConnection_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_InterfaceDefinitionConnection_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_InterfaceDefinitionConnection_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_InterfaceDefinitionConnection_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_InterfaceDefinitionConnection_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_InterfaceDefinitionConnection_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_InterfaceDefinitionConnection_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_InterfaceDefinitionConnection_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Null delegates are passed as they are, so native code receives a callback only for the
    // methods the subclass overrides.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionConnection_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Finds the instance method, public or not, with exactly this name and parameter list on the
  /// runtime type, then checks whether its declaring type lies strictly below this class. For a
  /// plain instance, GetMethod("isA", empty) resolves to the override declared here; DeclaringType
  /// is this class, and IsSubclassOf returns false because a type is not its own subclass. For a
  /// subclass Foo that overrides isA, DeclaringType is Foo and the result is true. A class deriving
  /// from Foo that inherits its override also gets true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    return this.GetType().GetMethod(methodName,  System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(Domainmodel_InterfaceDefinitionConnection));
  }

  /// <summary>
  /// Each swigMethodTypes array holds the exact parameter types used to look up one overridable
  /// method by reflection. Array N pairs with swigDelegateN and with the SwigDirectorMethod for the
  /// same slot.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[]{typeof(OdRxClass)};
  /// <summary>
  /// Called from native code. It wraps the incoming class pointer, dispatches to the virtual queryX
  /// so the subclass override runs, and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private static System.Type[] swigMethodTypes1 = new System.Type[]{};
  /// <summary>
  /// Reduces the override's class descriptor to the raw pointer the native callback returns.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  private static System.Type[] swigMethodTypes2 = new System.Type[]{typeof(OdRxObject)};
  /// <summary>
  /// A failure in the override is reported to the native caller by handing it to a native error
  /// raiser. OdEdEmptyInput and OdEdOtherInput are caught before OdError, and any other exception
  /// is passed on as its ToString text. The copy source pointer is wrapped before the call.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes3 = new System.Type[]{};
  /// <summary>
  /// The enum result is cast to int to fit the callback's return type.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)this.drawableType();
  }

  private static System.Type[] swigMethodTypes4 = new System.Type[]{};
  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  private static System.Type[] swigMethodTypes5 = new System.Type[]{};
  /// <summary>
  /// Unlike the void callbacks, this one rethrows after calling the native error raiser. A method
  /// with a return value needs every path to return or throw in order to compile.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      return OdDbStub.getCPtr(this.id()).Handle;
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

  private static System.Type[] swigMethodTypes6 = new System.Type[]{typeof(OdGsCache)};
  /// <summary>
  /// Wraps the incoming cache pointer and passes it to the override. Failures are translated into
  /// native errors as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      this.setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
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

  private static System.Type[] swigMethodTypes7 = new System.Type[]{};
  /// <summary>
  /// Returns the raw pointer of whatever cache object the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  private static System.Type[] swigMethodTypes8 = new System.Type[]{typeof(OdGiViewportDraw)};
  /// <summary>
  /// Passes the wrapped viewport-draw context to the override, with the same exception translation
  /// as the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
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

  private static System.Type[] swigMethodTypes9 = new System.Type[]{typeof(OdGiViewportDraw)};
  /// <summary>
  /// Wraps the viewport-draw context and returns the override's flag bits unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return this.subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private static System.Type[] swigMethodTypes10 = new System.Type[]{};
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return this.subRegenSupportFlags();
  }

  private static System.Type[] swigMethodTypes11 = new System.Type[]{};
  /// <summary>
  /// Returns the raw pointer of the model that the override reports as owner.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(this.owningModel()).Handle;
  }

  private static System.Type[] swigMethodTypes12 = new System.Type[]{typeof(string)};
  /// <summary>
  /// The string overload of isInstanceOf needs no wrapping, because the name crosses the boundary
  /// as a managed string.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return this.isInstanceOf(entityName);
  }

  private static System.Type[] swigMethodTypes13 = new System.Type[]{typeof(OdDAI_Entity)};
  /// <summary>
  /// The pointer overload wraps the entity definition before dispatching to
  /// isInstanceOf(OdDAI_Entity).
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return this.isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private static System.Type[] swigMethodTypes14 = new System.Type[]{typeof(string)};
  /// <summary>
  /// The name-based isKindOf form; the string is passed straight to the override.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return this.isKindOf(entityName);
  }

  private static System.Type[] swigMethodTypes15 = new System.Type[]{typeof(OdDAI_Entity)};
  /// <summary>
  /// The definition-based isKindOf form; the entity pointer is wrapped before dispatch.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return this.isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private static System.Type[] swigMethodTypes16 = new System.Type[]{};
  /// <summary>
  /// Returns the raw pointer of the entity definition the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
  }

  private static System.Type[] swigMethodTypes17 = new System.Type[]{typeof(string)};
  /// <summary>
  /// Reduces the OdRxValue returned by the override to its raw pointer. Failures are reported
  /// natively and then rethrown, so that every path ends in a return or a throw.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      return OdRxValue.getCPtr(this.getAttr(attrName)).Handle;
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

  private static System.Type[] swigMethodTypes18 = new System.Type[]{typeof(string)};
  /// <summary>
  /// Forwards the attribute name unchanged and returns the override's answer.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return this.testAttr(explicitAttrName);
  }

  private static System.Type[] swigMethodTypes19 = new System.Type[]{typeof(OdDAI_Attribute)};
  /// <summary>
  /// Wraps the attribute pointer with true as the first GetRXObject flag, where most callbacks here
  /// pass false; putAttr__SWIG_1 does the same for its attribute.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return this.testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  private static System.Type[] swigMethodTypes20 = new System.Type[]{};
  /// <summary>
  /// Takes no arguments. It calls the virtual and translates failures the same way copyFrom does.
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

  private static System.Type[] swigMethodTypes21 = new System.Type[]{};
  /// <summary>
  /// The counterpart of setInverseCounterParts, with the same exception translation.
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

  private static System.Type[] swigMethodTypes22 = new System.Type[]{typeof(string), typeof(OdRxValue)};
  /// <summary>
  /// Wraps the incoming value pointer in a new OdRxValue with false as the second argument, the
  /// same form getAttr uses for values from native code, and returns the override's bool.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return this.putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  private static System.Type[] swigMethodTypes23 = new System.Type[]{typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue)};
  /// <summary>
  /// Both the attribute and the value arrive as pointers. The attribute is wrapped with true as the
  /// first flag, and the value is wrapped as in the string overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return this.putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  private static System.Type[] swigMethodTypes24 = new System.Type[]{typeof(string)};
  /// <summary>
  /// Forwards the name to the override. Any failure is turned into a native error instead of
  /// propagating as a managed exception.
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

  private static System.Type[] swigMethodTypes25 = new System.Type[]{typeof(OdDAI_ApplicationInstance)};
  /// <summary>
  /// The override's comparison result is cast to int for the native callback.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private static System.Type[] swigMethodTypes26 = new System.Type[]{typeof(OdDAI_ApplicationInstance)};
  /// <summary>
  /// Wraps the other instance and copies from it through the override, translating failures as the
  /// other void callbacks do.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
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

  private static System.Type[] swigMethodTypes27 = new System.Type[]{typeof(OdDAI_ApplicationInstance)};
  /// <summary>
  /// Returns the override's bool directly. There are no catch clauses here, unlike
  /// copyFromLateImpl.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private static System.Type[] swigMethodTypes28 = new System.Type[]{};
  /// <summary>
  /// Returns the raw pointer of the key collection from the override. As with getAttr and id,
  /// failures are rethrown after the native error call.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      return OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData()).Handle;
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
  /// These are the callback signatures seen by native code. Object pointers travel as IntPtr, names
  /// as string, and enum or flag results as int or uint. Delegate N matches SwigDirectorMethod and
  /// swigMethodTypes for slot N.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_InterfaceDefinitionConnection_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_InterfaceDefinitionConnection_1();
  public delegate void SwigDelegateDomainmodel_InterfaceDefinitionConnection_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_InterfaceDefinitionConnection_3();
  public delegate bool SwigDelegateDomainmodel_InterfaceDefinitionConnection_4();
  public delegate IntPtr SwigDelegateDomainmodel_InterfaceDefinitionConnection_5();
  public delegate void SwigDelegateDomainmodel_InterfaceDefinitionConnection_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_InterfaceDefinitionConnection_7();
  public delegate void SwigDelegateDomainmodel_InterfaceDefinitionConnection_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_InterfaceDefinitionConnection_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_InterfaceDefinitionConnection_10();
  public delegate IntPtr SwigDelegateDomainmodel_InterfaceDefinitionConnection_11();
  public delegate bool SwigDelegateDomainmodel_InterfaceDefinitionConnection_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_InterfaceDefinitionConnection_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_InterfaceDefinitionConnection_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_InterfaceDefinitionConnection_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_InterfaceDefinitionConnection_16();
  public delegate IntPtr SwigDelegateDomainmodel_InterfaceDefinitionConnection_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_InterfaceDefinitionConnection_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_InterfaceDefinitionConnection_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_InterfaceDefinitionConnection_20();
  public delegate void SwigDelegateDomainmodel_InterfaceDefinitionConnection_21();
  /// <summary>
  /// Delegates 22 and 23 both return bool and take the value as IntPtr. They differ only in whether
  /// the attribute arrives as a name or as a pointer.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_InterfaceDefinitionConnection_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_InterfaceDefinitionConnection_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_InterfaceDefinitionConnection_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_InterfaceDefinitionConnection_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_InterfaceDefinitionConnection_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_InterfaceDefinitionConnection_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_InterfaceDefinitionConnection_28();
}

}
