/*
 * Wraps a native clipping-operator entity so managed code can use it. Each public call passes the
 * native pointer held in swigCPtr to a DOMAINMODEL_GlobalsPINVOKE entry point, then raises any
 * error the native side left pending. Overrides such as isA, queryX, getAttr and putAttr call a
 * separate explicit native entry when a managed subclass redeclares the method, and the plain
 * virtual entry otherwise. The public parameterless constructor connects callbacks: for each
 * overridable method a subclass redeclares, it builds a delegate and gives it to native code,
 * which later calls back through the private SwigDirectorMethod handlers. Those handlers wrap raw
 * pointers, call the managed method and report managed exceptions back to native code.
 */
namespace QUALENIX.Step.DOMAINMODEL {
/// <summary>
/// Derives from Domainmodel_DetailedGeometricModelItem. The base constructor gets the upcast
/// pointer, while this class keeps its own pointer in swigCPtr, so base and derived wrappers each
/// reach the same native object through their own pointer type.
/// </summary>
public class Domainmodel_ClippingOperator : Domainmodel_DetailedGeometricModelItem {
  /// <summary>
  /// Native pointer typed as this class. HandleRef stops the garbage collector from collecting this
  /// wrapper until a platform invoke call that receives it returns. Dispose resets it to
  /// IntPtr.Zero, which is the test Dispose uses to skip a second release.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Delegates 0 to 28 are built in SwigDirectorConnect and passed to native code in one call.
  /// Keeping them in fields ties their lifetime to this wrapper. A slot stays null when the runtime
  /// type does not redeclare the matching method.
  /// </summary>
  private SwigDelegateDomainmodel_ClippingOperator_0 swigDelegate0;
  private SwigDelegateDomainmodel_ClippingOperator_1 swigDelegate1;
  private SwigDelegateDomainmodel_ClippingOperator_2 swigDelegate2;
  private SwigDelegateDomainmodel_ClippingOperator_3 swigDelegate3;
  private SwigDelegateDomainmodel_ClippingOperator_4 swigDelegate4;
  private SwigDelegateDomainmodel_ClippingOperator_5 swigDelegate5;
  private SwigDelegateDomainmodel_ClippingOperator_6 swigDelegate6;
  private SwigDelegateDomainmodel_ClippingOperator_7 swigDelegate7;
  private SwigDelegateDomainmodel_ClippingOperator_8 swigDelegate8;
  private SwigDelegateDomainmodel_ClippingOperator_9 swigDelegate9;
  private SwigDelegateDomainmodel_ClippingOperator_10 swigDelegate10;
  private SwigDelegateDomainmodel_ClippingOperator_11 swigDelegate11;
  private SwigDelegateDomainmodel_ClippingOperator_12 swigDelegate12;
  private SwigDelegateDomainmodel_ClippingOperator_13 swigDelegate13;
  private SwigDelegateDomainmodel_ClippingOperator_14 swigDelegate14;
  private SwigDelegateDomainmodel_ClippingOperator_15 swigDelegate15;
  private SwigDelegateDomainmodel_ClippingOperator_16 swigDelegate16;
  private SwigDelegateDomainmodel_ClippingOperator_17 swigDelegate17;
  private SwigDelegateDomainmodel_ClippingOperator_18 swigDelegate18;
  private SwigDelegateDomainmodel_ClippingOperator_19 swigDelegate19;
  private SwigDelegateDomainmodel_ClippingOperator_20 swigDelegate20;
  private SwigDelegateDomainmodel_ClippingOperator_21 swigDelegate21;
  private SwigDelegateDomainmodel_ClippingOperator_22 swigDelegate22;
  private SwigDelegateDomainmodel_ClippingOperator_23 swigDelegate23;
  private SwigDelegateDomainmodel_ClippingOperator_24 swigDelegate24;
  private SwigDelegateDomainmodel_ClippingOperator_25 swigDelegate25;
  private SwigDelegateDomainmodel_ClippingOperator_26 swigDelegate26;
  private SwigDelegateDomainmodel_ClippingOperator_27 swigDelegate27;
  private SwigDelegateDomainmodel_ClippingOperator_28 swigDelegate28;
  private object locker = new object();
  
  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose deletes the native
  /// object. The pointer goes through the native upcast entry before reaching the base constructor,
  /// because under C++ multiple inheritance a base-class pointer can differ from the derived one.
  /// This constructor does not connect director callbacks. The attribute hides it from editor
  /// completion lists.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ClippingOperator(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClippingOperator_SWIGUpcast(cPtr), cMemoryOwn) {
    // Keeps the pointer exactly as received, not upcast, for calls to this class's own native
    // entry points.
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// Gives the raw pointer for a wrapper to pass into native calls. A null wrapper yields a
  /// HandleRef over IntPtr.Zero, so null arguments reach native code as zero pointers instead of
  /// causing a NullReferenceException here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_ClippingOperator obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Releases the native object at most once. After the first run the handle is zero, so a repeated
  /// call skips straight to base.Dispose. The native delete runs only when this wrapper owns the
  /// memory.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Holding the lock on this wrapper makes concurrent Dispose calls run one after another, so
    // the handle test, the delete and the reset cannot interleave.
    lock(this) {
      // A zero handle means the wrapper is already disposed or was built around a null pointer,
      // and no delete is attempted.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          // Ownership is cleared before the delete, so no later path through this method can
          // delete the same native object again.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ClippingOperator(swigCPtr);
        }
        // The handle is reset even for non-owning wrappers, so this object no longer refers to
        // native memory that its real owner may free.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base wrapper then releases its own upcast pointer, still inside the same lock.
      base.Dispose(disposing);
    }
  }


  /// <summary>
  /// Returns the runtime class description for this type. The new modifier hides the base class's
  /// static desc, so calling desc through this class name reports this class. GetRXObject receives
  /// false as its second argument here, while createObject and cast pass true.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClippingOperator_desc(), false, true);
    // Errors raised during the native call are recorded as pending instead of unwinding through
    // native frames. This check raises that error as a managed exception right after the call
    // returns, and most wrapper methods below repeat it.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Chooses the native entry by asking SwigDerivedClassHasMethod about a parameterless isA. When a
  /// subclass redeclares isA, the explicit entry runs this class's native implementation directly.
  /// This lets a subclass call base.isA() without native dispatch sending the call back into the
  /// same managed override through the callback. Otherwise the ordinary virtual entry is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClippingOperator_isASwigExplicitDomainmodel_ClippingOperator(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClippingOperator_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Uses the same dispatch choice as isA, keyed on an override that takes one OdRxClass
  /// (swigMethodTypes0). A null protocolClass is passed as a zero pointer through
  /// OdRxClass.getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClippingOperator_queryXSwigExplicitDomainmodel_ClippingOperator(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClippingOperator_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Static call that gives the entity definition to native code for this class. A null entity
  /// reaches native code as a zero pointer, and any native error comes back as a managed exception.
  /// </summary>
  public static void initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClippingOperator_initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Factory that creates the native instance through the model overload and wraps the result. The
  /// parameterless createObject below uses the other native factory. Neither factory runs
  /// SwigDirectorConnect, which only the public constructor calls.
  /// </summary>
  public static Domainmodel_ClippingOperator createObject(global::QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_ClippingOperator ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ClippingOperator>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClippingOperator_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Converts a general runtime object to this wrapper type through the native cast. A null pObj is
  /// passed as a zero pointer. The result for an object of another class is decided by native code.
  /// </summary>
  public static Domainmodel_ClippingOperator cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_ClippingOperator ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ClippingOperator>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClippingOperator_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Fills the array the caller supplies, passing only its raw pointer rather than the HandleRef.
  /// The caller keeps ownership of the array.
  /// </summary>
  public void getElements(QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator Elements) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClippingOperator_getElements(swigCPtr, global::QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator.getCPtr(Elements).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Returns the native set as a new OdDAI_SetOfSelect wrapper, instead of filling a caller's array
  /// as getElements does.
  /// </summary>
  public global::QUALENIX.Sdai.sdai.OdDAI_SetOfSelect elements() {
    return new global::QUALENIX.Sdai.sdai.OdDAI_SetOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClippingOperator_elements(swigCPtr), false);
  }


  /// <summary>
  /// The native side returns the clipping mode as an int, and it is cast to
  /// Domainmodel_ClippingModeEnum. C# does not check such a cast, so an int with no named member
  /// comes through unchanged.
  /// </summary>
  public Domainmodel_ClippingModeEnum getOperator() {
    Domainmodel_ClippingModeEnum ret = (Domainmodel_ClippingModeEnum)DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClippingOperator_getOperator(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Sends the enum as its underlying int. No range check is done on the managed side, so a value
  /// with no named member is passed to native code as is.
  /// </summary>
  public void setOperator(Domainmodel_ClippingModeEnum Operator) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClippingOperator_setOperator(swigCPtr, (int)Operator);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Creates a new native object that this wrapper owns through the pointer constructor, then
  /// connects director callbacks. After that, native virtual calls reach any overrides a managed
  /// subclass declares.
  /// </summary>
  public Domainmodel_ClippingOperator() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ClippingOperator(), true) {
    // Checked before callbacks are connected, so a failed native construction throws before any
    // delegate is registered.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the chained constructor has set swigCPtr, because director_connect needs the
    // native pointer. Wrappers made only through the pointer constructor or the factories never
    // reach this line.
    SwigDirectorConnect();
    // Gives this wrapper, with the delegates just built, to DelegateHolder. What DelegateHolder
    // keeps is decided there.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_ClippingOperator>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }


  /// <summary>
  /// Reads an attribute by name, using the same override-sensitive choice of native entry as isA,
  /// keyed on the string overload (swigMethodTypes17). The native result is wrapped in a new
  /// OdRxValue.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClippingOperator_getAttrSwigExplicitDomainmodel_ClippingOperator(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClippingOperator_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Returns the entity definition for this instance. The explicit native entry is used when a
  /// subclass redeclares the parameterless getInstanceType.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClippingOperator_getInstanceTypeSwigExplicitDomainmodel_ClippingOperator(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClippingOperator_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Writes val to the attribute named explicitAttrName and returns the native result. Dispatch is
  /// keyed on the string overload (swigMethodTypes22), so a subclass that overrides only the
  /// OdDAI_ExplicitAttribute overload still goes through the virtual native entry from here.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClippingOperator_putAttrSwigExplicitDomainmodel_ClippingOperator(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClippingOperator_putAttr(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Returns the native answer for the named attribute. Only the string overload
  /// (swigMethodTypes18) is checked for a managed override, not the OdDAI_Attribute one.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClippingOperator_testAttrSwigExplicitDomainmodel_ClippingOperator(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClippingOperator_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Clears the named attribute. There is no return value, so a native failure shows up only
  /// through the pending-exception check.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClippingOperator_unsetAttrSwigExplicitDomainmodel_ClippingOperator(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClippingOperator_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Asks native code for the class name of the object at ptr. The method is static and takes a raw
  /// pointer, so no wrapper instance of this type is needed.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClippingOperator_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Parameterless factory using the other native overload and wrapping the result the same way as
  /// the model overload. This method does not call SwigDirectorConnect.
  /// </summary>
  public static Domainmodel_ClippingOperator createObject() {
    Domainmodel_ClippingOperator ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ClippingOperator>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClippingOperator_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// For each of the 29 overridable slots, builds a delegate only when the runtime type redeclares
  /// that method below this class, then registers all slots, null ones included, with native code
  /// in one call. Native code can call back into managed code through each non-null slot. For a
  /// plain Domainmodel_ClippingOperator every test is false and all 29 arguments are null.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each test pairs a method name with a parameter-type array, so overloads with the same name
    // get separate slots and can be overridden independently.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ClippingOperator_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ClippingOperator_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ClippingOperator_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ClippingOperator_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ClippingOperator_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ClippingOperator_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ClippingOperator_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ClippingOperator_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ClippingOperator_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ClippingOperator_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ClippingOperator_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ClippingOperator_11(SwigDirectorMethodowningModel);
    // Slots 12 and 13 share the name isInstanceOf and differ only by parameter type, string versus
    // OdDAI_Entity. Slots 14 and 15 do the same for isKindOf.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ClippingOperator_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ClippingOperator_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ClippingOperator_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ClippingOperator_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ClippingOperator_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ClippingOperator_17(SwigDirectorMethodgetAttr);
    // Slots 18 and 19 are the testAttr overloads taking a string and an OdDAI_Attribute. Slots 22
    // and 23 below split putAttr the same way.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ClippingOperator_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ClippingOperator_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ClippingOperator_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ClippingOperator_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ClippingOperator_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ClippingOperator_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ClippingOperator_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ClippingOperator_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ClippingOperator_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ClippingOperator_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ClippingOperator_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The arguments are positional, so their order must stay in step with the delegate numbering,
    // the swigMethodTypes arrays and the handler bound to each slot.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClippingOperator_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method with exactly these parameter types on the runtime type, including
  /// non-public instance methods, and returns true only when the declaring type is a strict
  /// subclass of this class. For example, if a subclass overrides isA, GetMethod returns that
  /// override, its DeclaringType is the subclass, and the result is true. If the subclass leaves
  /// isA alone, the declaring type is this class or an ancestor, and the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the class itself, so the implementations in this file never count
    // as overrides.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ClippingOperator));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code through slot 0. The incoming pointer is wrapped, the virtual queryX
  /// runs so any subclass override is reached, and the result's raw handle is returned. A null
  /// result becomes a zero pointer through getCPtr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Slot 0's parameterless counterpart: runs the virtual isA and returns the class pointer, or
  /// zero for a null result.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Every managed exception is caught and reported to native code: the OdError family goes through
  /// throw_native_OdError, and any other exception goes through throw_native_exception_string with
  /// its full text. This void handler then simply returns.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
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
  /// Calls drawableType as seen through the OdGiDrawable cast and converts the result to int, the
  /// form the slot 3 delegate declares.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Runs isPersistent through the OdGiDrawable cast and returns the bool unchanged.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Handlers that return a value rethrow after reporting, because the method still needs a return
  /// or throw on every path. Void handlers such as the copyFrom one just return after reporting.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    try {
      global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Wraps the incoming pointer as OdGsCache before forwarding it. Errors are reported the same way
  /// as in the copyFrom handler.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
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
  /// Returns the cache pointer from gsNode, and a zero pointer when gsNode returns null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport draw context and calls subViewportDraw on this object. Errors are reported
  /// the same way as in the copyFrom handler.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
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
  /// Wraps the viewport draw pointer and returns the flags from subViewportDrawLogicalFlags
  /// unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw pointer of the owning model, or zero when owningModel returns null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// String overload for slot 12. Slot 13 below takes the entity definition as a raw pointer and
  /// wraps it before the call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// String overload for slot 14. Slot 15 below wraps the entity pointer the same way as slot 13.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw pointer of the entity definition, or zero when getInstanceType returns null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the raw pointer of the OdRxValue produced by getAttr. Reported errors are then
  /// rethrown, as in the id handler.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// String overload for slot 18, returning the bool from testAttr unchanged.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Attribute overload for slot 19. Unlike most handlers, it passes true as GetRXObject's second
  /// argument when wrapping the incoming pointer.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Takes no arguments and returns nothing, so errors are reported the same way as in the copyFrom
  /// handler and the method then returns.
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
  /// Wraps the incoming value pointer in an OdRxValue and calls the virtual putAttr, so a subclass
  /// override gets a managed value. The bool result goes back to native code.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Explicit-attribute overload for slot 23. The attribute is wrapped with true as GetRXObject's
  /// second argument, as in the slot 19 handler.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Forwards the attribute name to unsetAttr, with errors reported the same way as in the copyFrom
  /// handler.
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
  /// Wraps the other instance, calls comparedToLateImpl and casts its result to int, the form the
  /// slot 25 delegate declares.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and forwards it to copyFromLateImpl. Errors are reported the same way
  /// as in the copyFrom handler.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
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
  /// Wraps the other instance and returns the bool from copyFromEarlyImpl unchanged.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw pointer of the key collection, or zero when getDynamicAttributesKeyData
  /// returns null. Reported errors are then rethrown, as in the id handler.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Static parameter-type lists shared by all instances and used by SwigDerivedClassHasMethod.
  /// Array N belongs to delegate slot N, and an empty array matches only the parameterless overload
  /// of that name.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] {  typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) }; 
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
  /// Arrays 12 and 14 hold string, while 13 and 15 hold OdDAI_Entity. This difference is all that
  /// tells the isInstanceOf and isKindOf overloads apart.
  /// </summary>
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) }; 
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) }; 
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) }; 
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) }; 
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  }; 
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) }; 
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) }; 
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Attribute) }; 
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  }; 
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  }; 
  /// <summary>
  /// Arrays 22 and 23 differ only in their first parameter, string versus OdDAI_ExplicitAttribute,
  /// matching the two putAttr overloads.
  /// </summary>
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) }; 
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) }; 
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) }; 
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) }; 
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) }; 
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) }; 
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  }; 

  /// <summary>
  /// Signatures as native code sees them: wrapped objects travel as IntPtr and enum results as int.
  /// Each delegate's signature matches the SwigDirectorMethod handler bound to the same slot number
  /// in SwigDirectorConnect.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ClippingOperator_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ClippingOperator_1();
  public delegate void SwigDelegateDomainmodel_ClippingOperator_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ClippingOperator_3();
  public delegate bool SwigDelegateDomainmodel_ClippingOperator_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ClippingOperator_5();
  public delegate void SwigDelegateDomainmodel_ClippingOperator_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ClippingOperator_7();
  public delegate void SwigDelegateDomainmodel_ClippingOperator_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ClippingOperator_9(global::System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ClippingOperator_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ClippingOperator_11();
  public delegate bool SwigDelegateDomainmodel_ClippingOperator_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ClippingOperator_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ClippingOperator_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ClippingOperator_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ClippingOperator_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ClippingOperator_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ClippingOperator_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ClippingOperator_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ClippingOperator_20();
  public delegate void SwigDelegateDomainmodel_ClippingOperator_21();
  public delegate bool SwigDelegateDomainmodel_ClippingOperator_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ClippingOperator_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_ClippingOperator_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ClippingOperator_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ClippingOperator_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ClippingOperator_27(global::System.IntPtr otherInstance);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ClippingOperator_28();
}
}
