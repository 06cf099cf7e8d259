/*
 * Wraps a native object for .NET and lets .NET subclasses override its virtual methods so that
 * native code calls back into them. Each public method passes the stored native handle to a
 * DOMAINMODEL_GlobalsPINVOKE entry, wraps the returned pointer in a managed object, then rethrows
 * any error the native side left pending. For overridable methods, a reflection check picks the
 * non-virtual native entry when a subclass overrides the method, and the plain virtual entry
 * otherwise. Only the parameterless constructor calls SwigDirectorConnect, which builds delegates
 * for the overridden methods and hands them to native code. Native code then enters the
 * SwigDirectorMethod wrappers, which turn pointers back into managed objects, call the virtual
 * method and turn exceptions into native errors.
 */
namespace QUALENIX.Step.DOMAINMODEL {
/// <summary>
/// Sits over Domainmodel_ConditionalEffectivity. The base receives the upcast pointer, while this
/// class keeps its own handle for the calls below.
/// </summary>
public class Domainmodel_ConditionalConfiguration : Domainmodel_ConditionalEffectivity {
  /// <summary>
  /// Native pointer used by this class's own calls. Dispose sets it to a zero handle, which is how
  /// a second Dispose knows the object is already released and why getCPtr then yields a null
  /// pointer for this wrapper.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Delegates handed to native code by SwigDirectorConnect, one per overridable method; a field
  /// stays null when the runtime type does not override that method. Native code holds function
  /// pointers made from these delegates, and the runtime can collect a delegate that nothing
  /// managed refers to, so keeping them in fields keeps them reachable for as long as this wrapper
  /// lives.
  /// </summary>
  private SwigDelegateDomainmodel_ConditionalConfiguration_0 swigDelegate0;
  private SwigDelegateDomainmodel_ConditionalConfiguration_1 swigDelegate1;
  private SwigDelegateDomainmodel_ConditionalConfiguration_2 swigDelegate2;
  private SwigDelegateDomainmodel_ConditionalConfiguration_3 swigDelegate3;
  private SwigDelegateDomainmodel_ConditionalConfiguration_4 swigDelegate4;
  private SwigDelegateDomainmodel_ConditionalConfiguration_5 swigDelegate5;
  private SwigDelegateDomainmodel_ConditionalConfiguration_6 swigDelegate6;
  private SwigDelegateDomainmodel_ConditionalConfiguration_7 swigDelegate7;
  private SwigDelegateDomainmodel_ConditionalConfiguration_8 swigDelegate8;
  private SwigDelegateDomainmodel_ConditionalConfiguration_9 swigDelegate9;
  private SwigDelegateDomainmodel_ConditionalConfiguration_10 swigDelegate10;
  private SwigDelegateDomainmodel_ConditionalConfiguration_11 swigDelegate11;
  private SwigDelegateDomainmodel_ConditionalConfiguration_12 swigDelegate12;
  private SwigDelegateDomainmodel_ConditionalConfiguration_13 swigDelegate13;
  private SwigDelegateDomainmodel_ConditionalConfiguration_14 swigDelegate14;
  private SwigDelegateDomainmodel_ConditionalConfiguration_15 swigDelegate15;
  private SwigDelegateDomainmodel_ConditionalConfiguration_16 swigDelegate16;
  private SwigDelegateDomainmodel_ConditionalConfiguration_17 swigDelegate17;
  private SwigDelegateDomainmodel_ConditionalConfiguration_18 swigDelegate18;
  private SwigDelegateDomainmodel_ConditionalConfiguration_19 swigDelegate19;
  private SwigDelegateDomainmodel_ConditionalConfiguration_20 swigDelegate20;
  private SwigDelegateDomainmodel_ConditionalConfiguration_21 swigDelegate21;
  private SwigDelegateDomainmodel_ConditionalConfiguration_22 swigDelegate22;
  private SwigDelegateDomainmodel_ConditionalConfiguration_23 swigDelegate23;
  private SwigDelegateDomainmodel_ConditionalConfiguration_24 swigDelegate24;
  private SwigDelegateDomainmodel_ConditionalConfiguration_25 swigDelegate25;
  private SwigDelegateDomainmodel_ConditionalConfiguration_26 swigDelegate26;
  private SwigDelegateDomainmodel_ConditionalConfiguration_27 swigDelegate27;
  private SwigDelegateDomainmodel_ConditionalConfiguration_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base gets the pointer converted by the upcast call, and
  /// cMemoryOwn tells Dispose whether this wrapper must delete the native object. This constructor
  /// makes no director connection, so overrides of a wrapper built here are not registered with
  /// native code by this class.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ConditionalConfiguration(nint cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionalConfiguration_SWIGUpcast(cPtr), cMemoryOwn) {
    // Keeps the pointer as passed, not upcast, for this class's own native calls. HandleRef also
    // keeps this wrapper alive for the length of each P/Invoke call that receives it.
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls. A null argument maps to a zero handle,
  /// so a null wrapper reaches native code as a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_ConditionalConfiguration obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Dispose of native resources.
  /// </summary>
  protected override void Dispose(bool disposing) {
	  // Locks on the wrapper so that two threads disposing at once cannot both delete the native
	  // object.
	  lock(this)
	  {
		  // A zero handle means this wrapper was already disposed, so a repeated Dispose goes
		  // straight on to the base.
		  if(swigCPtr.Handle != global::System.IntPtr.Zero) {
			  // Only an owning wrapper deletes the native object; a wrapper around a borrowed
			  // pointer just drops its handle.
			  if (swigCMemOwn) {
				  // The ownership flag is cleared before the delete call, so a later Dispose will
				  // not attempt a second delete even if this call throws.
				  swigCMemOwn = false;
				  DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ConditionalConfiguration(swigCPtr);
			  }
			  swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
		  }
		  // Runs inside the lock and after this class's handle is cleared, so the base's Dispose
		  // always sees this part already released.
		  base.Dispose(disposing);
	  }
  }

