/*
 * Wraps a native part-terminal object in a managed class. Each public method forwards to
 * DOMAINMODEL_GlobalsPINVOKE using the handle in swigCPtr, then rethrows any error the native side
 * left pending. Calls also run the other way: the parameterless constructor registers a callback
 * delegate for each overridable method that a managed subclass actually overrides, and native code
 * reaches those overrides through the private SwigDirectorMethod handlers. The overridable
 * wrappers and the callback registration share one test, SwigDerivedClassHasMethod, and the
 * swigMethodTypes arrays, whose numbering matches the delegate fields and delegate types. Dispose
 * deletes the native object only while this wrapper still owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

/// <summary>
/// An instance either owns its native object (cMemoryOwn true, as from the parameterless
/// constructor) or only refers to one held elsewhere, and that flag decides whether Dispose deletes
/// it.
/// </summary>
public class Domainmodel_PartTerminal : Domainmodel_PartContactFeature {
  /// <summary>
  /// Pointer to the native object as this class sees it, while the base class gets the upcast
  /// pointer instead. It is reset to a zero handle on dispose, and after that getCPtr returns the
  /// zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each field keeps its delegate reachable for as long as this wrapper lives, because native code
  /// holds only a function pointer made from it. A field stays null when its method is not
  /// overridden. Field N pairs with delegate type N, swigMethodTypesN and the Nth delegate argument
  /// of the connect call.
  /// </summary>
  SwigDelegateDomainmodel_PartTerminal_0 swigDelegate0;
  SwigDelegateDomainmodel_PartTerminal_1 swigDelegate1;
  SwigDelegateDomainmodel_PartTerminal_2 swigDelegate2;
  SwigDelegateDomainmodel_PartTerminal_3 swigDelegate3;
  SwigDelegateDomainmodel_PartTerminal_4 swigDelegate4;
  SwigDelegateDomainmodel_PartTerminal_5 swigDelegate5;
  SwigDelegateDomainmodel_PartTerminal_6 swigDelegate6;
  SwigDelegateDomainmodel_PartTerminal_7 swigDelegate7;
  SwigDelegateDomainmodel_PartTerminal_8 swigDelegate8;
  SwigDelegateDomainmodel_PartTerminal_9 swigDelegate9;
  SwigDelegateDomainmodel_PartTerminal_10 swigDelegate10;
  SwigDelegateDomainmodel_PartTerminal_11 swigDelegate11;
  SwigDelegateDomainmodel_PartTerminal_12 swigDelegate12;
  SwigDelegateDomainmodel_PartTerminal_13 swigDelegate13;
  SwigDelegateDomainmodel_PartTerminal_14 swigDelegate14;
  SwigDelegateDomainmodel_PartTerminal_15 swigDelegate15;
  SwigDelegateDomainmodel_PartTerminal_16 swigDelegate16;
  SwigDelegateDomainmodel_PartTerminal_17 swigDelegate17;
  SwigDelegateDomainmodel_PartTerminal_18 swigDelegate18;
  SwigDelegateDomainmodel_PartTerminal_19 swigDelegate19;
  SwigDelegateDomainmodel_PartTerminal_20 swigDelegate20;
  SwigDelegateDomainmodel_PartTerminal_21 swigDelegate21;
  SwigDelegateDomainmodel_PartTerminal_22 swigDelegate22;
  SwigDelegateDomainmodel_PartTerminal_23 swigDelegate23;
  SwigDelegateDomainmodel_PartTerminal_24 swigDelegate24;
  SwigDelegateDomainmodel_PartTerminal_25 swigDelegate25;
  SwigDelegateDomainmodel_PartTerminal_26 swigDelegate26;
  SwigDelegateDomainmodel_PartTerminal_27 swigDelegate27;
  SwigDelegateDomainmodel_PartTerminal_28 swigDelegate28;

  private object locker = new object();

  /// <summary>
  /// The pointer passes through Domainmodel_PartTerminal_SWIGUpcast before reaching the base, so
  /// the base and this class can hold different addresses for one object. This constructor does not
  /// call SwigDirectorConnect; only the parameterless one does.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_PartTerminal(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartTerminal_SWIGUpcast(cPtr), cMemoryOwn) {
    // Keeps the unconverted pointer for this class's own native calls. As a HandleRef it also
    // keeps this wrapper reachable for the length of each call that passes it.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of the
  /// call failing on a null reference.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_PartTerminal obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// swigCMemOwn is cleared before the native delete, so a second Dispose finds ownership already
  /// gone and deletes nothing. A non-owning wrapper only drops its handle. base.Dispose runs in
  /// every case, whether or not a handle was held.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Serialises disposal of one wrapper, so two threads disposing it at once cannot both pass the
    // ownership test and delete twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PartTerminal(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Hides the base desc, so the descriptor returned depends on the class named in the call.
  /// Domainmodel_PartTerminal.desc() gives this class's descriptor, not that of
  /// Domainmodel_PartContactFeature.
  /// </summary>
  public new static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartTerminal_desc(), false, true);
    // Native errors are stored as pending instead of crossing the boundary, and this check turns
    // them into a managed throw before the result reaches the caller. Most native calls in this
    // class are followed by the same check.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When the runtime type overrides isA, the explicit native entry is called instead of the
  /// virtual one. This way a base.isA() call made from the override does not go back through the
  /// director callback into the same override. Without an override, the ordinary virtual entry is
  /// used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartTerminal_isASwigExplicitDomainmodel_PartTerminal(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartTerminal_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override test and entry choice as isA, keyed by swigMethodTypes0. The result
  /// wrapper gets the same two flags as isA, whereas createObject and cast pass true as the second
  /// flag.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartTerminal_queryXSwigExplicitDomainmodel_PartTerminal(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartTerminal_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: it acts on the schema entity passed in, not on an instance, and so needs no swigCPtr.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartTerminal_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the instance inside the given model, unlike the parameterless overload. The second
  /// flag is true here, as in cast, where isA and desc pass false.
  /// </summary>
  public static Domainmodel_PartTerminal createObject(OdDAI_Model model) {
    Domainmodel_PartTerminal ret = Helpers.GetRXObject<Domainmodel_PartTerminal>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartTerminal_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The type check happens in the native cast, not through a managed cast of pObj. The returned
  /// wrapper is built with the same flags as createObject.
  /// </summary>
  public static Domainmodel_PartTerminal cast(OdRxObject pObj) {
    Domainmodel_PartTerminal ret = Helpers.GetRXObject<Domainmodel_PartTerminal>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartTerminal_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The id wrapper is built with false as its second argument, whereas ElementOf builds its result
  /// with true.
  /// </summary>
  public OdDAIObjectId getAssociatedTransportFeature() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartTerminal_getAssociatedTransportFeature(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setAssociatedTransportFeature(OdDAIObjectId AssociatedTransportFeature) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartTerminal_setAssociatedTransportFeature(swigCPtr, OdDAIObjectId.getCPtr(AssociatedTransportFeature));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native value arrives as an int and is cast without validation. A C# enum cast accepts any
  /// int, so a native 99 with no named member comes back as
  /// (Domainmodel_TerminalAndTransportDomainTypeEnum)99 instead of throwing.
  /// </summary>
  public Domainmodel_TerminalAndTransportDomainTypeEnum getDomainType() {
    int ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartTerminal_getDomainType(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (Domainmodel_TerminalAndTransportDomainTypeEnum)ret;
  }

  /// <summary>
  /// The enum crosses as its underlying int. A value made by casting an arbitrary int is passed on
  /// unchanged.
  /// </summary>
  public void setDomainType(Domainmodel_TerminalAndTransportDomainTypeEnum DomainType) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartTerminal_setDomainType(swigCPtr, (int)DomainType);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The select wrapper is constructed with true as its second argument, the value this class's own
  /// constructor treats as memory ownership. getAssociatedTransportFeature passes false instead.
  /// </summary>
  public Domainmodel_PartTerminalElementOfSelect ElementOf() {
    Domainmodel_PartTerminalElementOfSelect ret = new Domainmodel_PartTerminalElementOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartTerminal_ElementOf(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes into the caller's array instead of returning one. Only the array's raw handle is
  /// passed, so the caller creates the array beforehand and reads the values from it afterwards.
  /// </summary>
  public void getIntendedJointType(OdArray_OdDAI_Enum_OdObjectsAllocator IntendedJointType) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartTerminal_getIntendedJointType(swigCPtr, OdArray_OdDAI_Enum_OdObjectsAllocator.getCPtr(IntendedJointType).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the values as a set wrapper built with false, where getIntendedJointType writes them
  /// into a caller-supplied array instead.
  /// </summary>
  public OdDAI_SetOfEnum intendedJointType() {
    OdDAI_SetOfEnum ret = new OdDAI_SetOfEnum(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartTerminal_intendedJointType(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Same unchecked int-to-enum cast as getDomainType.
  /// </summary>
  public Domainmodel_InterfaceOrJoinTerminalEnum getInterfaceOrJoinTerminal() {
    int ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartTerminal_getInterfaceOrJoinTerminal(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (Domainmodel_InterfaceOrJoinTerminalEnum)ret;
  }

  /// <summary>
  /// The enum crosses as its int value, with no range check on either side of the call.
  /// </summary>
  public void setInterfaceOrJoinTerminal(Domainmodel_InterfaceOrJoinTerminalEnum InterfaceOrJoinTerminal) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartTerminal_setInterfaceOrJoinTerminal(swigCPtr, (int)InterfaceOrJoinTerminal);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Order matters here. The native object is created with ownership true first. A pending native
  /// error is thrown before anything is connected. Only then does SwigDirectorConnect run, because
  /// it needs swigCPtr, which the chained constructor has set by then.
  /// </summary>
  public Domainmodel_PartTerminal() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PartTerminal(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Registers callbacks only for the methods the runtime type overrides. For a plain
    // Domainmodel_PartTerminal every test is false and all 29 delegate slots are passed as null.
    SwigDirectorConnect();
    
    // Runs after SwigDirectorConnect, so the delegate fields are already filled when the wrapper
    // is handed over.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Same override test and entry choice as isA, keyed by swigMethodTypes17, so only the
  /// getAttr(string) overload is checked.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    // The result wraps the native value without taking ownership.
    OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartTerminal_getAttrSwigExplicitDomainmodel_PartTerminal(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartTerminal_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch as isA. An override of getInstanceType switches this call to the explicit native
  /// entry.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartTerminal_getInstanceTypeSwigExplicitDomainmodel_PartTerminal(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartTerminal_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// swigMethodTypes22 fixes the (string, OdRxValue) overload. A subclass that overrides only
  /// putAttr(OdDAI_ExplicitAttribute, OdRxValue) therefore does not switch this call to the
  /// explicit entry.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartTerminal_putAttrSwigExplicitDomainmodel_PartTerminal(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartTerminal_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Keyed by swigMethodTypes18, the string overload. Overriding only testAttr(OdDAI_Attribute)
  /// leaves this call on the virtual entry.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartTerminal_testAttrSwigExplicitDomainmodel_PartTerminal(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartTerminal_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// There is no result here, so the override test picks between the two native calls in an if/else
  /// statement instead of a conditional expression.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartTerminal_unsetAttrSwigExplicitDomainmodel_PartTerminal(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartTerminal_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and keyed by a raw pointer, so it can name the native class of an object before any
  /// wrapper for it exists. The new modifier hides the base version of the same name.
  /// </summary>
  protected new static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartTerminal_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates the instance without a model, unlike createObject(model). The returned wrapper is
  /// built with the same flags.
  /// </summary>
  public static Domainmodel_PartTerminal createObject() {
    Domainmodel_PartTerminal ret = Helpers.GetRXObject<Domainmodel_PartTerminal>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartTerminal_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }




  // Director connections
  private void SwigDirectorConnect() {
    // Each test below checks one overridable method by name and exact parameter types, and only if
    // a subclass overrides it creates a delegate bound to the matching SwigDirectorMethod handler.
    // For example, a subclass overriding testAttr(string) but not testAttr(OdDAI_Attribute) fills
    // swigDelegate18 and leaves swigDelegate19 null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_PartTerminal_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_PartTerminal_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_PartTerminal_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_PartTerminal_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_PartTerminal_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_PartTerminal_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_PartTerminal_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_PartTerminal_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_PartTerminal_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_PartTerminal_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_PartTerminal_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_PartTerminal_11(SwigDirectorMethodowningModel);
    // isInstanceOf and isKindOf each have two overloads. The string and OdDAI_Entity type arrays
    // keep each overload in its own slot with its own handler.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_PartTerminal_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_PartTerminal_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_PartTerminal_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_PartTerminal_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_PartTerminal_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_PartTerminal_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_PartTerminal_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_PartTerminal_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_PartTerminal_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_PartTerminal_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_PartTerminal_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_PartTerminal_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_PartTerminal_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_PartTerminal_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_PartTerminal_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_PartTerminal_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_PartTerminal_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // All 29 slots are passed by position, null ones included, so the argument order must follow
    // the delegate numbering. Adding or reordering a slot means changing the field, the type
    // array, the delegate type and this argument list together.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartTerminal_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method on the runtime type, public or not, by exact parameter types, then reports
  /// whether its declaring type lies strictly below Domainmodel_PartTerminal. On a subclass Foo
  /// that overrides isA, GetMethod returns Foo.isA and IsSubclassOf gives true. On a plain instance
  /// the declaring type is this class or a base, and IsSubclassOf gives false, since a type is not
  /// its own subclass.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // GetMethod returns null when nothing matches, and the next line reads DeclaringType directly,
    // so every name and type array passed in must resolve to a method. The lookup runs again on
    // every call of the overridable wrappers, not just once at construction.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    return methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_PartTerminal));
  }














  // Director methods
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Native code calls this handler with a raw pointer. It is wrapped with false as the second
    // flag, the virtual queryX runs so any subclass override handles it, and the result goes back
    // as a raw handle.
    OdRxClass protocolClassLocal = Helpers.GetRXObject<OdRxClass>(protocolClass, false);
    
    return OdRxObject.getCPtr(queryX(protocolClassLocal)).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    OdRxObject pSourceLocal = Helpers.GetRXObject<OdRxObject>(pSource, false);
    
    // The void handlers catch whatever the override throws and pass it to the throw_native
    // helpers: the three OdError-named types as they are, and any other exception as its ToString
    // text. Nothing is rethrown afterwards.
    try {
      copyFrom(pSourceLocal);
    }
    catch(OdEdEmptyInput exn) {
      DOMAINMODEL_Globals.throw_native_OdError(exn);
    } catch(OdEdOtherInput exn) {
      DOMAINMODEL_Globals.throw_native_OdError(exn);
    } catch(OdError exn) {
      DOMAINMODEL_Globals.throw_native_OdError(exn);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result goes back to native code as its int value, matching
  /// SwigDelegateDomainmodel_PartTerminal_3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)(this as OdGiDrawable).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return (this as OdGiDrawable).isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
  // Handlers with a result convert the exception as the void ones do, then rethrow it. C# requires
  // every path of a method with a result to return or throw, and each catch has no value to
  // return.
  try {
      return OdDbStub.getCPtr((this as OdGiDrawable).id()).Handle;
    }
    catch(OdEdEmptyInput exn) {
      DOMAINMODEL_Globals.throw_native_OdError(exn);
      throw;
    } catch(OdEdOtherInput exn) {
      DOMAINMODEL_Globals.throw_native_OdError(exn);
      throw;
    } catch(OdError exn) {
      DOMAINMODEL_Globals.throw_native_OdError(exn);
      throw;
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    }}

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    // The cache pointer is wrapped with false before the drawable's setGsNode receives it.
    OdGsCache pGsNodeLocal = Helpers.GetRXObject<OdGsCache>(pGsNode, false);
    
    try {
      (this as OdGiDrawable).setGsNode(pGsNodeLocal);
    }
    catch(OdEdEmptyInput exn) {
      DOMAINMODEL_Globals.throw_native_OdError(exn);
    } catch(OdEdOtherInput exn) {
      DOMAINMODEL_Globals.throw_native_OdError(exn);
    } catch(OdError exn) {
      DOMAINMODEL_Globals.throw_native_OdError(exn);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr((this as OdGiDrawable).gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    OdGiViewportDraw arg0Local = Helpers.GetRXObject<OdGiViewportDraw>(arg0, false);
    
    try {
      // Called through this, so native drawing reaches whatever subViewportDraw the subclass
      // declares.
      this.subViewportDraw(arg0Local);
    }
    catch(OdEdEmptyInput exn) {
      DOMAINMODEL_Globals.throw_native_OdError(exn);
    } catch(OdEdOtherInput exn) {
      DOMAINMODEL_Globals.throw_native_OdError(exn);
    } catch(OdError exn) {
      DOMAINMODEL_Globals.throw_native_OdError(exn);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Flag results cross the boundary as uint, unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    OdGiViewportDraw vdLocal = Helpers.GetRXObject<OdGiViewportDraw>(vd, false);
    
    return (this as OdGiDrawable).subViewportDrawLogicalFlags(vdLocal);
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return (this as OdGiDrawable).subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    // No try block here, so an exception from the override is not passed to the throw_native
    // helpers. The same holds for every handler written without one.
    return OdDAI_Model.getCPtr((this as OdDAI_OdDAIObjectSDAI).owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return (this as OdDAI_OdDAIObjectSDAI).isInstanceOf(entityName);
  }

  /// <summary>
  /// The OdDAI_Entity overload of isInstanceOf gets its own delegate, slot 13, separate from the
  /// string form in slot 12.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    OdDAI_Entity entityDefLocal = Helpers.GetRXObject<OdDAI_Entity>(entityDef, false);
    
    return (this as OdDAI_OdDAIObjectSDAI).isInstanceOf(entityDefLocal);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return (this as OdDAI_OdDAIObjectSDAI).isKindOf(entityName);
  }

  /// <summary>
  /// Slot 15, the entity-definition form of isKindOf, wraps its pointer with false as the other
  /// entity handlers do.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    OdDAI_Entity entityDefLocal = Helpers.GetRXObject<OdDAI_Entity>(entityDef, false);
    
    return (this as OdDAI_OdDAIObjectSDAI).isKindOf(entityDefLocal);
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr((this as OdDAI_OdDAIObjectSDAI).getInstanceType()).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
  // Returns the handle of the value the override produced, with the same convert-then-rethrow
  // pattern as id.
  try {
      return OdRxValue.getCPtr((this as OdDAI_OdDAIObjectSDAI).getAttr(attrName)).Handle;
    }
    catch(OdEdEmptyInput exn) {
      DOMAINMODEL_Globals.throw_native_OdError(exn);
      throw;
    } catch(OdEdOtherInput exn) {
      DOMAINMODEL_Globals.throw_native_OdError(exn);
      throw;
    } catch(OdError exn) {
      DOMAINMODEL_Globals.throw_native_OdError(exn);
      throw;
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    }}

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return (this as OdDAI_OdDAIObjectSDAI).testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // This wrapper is built with true as its second flag, where most handlers pass false.
    // putAttr__SWIG_1 does the same for its attribute argument.
    OdDAI_Attribute attributeLocal = Helpers.GetRXObject<OdDAI_Attribute>(attribute, true);
    
    return (this as OdDAI_OdDAIObjectSDAI).testAttr(attributeLocal);
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    // Converts exceptions for native code the same way as copyFrom and returns nothing.
    try {
      setInverseCounterParts();
    }
    catch(OdEdEmptyInput exn) {
      DOMAINMODEL_Globals.throw_native_OdError(exn);
    } catch(OdEdOtherInput exn) {
      DOMAINMODEL_Globals.throw_native_OdError(exn);
    } catch(OdError exn) {
      DOMAINMODEL_Globals.throw_native_OdError(exn);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    // Same catch sequence as setInverseCounterParts, applied to the reset call.
    try {
      resetInverseCounterParts();
    }
    catch(OdEdEmptyInput exn) {
      DOMAINMODEL_Globals.throw_native_OdError(exn);
    } catch(OdEdOtherInput exn) {
      DOMAINMODEL_Globals.throw_native_OdError(exn);
    } catch(OdError exn) {
      DOMAINMODEL_Globals.throw_native_OdError(exn);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    // The value pointer is wrapped with false, the same construction getAttr uses for a value it
    // does not take over. The override's bool result is returned directly, with no try block.
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // Reaches the OdDAI_ExplicitAttribute overload of putAttr, slot 23, separate from the string
    // overload in slot 22.
    OdDAI_ExplicitAttribute explicitAttrLocal = Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true);
    
    return putAttr(explicitAttrLocal, new OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      // Calls the virtual unsetAttr, so a subclass override runs. Its exceptions are converted and
      // not rethrown.
      unsetAttr(explicitAttrName);
    }
    catch(OdEdEmptyInput exn) {
      DOMAINMODEL_Globals.throw_native_OdError(exn);
    } catch(OdEdOtherInput exn) {
      DOMAINMODEL_Globals.throw_native_OdError(exn);
    } catch(OdError exn) {
      DOMAINMODEL_Globals.throw_native_OdError(exn);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    OdDAI_ApplicationInstance otherInstanceLocal = Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false);
    
    // Whatever the override returns is converted with an explicit int cast, the form
    // SwigDelegateDomainmodel_PartTerminal_25 passes back.
    return (int)comparedToLateImpl(otherInstanceLocal);
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    OdDAI_ApplicationInstance otherInstanceLocal = Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false);
    
    try {
      // The late copy is wrapped in the full catch sequence, while copyFromEarlyImpl below has
      // none.
      copyFromLateImpl(otherInstanceLocal);
    }
    catch(OdEdEmptyInput exn) {
      DOMAINMODEL_Globals.throw_native_OdError(exn);
    } catch(OdEdOtherInput exn) {
      DOMAINMODEL_Globals.throw_native_OdError(exn);
    } catch(OdError exn) {
      DOMAINMODEL_Globals.throw_native_OdError(exn);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool directly, so exceptions leave the handler unconverted.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    OdDAI_ApplicationInstance otherInstanceLocal = Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false);
    
    return copyFromEarlyImpl(otherInstanceLocal);
  }

  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
  // Returns the key collection's handle, with the same convert-then-rethrow pattern as getAttr.
  try {
      return OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
    }
    catch(OdEdEmptyInput exn) {
      DOMAINMODEL_Globals.throw_native_OdError(exn);
      throw;
    } catch(OdEdOtherInput exn) {
      DOMAINMODEL_Globals.throw_native_OdError(exn);
      throw;
    } catch(OdError exn) {
      DOMAINMODEL_Globals.throw_native_OdError(exn);
      throw;
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    }}

  /// <summary>
  /// Parameter lists used to find each overridable method by exact signature, where index N matches
  /// swigDelegateN. They hold the managed types the overrides declare, not the IntPtr forms the
  /// delegates receive. Being static, they are built once and shared by all instances.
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
  /// <summary>
  /// Differs from swigMethodTypes18 only in its parameter type, which is what keeps the two
  /// testAttr overloads apart.
  /// </summary>
  private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  /// <summary>
  /// Differs from swigMethodTypes22 only in its first parameter type, which separates the two
  /// putAttr overloads.
  /// </summary>
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };

  /// <summary>
  /// Signatures as native code calls them: objects as IntPtr, enums as int, flag sets as uint and
  /// names as string. Each must match its handler and its position in the connect call.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_PartTerminal_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_PartTerminal_1();
  public delegate void SwigDelegateDomainmodel_PartTerminal_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_PartTerminal_3();
  public delegate bool SwigDelegateDomainmodel_PartTerminal_4();
  public delegate IntPtr SwigDelegateDomainmodel_PartTerminal_5();
  public delegate void SwigDelegateDomainmodel_PartTerminal_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_PartTerminal_7();
  public delegate void SwigDelegateDomainmodel_PartTerminal_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_PartTerminal_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_PartTerminal_10();
  public delegate IntPtr SwigDelegateDomainmodel_PartTerminal_11();
  public delegate bool SwigDelegateDomainmodel_PartTerminal_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_PartTerminal_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_PartTerminal_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_PartTerminal_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_PartTerminal_16();
  public delegate IntPtr SwigDelegateDomainmodel_PartTerminal_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_PartTerminal_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_PartTerminal_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_PartTerminal_20();
  public delegate void SwigDelegateDomainmodel_PartTerminal_21();
  public delegate bool SwigDelegateDomainmodel_PartTerminal_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_PartTerminal_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_PartTerminal_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_PartTerminal_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_PartTerminal_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_PartTerminal_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_PartTerminal_28();

}
}