  /// <summary>
  /// Returns the native class descriptor without needing an instance. Because this is declared new
  /// rather than override, the call binds to the class named at the call site, not to an object's
  /// runtime type.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionalConfiguration_desc(), false, true);
    // The native side records failures instead of throwing across the boundary. This check
    // rethrows them as .NET exceptions once the call has returned, and the forwarding methods
    // below follow the same pattern.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA and calls base.isA(), this method must use the explicit native
  /// entry, which runs the native class's own implementation. Calling the virtual entry instead
  /// would dispatch through the director back into the same override and recurse without end. With
  /// no override, the virtual entry is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((  SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionalConfiguration_isASwigExplicitDomainmodel_ConditionalConfiguration(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionalConfiguration_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override-aware dispatch as isA for the protocol lookup. protocolClass is passed
  /// through its getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((  SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionalConfiguration_queryXSwigExplicitDomainmodel_ConditionalConfiguration(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionalConfiguration_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and instance-free. Because it is declared new, it hides the base's initEntity and binds
  /// to the class named in the call.
  /// </summary>
  public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionalConfiguration_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the native object in the given model and wraps the returned pointer through
  /// GetRXObject. This method makes no SwigDirectorConnect call, unlike the public constructor.
  /// </summary>
  public new static Domainmodel_ConditionalConfiguration createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_ConditionalConfiguration ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ConditionalConfiguration>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionalConfiguration_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts through the native cast entry rather than a .NET type test, so the result depends on
  /// the native object behind pObj, not on which wrapper type pObj is.
  /// </summary>
  public new static Domainmodel_ConditionalConfiguration cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_ConditionalConfiguration ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ConditionalConfiguration>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionalConfiguration_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new Domainmodel_ClassSelect around the pointer the native getter returns,
  /// passing true as its second argument. Two calls therefore give two distinct wrapper objects.
  /// </summary>
  public Domainmodel_ClassSelect ConfigurationType() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionalConfiguration_ConfigurationType(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same pattern as ConfigurationType, using the native InheritanceType getter.
  /// </summary>
  public Domainmodel_ClassSelect InheritanceType() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionalConfiguration_InheritanceType(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Order matters here. The native object must exist and carry no pending error before
  /// SwigDirectorConnect runs, because connecting passes swigCPtr to native code. Its reflection
  /// uses GetType(), which for a subclass already returns the most derived type even inside this
  /// constructor.
  /// </summary>
  public Domainmodel_ConditionalConfiguration() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ConditionalConfiguration(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Registers callbacks only for the methods the runtime type overrides; for a plain instance
    // every delegate stays null.
    SwigDirectorConnect();
    // Runs after SwigDirectorConnect, so the delegate fields are already filled when
    // DelegateHolder receives this object.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Reads an attribute by name and wraps the result in a new OdRxValue, passing false as the
  /// second argument. It chooses between the explicit and virtual entries for the same reason isA
  /// does.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // getAttr checks for a pending native exception, like the other overridden accessors here.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((  SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionalConfiguration_getAttrSwigExplicitDomainmodel_ConditionalConfiguration(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionalConfiguration_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition of this instance, using the same override-aware dispatch as isA.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((  SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionalConfiguration_getInstanceTypeSwigExplicitDomainmodel_ConditionalConfiguration(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionalConfiguration_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native result of setting the named attribute. val is passed through
  /// OdRxValue.getCPtr, and the explicit or virtual entry is chosen as in isA.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (  SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionalConfiguration_putAttrSwigExplicitDomainmodel_ConditionalConfiguration(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionalConfiguration_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The dispatch choice is made anew on every call, so each call pays for one reflection lookup in
  /// SwigDerivedClassHasMethod before reaching native code.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (  SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionalConfiguration_testAttrSwigExplicitDomainmodel_ConditionalConfiguration(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionalConfiguration_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses an if/else because there is no result to choose between; the pending-error check runs
  /// after either branch.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
      if (  SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)
    )
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionalConfiguration_unsetAttrSwigExplicitDomainmodel_ConditionalConfiguration(swigCPtr, explicitAttrName);
  else
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionalConfiguration_unsetAttr(swigCPtr, explicitAttrName);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can be used on a native object that has no
  /// managed wrapper yet. Being protected and static, it is reachable only from this class and its
  /// subclasses.
  /// </summary>
  protected new static string getRealClassName(nint ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionalConfiguration_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless variant backed by a separate native overload (__SWIG_1) that receives no model.
  /// Like the other createObject, it makes no SwigDirectorConnect call.
  /// </summary>
  public new static Domainmodel_ConditionalConfiguration createObject() {
    Domainmodel_ConditionalConfiguration ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ConditionalConfiguration>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionalConfiguration_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the callback table for native code. For each of the 29 overridable slots, numbered 0 to
  /// 28, a delegate is made only when SwigDerivedClassHasMethod finds an override. All 29 fields,
  /// null ones included, then go to the native connect call in index order. For example, a subclass
  /// overriding only isA and getAttr leaves every field null except swigDelegate1 and
  /// swigDelegate17, so native code calls back into .NET for just those two.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ConditionalConfiguration_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ConditionalConfiguration_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ConditionalConfiguration_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ConditionalConfiguration_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ConditionalConfiguration_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ConditionalConfiguration_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ConditionalConfiguration_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ConditionalConfiguration_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ConditionalConfiguration_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ConditionalConfiguration_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ConditionalConfiguration_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ConditionalConfiguration_11(SwigDirectorMethodowningModel);
    // isInstanceOf and isKindOf each have two overloads, told apart only by the parameter types in
    // swigMethodTypes12 to 15. The string form gets one slot and the OdDAI_Entity form gets the
    // next.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ConditionalConfiguration_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ConditionalConfiguration_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ConditionalConfiguration_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ConditionalConfiguration_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ConditionalConfiguration_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ConditionalConfiguration_17(SwigDirectorMethodgetAttr);
    // testAttr and putAttr split the same way: slots 18 and 22 take the attribute name as a
    // string, while slots 19 and 23 take an attribute object.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ConditionalConfiguration_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ConditionalConfiguration_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ConditionalConfiguration_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ConditionalConfiguration_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ConditionalConfiguration_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ConditionalConfiguration_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ConditionalConfiguration_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ConditionalConfiguration_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ConditionalConfiguration_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ConditionalConfiguration_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ConditionalConfiguration_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order must match the native slot order. Swapping two delegates would route
    // native calls to the wrong managed method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionalConfiguration_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the instance method with exactly the given parameter types on the runtime type and
  /// reports whether its declaring type is a strict subclass of this class. For example, on a plain
  /// instance GetMethod finds this class's own isA; IsSubclassOf is false for a class compared with
  /// itself, so the result is false. On a subclass that overrides isA, the declaring type is that
  /// subclass, so the result is true. A method this class inherits without overriding, such as
  /// copyFrom, resolves to a base type and also gives false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // NonPublic is included in the binding flags so that protected overrides are found as well.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName,
      System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    return methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ConditionalConfiguration));
  }

  /// <summary>
  /// Native code calls this with a raw class pointer. The pointer is wrapped as OdRxClass and
  /// passed to the virtual queryX, which reaches the subclass override, and the handle of the
  /// returned object goes back to native code.
  /// </summary>
  private nint SwigDirectorMethodqueryX(nint protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Kernel.TD_RootIntegrated.OdRxClass >(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Calls the overriding isA and returns only the descriptor's raw handle to native code.
  /// </summary>
  private nint SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception so that none unwinds through native frames. The
  /// OdEdEmptyInput, OdEdOtherInput and OdError catches all hand the exception to
  /// throw_native_OdError, and any other exception reaches throw_native_exception_string as its
  /// ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(nint pSource) {
  try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Kernel.TD_RootIntegrated.OdRxObject >(pSource, false, false));
      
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
  /// The override's result is cast to int to match the native callback signature.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks wrap the same catch chain in a lambda that is invoked at once. Each
  /// catch reports the error to native code and then rethrows, because every path through the
  /// lambda must either return or throw.
  /// </summary>
  private nint SwigDirectorMethodid() {
    return new System.Func<System.IntPtr>(() => { try { System.Runtime.InteropServices.HandleRef swigConvertedResult = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()); System.IntPtr swigPrivateResult = swigConvertedResult.Handle; return swigPrivateResult; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;} })();
  }

  /// <summary>
  /// Follows the same catch chain as copyFrom, with the node pointer wrapped as OdGsCache.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(nint pGsNode) {
  try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Kernel.TD_RootIntegrated.OdGsCache >(pGsNode, false, false));
      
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

  private nint SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Follows the same catch chain as copyFrom, with the draw context wrapped as OdGiViewportDraw.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(nint arg0) {
  try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw >(arg0, false, false));
      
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
  /// Wraps the viewport pointer and returns the override's flag bits unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(nint vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw >(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  private nint SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// String overload: the entity name arrives as a marshaled string, so no wrapper is created.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// Pointer overload: entityDef is wrapped as OdDAI_Entity before the override sees it.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(nint entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Sdai.sdai.OdDAI_Entity >(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(nint entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Sdai.sdai.OdDAI_Entity >(entityDef, false, false));
  }

  private nint SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Follows the same lambda pattern as the id callback; native code receives the handle of the
  /// value the override returns.
  /// </summary>
  private nint SwigDirectorMethodgetAttr(string attrName) {
    return new System.Func<System.IntPtr>(() => { try { System.Runtime.InteropServices.HandleRef swigConvertedResult = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)); System.IntPtr swigPrivateResult = swigConvertedResult.Handle; return swigPrivateResult; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;} })();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(nint attribute) {
    // This callback passes true as the second GetRXObject argument, where most callbacks here pass
    // false; putAttr__SWIG_1 does the same.
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Sdai.sdai.OdDAI_Attribute >(attribute, true, false));
  }

  /// <summary>
  /// Follows the same catch chain as copyFrom, for a call that takes no arguments.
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
  /// Wraps the native value pointer in a new OdRxValue, passing false as the second argument,
  /// before calling the overriding putAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, nint val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(nint explicitAttr, nint val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute >(explicitAttr, true, false), 
      new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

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
  /// The comparison result is cast to int to match the native callback signature.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(nint otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance >(otherInstance, false, false));
  }

  /// <summary>
  /// Follows the same catch chain as copyFrom, with the other instance wrapped as
  /// OdDAI_ApplicationInstance.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(nint otherInstance) {
  try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance >(otherInstance, false, false));
      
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
  /// Wraps the other instance as OdDAI_ApplicationInstance and returns the override's bool as is.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(nint otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance >(otherInstance, false, false));
  }

  /// <summary>
  /// Follows the same lambda pattern as the id callback and hands back the handle of the key
  /// collection.
  /// </summary>
  private nint SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new System.Func<System.IntPtr>(() => { try { System.Runtime.InteropServices.HandleRef swigConvertedResult = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()); System.IntPtr swigPrivateResult = swigConvertedResult.Handle; return swigPrivateResult; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;} })();
  }

  /// <summary>
  /// Parameter-type lists used by the reflection lookup, one per slot. Each index matches the
  /// delegate type and field of the same number, and an empty array selects the parameterless
  /// overload.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
  private static System.Type[] swigMethodTypes1 = new System.Type[]{};
  private static System.Type[] swigMethodTypes2 = new System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
  private static System.Type[] swigMethodTypes3 = new System.Type[]{};
  private static System.Type[] swigMethodTypes4 = new System.Type[]{};
  private static System.Type[] swigMethodTypes5 = new System.Type[]{};
  private static System.Type[] swigMethodTypes6 = new System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
  private static System.Type[] swigMethodTypes7 = new System.Type[]{};
  private static System.Type[] swigMethodTypes8 = new System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static System.Type[] swigMethodTypes9 = new System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static System.Type[] swigMethodTypes10 = new System.Type[]{};
  private static System.Type[] swigMethodTypes11 = new System.Type[]{};
  private static System.Type[] swigMethodTypes12 = new System.Type[]{typeof(string)};
  private static System.Type[] swigMethodTypes13 = new System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
  private static System.Type[] swigMethodTypes14 = new System.Type[]{typeof(string)};
  private static System.Type[] swigMethodTypes15 = new System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
  private static System.Type[] swigMethodTypes16 = new System.Type[]{};
  private static System.Type[] swigMethodTypes17 = new System.Type[]{typeof(string)};
  private static System.Type[] swigMethodTypes18 = new System.Type[]{typeof(string)};
  private static System.Type[] swigMethodTypes19 = new System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute)};
  private static System.Type[] swigMethodTypes20 = new System.Type[]{};
  private static System.Type[] swigMethodTypes21 = new System.Type[]{};
  /// <summary>
  /// Two-parameter signatures for the putAttr overloads. GetMethod matches these types exactly, so
  /// an override with different parameter types is not found.
  /// </summary>
  private static System.Type[] swigMethodTypes22 = new System.Type[]{typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  private static System.Type[] swigMethodTypes23 = new System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  private static System.Type[] swigMethodTypes24 = new System.Type[]{typeof(string)};
  private static System.Type[] swigMethodTypes25 = new System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static System.Type[] swigMethodTypes26 = new System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static System.Type[] swigMethodTypes27 = new System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static System.Type[] swigMethodTypes28 = new System.Type[]{};
  /// <summary>
  /// Callback signatures as native code sees them: object references travel as nint pointers and
  /// strings as marshaled strings. Each delegate type must match the native connect call's slot of
  /// the same index.
  /// </summary>
  public delegate nint SwigDelegateDomainmodel_ConditionalConfiguration_0(nint protocolClass);
  public delegate nint SwigDelegateDomainmodel_ConditionalConfiguration_1();
  public delegate void SwigDelegateDomainmodel_ConditionalConfiguration_2(nint pSource);
  public delegate int SwigDelegateDomainmodel_ConditionalConfiguration_3();
  public delegate bool SwigDelegateDomainmodel_ConditionalConfiguration_4();
  public delegate nint SwigDelegateDomainmodel_ConditionalConfiguration_5();
  public delegate void SwigDelegateDomainmodel_ConditionalConfiguration_6(nint pGsNode);
  public delegate nint SwigDelegateDomainmodel_ConditionalConfiguration_7();
  public delegate void SwigDelegateDomainmodel_ConditionalConfiguration_8(nint arg0);
  public delegate uint SwigDelegateDomainmodel_ConditionalConfiguration_9(nint vd);
  public delegate uint SwigDelegateDomainmodel_ConditionalConfiguration_10();
  public delegate nint SwigDelegateDomainmodel_ConditionalConfiguration_11();
  public delegate bool SwigDelegateDomainmodel_ConditionalConfiguration_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ConditionalConfiguration_13(nint entityDef);
  public delegate bool SwigDelegateDomainmodel_ConditionalConfiguration_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ConditionalConfiguration_15(nint entityDef);
  public delegate nint SwigDelegateDomainmodel_ConditionalConfiguration_16();
  public delegate nint SwigDelegateDomainmodel_ConditionalConfiguration_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ConditionalConfiguration_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ConditionalConfiguration_19(nint attribute);
  public delegate void SwigDelegateDomainmodel_ConditionalConfiguration_20();
  public delegate void SwigDelegateDomainmodel_ConditionalConfiguration_21();
  public delegate bool SwigDelegateDomainmodel_ConditionalConfiguration_22(string explicitAttrName, nint val);
  public delegate bool SwigDelegateDomainmodel_ConditionalConfiguration_23(nint explicitAttr, nint val);
  public delegate void SwigDelegateDomainmodel_ConditionalConfiguration_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ConditionalConfiguration_25(nint otherInstance);
  public delegate void SwigDelegateDomainmodel_ConditionalConfiguration_26(nint otherInstance);
  public delegate bool SwigDelegateDomainmodel_ConditionalConfiguration_27(nint otherInstance);
  public delegate nint SwigDelegateDomainmodel_ConditionalConfiguration_28();
}
}
