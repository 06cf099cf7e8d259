/*
 * Wraps a native creation-property instance so .NET code can create it, read and write its
 * creating-interface, creating-system and operating-system strings, fetch its description and use
 * the generic attribute calls. Each managed call passes the native pointer held in swigCPtr to an
 * entry point on DOMAINMODEL_GlobalsPINVOKE, then checks SWIGPendingException and rethrows any
 * error the native call recorded. The public parameterless constructor creates the native object
 * and then runs SwigDirectorConnect, which registers a delegate for each virtual method a managed
 * subclass overrides. Native virtual calls then go through the SwigDirectorMethod trampolines,
 * which turn pointers into managed wrappers, call the override, and turn thrown exceptions back
 * into native errors. Dispose deletes the native object at most once, and only when this wrapper
 * owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  /// <summary>
  /// Each instance pairs a managed object with one native object. The base class receives the
  /// upcast pointer and the ownership flag, while this class keeps the pointer typed as itself for
  /// its own entry points.
  /// </summary>
  public class Domainmodel_CreationProperty : Domainmodel_OdDOMAINMODELInstance {
    /// <summary>
    /// Pointer to the native object, typed as this class. HandleRef keeps this wrapper reachable
    /// for the length of each P/Invoke call it is passed to. Dispose sets it to a zero handle, and
    /// getCPtr returns it to other wrappers.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// The swigDelegate0 to swigDelegate28 fields hold the callbacks handed to native code in
    /// SwigDirectorConnect. Storing them in instance fields keeps the delegates reachable for the
    /// life of this wrapper, so the garbage collector does not reclaim them while native code still
    /// holds their function pointers. A field stays null when the matching method is not overridden
    /// by a subclass, and its number matches the delegate type and the swigMethodTypes array with
    /// the same index.
    /// </summary>
    private Domainmodel_CreationProperty.SwigDelegateDomainmodel_CreationProperty_0 swigDelegate0;
    private Domainmodel_CreationProperty.SwigDelegateDomainmodel_CreationProperty_1 swigDelegate1;
    private Domainmodel_CreationProperty.SwigDelegateDomainmodel_CreationProperty_2 swigDelegate2;
    private Domainmodel_CreationProperty.SwigDelegateDomainmodel_CreationProperty_3 swigDelegate3;
    private Domainmodel_CreationProperty.SwigDelegateDomainmodel_CreationProperty_4 swigDelegate4;
    private Domainmodel_CreationProperty.SwigDelegateDomainmodel_CreationProperty_5 swigDelegate5;
    private Domainmodel_CreationProperty.SwigDelegateDomainmodel_CreationProperty_6 swigDelegate6;
    private Domainmodel_CreationProperty.SwigDelegateDomainmodel_CreationProperty_7 swigDelegate7;
    private Domainmodel_CreationProperty.SwigDelegateDomainmodel_CreationProperty_8 swigDelegate8;
    private Domainmodel_CreationProperty.SwigDelegateDomainmodel_CreationProperty_9 swigDelegate9;
    private Domainmodel_CreationProperty.SwigDelegateDomainmodel_CreationProperty_10 swigDelegate10;
    private Domainmodel_CreationProperty.SwigDelegateDomainmodel_CreationProperty_11 swigDelegate11;
    private Domainmodel_CreationProperty.SwigDelegateDomainmodel_CreationProperty_12 swigDelegate12;
    private Domainmodel_CreationProperty.SwigDelegateDomainmodel_CreationProperty_13 swigDelegate13;
    private Domainmodel_CreationProperty.SwigDelegateDomainmodel_CreationProperty_14 swigDelegate14;
    private Domainmodel_CreationProperty.SwigDelegateDomainmodel_CreationProperty_15 swigDelegate15;
    private Domainmodel_CreationProperty.SwigDelegateDomainmodel_CreationProperty_16 swigDelegate16;
    private Domainmodel_CreationProperty.SwigDelegateDomainmodel_CreationProperty_17 swigDelegate17;
    private Domainmodel_CreationProperty.SwigDelegateDomainmodel_CreationProperty_18 swigDelegate18;
    private Domainmodel_CreationProperty.SwigDelegateDomainmodel_CreationProperty_19 swigDelegate19;
    private Domainmodel_CreationProperty.SwigDelegateDomainmodel_CreationProperty_20 swigDelegate20;
    private Domainmodel_CreationProperty.SwigDelegateDomainmodel_CreationProperty_21 swigDelegate21;
    private Domainmodel_CreationProperty.SwigDelegateDomainmodel_CreationProperty_22 swigDelegate22;
    private Domainmodel_CreationProperty.SwigDelegateDomainmodel_CreationProperty_23 swigDelegate23;
    private Domainmodel_CreationProperty.SwigDelegateDomainmodel_CreationProperty_24 swigDelegate24;
    private Domainmodel_CreationProperty.SwigDelegateDomainmodel_CreationProperty_25 swigDelegate25;
    private Domainmodel_CreationProperty.SwigDelegateDomainmodel_CreationProperty_26 swigDelegate26;
    private Domainmodel_CreationProperty.SwigDelegateDomainmodel_CreationProperty_27 swigDelegate27;
    private Domainmodel_CreationProperty.SwigDelegateDomainmodel_CreationProperty_28 swigDelegate28;
    private object locker = new object();

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_CreationProperty(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CreationProperty_SWIGUpcast(cPtr),  cMemoryOwn) {
      this.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }
    
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_CreationProperty obj) {
      // A null wrapper maps to a zero handle, so passing null where a Domainmodel_CreationProperty
      // is expected hands native code a null pointer instead of throwing in managed code.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Releases this level of the native object and then lets the base class release its own state.
    /// The sequence works like this: a first call on an owning wrapper deletes the native object
    /// and zeroes the handle. A second call finds the handle already zero, skips the delete, and
    /// goes straight to base.Dispose.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(this.swigCPtr.Handle != global::System.IntPtr.Zero) {
          if(swigCMemOwn) {
            // The ownership flag is cleared before the native delete, so no later path through
            // Dispose can delete the same native object a second time.
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_CreationProperty(this.swigCPtr);
          }
          // The handle is zeroed whether or not this wrapper owned the object, so later calls on
          // this wrapper pass a null pointer instead of one that may point at freed memory.
          this.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // Runs inside the same lock, so the base cleanup is not interleaved with a concurrent
        // Dispose of this instance.
        base.Dispose(disposing);
      }
    }

  /// <summary>
  /// Returns the native class descriptor for this type. As a static call it does not need an
  /// instance, and it works before any object exists.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CreationProperty_desc(), false, true);
    // Native code cannot throw across the interop boundary. Errors are recorded as pending during
    // the call and raised here as managed exceptions, and this same check follows every call in
    // this class.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a subclass declares isA(), the explicit entry point is used. A subclass calling
    // base.isA() then gets this class's native implementation, instead of being routed back
    // through the registered delegate to its own override. Without a subclass override, the
    // ordinary virtual entry point is called.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CreationProperty_isASwigExplicitDomainmodel_CreationProperty(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CreationProperty_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Uses the same explicit-or-virtual choice as isA, keyed on the parameter list in
    // swigMethodTypes0. A null protocolClass reaches native code as a zero pointer through
    // OdRxClass.getCPtr.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CreationProperty_queryXSwigExplicitDomainmodel_CreationProperty(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CreationProperty_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static. It passes the entity definition's pointer to native code and returns nothing. A native
  /// failure surfaces only through the pending-exception check below.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CreationProperty_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Domainmodel_CreationProperty createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    // The model's pointer goes to native code, which creates the object there. The result is
    // wrapped with true as the first GetRXObject flag, where desc, isA and queryX pass false.
    Domainmodel_CreationProperty ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CreationProperty>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CreationProperty_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_CreationProperty cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Converts a general object to this type through the native cast call. The native result is
    // wrapped the same way as in createObject. A null pObj goes to native code as a zero pointer.
    Domainmodel_CreationProperty ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CreationProperty>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CreationProperty_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DescriptorSelect Description() {
    // Returns a new Domainmodel_DescriptorSelect wrapper built with true as its ownership
    // argument, unlike getAttr, which builds its OdRxValue with false.
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CreationProperty_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getCreatingInterface() {
    // The native string is marshalled into a managed string on each call, so changing the returned
    // string does not change the stored value. Write it back with setCreatingInterface.
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CreationProperty_getCreatingInterface(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCreatingInterface(string CreatingInterface) {
    // Writes the value straight to the native object. If native code rejects it, the error comes
    // back as a managed exception from the check on the next line, not as a return code.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CreationProperty_setCreatingInterface(swigCPtr, CreatingInterface);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getCreatingSystem() {
    // Reads the creating-system string from native code. It follows the same marshalling and error
    // path as getCreatingInterface.
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CreationProperty_getCreatingSystem(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCreatingSystem(string CreatingSystem) {
    // Stores the creating-system string on the native object. Native errors are raised afterwards
    // by the pending-exception check.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CreationProperty_setCreatingSystem(swigCPtr, CreatingSystem);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getOperatingSystem() {
    // Reads the operating-system string from native code. It follows the same marshalling and
    // error path as the other string getters.
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CreationProperty_getOperatingSystem(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setOperatingSystem(string OperatingSystem) {
    // Stores the operating-system string on the native object. Native errors are raised afterwards
    // by the pending-exception check.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CreationProperty_setOperatingSystem(swigCPtr, OperatingSystem);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The chained constructor creates the native object with ownership set, so this wrapper deletes
  /// it on Dispose. It also stores swigCPtr, which SwigDirectorConnect below needs. The
  /// pending-exception check runs before any delegates are registered, so a failed native
  /// construction never connects callbacks.
  /// </summary>
  public Domainmodel_CreationProperty() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_CreationProperty(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Runs after SwigDirectorConnect, so the swigDelegate fields are already filled when this
    // instance is handed to DelegateHolder.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_CreationProperty>(this);
    // The result of GetCurrentTransaction is not stored. Only the call itself is made here.
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// The choice between entry points is keyed on the single string parameter in swigMethodTypes17.
  /// A subclass that declares getAttr(string) makes base.getAttr use the explicit native
  /// implementation.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // Like the other accessors, this method checks for a pending native exception. The value is
    // wrapped without ownership, so the native side keeps control of it.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CreationProperty_getAttrSwigExplicitDomainmodel_CreationProperty(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CreationProperty_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    // The entity definition for this instance comes back as a native pointer and is wrapped with
    // GetRXObject. The explicit entry point is chosen when a subclass declares getInstanceType().
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CreationProperty_getInstanceTypeSwigExplicitDomainmodel_CreationProperty(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CreationProperty_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    // val goes to native code through OdRxValue.getCPtr, so a null val becomes a zero pointer. The
    // boolean result comes straight from whichever native entry point was chosen.
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CreationProperty_putAttrSwigExplicitDomainmodel_CreationProperty(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CreationProperty_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool testAttr(string explicitAttrName) {
    // Reports whether the named attribute is set, as decided by native code. A subclass declaring
    // testAttr(string), matched by swigMethodTypes18, switches to the explicit entry point.
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CreationProperty_testAttrSwigExplicitDomainmodel_CreationProperty(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CreationProperty_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // Because the method returns nothing, the explicit-or-virtual choice is an if/else statement
    // instead of a conditional expression. Either branch is followed by the same pending-exception
    // check.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CreationProperty_unsetAttrSwigExplicitDomainmodel_CreationProperty(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CreationProperty_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and declared new, so it hides the base version instead of overriding it. It takes a raw
  /// native pointer, so it can name the real native class of any object, not just this instance.
  /// </summary>
  protected static new string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CreationProperty_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_CreationProperty createObject() {
    // An overload that takes no model and uses a separate native entry point. The result is
    // wrapped with the same flags as createObject(model).
    Domainmodel_CreationProperty ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CreationProperty>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CreationProperty_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each of the 29 virtual methods is checked against the runtime type. A delegate is built only
  /// for those a subclass overrides. For example, a subclass overriding only getAttr(string) leaves
  /// every field null except swigDelegate17. All 29 fields, nulls included, are then passed to
  /// native code, which calls managed code only through the non-null ones.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_CreationProperty_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_CreationProperty_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_CreationProperty_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_CreationProperty_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_CreationProperty_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_CreationProperty_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_CreationProperty_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_CreationProperty_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_CreationProperty_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_CreationProperty_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_CreationProperty_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_CreationProperty_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each appear twice. The overloads are told apart
    // only by their swigMethodTypes arrays, so overriding one overload connects just that one
    // delegate.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_CreationProperty_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_CreationProperty_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_CreationProperty_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_CreationProperty_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_CreationProperty_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_CreationProperty_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_CreationProperty_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_CreationProperty_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_CreationProperty_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_CreationProperty_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_CreationProperty_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_CreationProperty_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_CreationProperty_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_CreationProperty_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_CreationProperty_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_CreationProperty_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_CreationProperty_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order must match the native callback slots: position n carries swigDelegate n,
    // whose signature is delegate type n. Moving one argument would send native calls to the wrong
    // managed method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CreationProperty_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method on the runtime type by exact parameter types, covering public and
  /// non-public instance methods. The result is true when the declaring type is a strict subclass.
  /// For a plain Domainmodel_CreationProperty, isA is declared in this class, and IsSubclassOf
  /// returns false for the same type, so nothing is connected. For a subclass that overrides isA,
  /// the declaring type is the subclass, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
return methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_CreationProperty));
  }

  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    // Wraps the incoming native class pointer, calls the virtual queryX so the subclass override
    // runs, and returns the raw handle of the result. A null result becomes a zero pointer through
    // getCPtr.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodisA() {
    // Called by native code when a subclass overrides isA. It returns the handle of the class the
    // override reports.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(this.isA()).Handle;
  }

  /// <summary>
  /// Native code calls this trampoline when a subclass overrides copyFrom. Exceptions are caught
  /// here instead of being left to unwind through the native caller. The two input-error types come
  /// first because C# does not allow a more general catch, such as OdError, to come before a catch
  /// for a type derived from it.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      // Any other managed exception is reduced to its text, because only a string crosses over to
      // the native error.
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // The cast to OdGiDrawable picks that type's drawableType, and the enum result is converted to
    // int to fit the delegate's return type.
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  private global::System.IntPtr SwigDirectorMethodid() {
    // The body sits in an immediately invoked lambda so the try and catch blocks can produce the
    // return value. Each catch reports the error to native code and then rethrows the caught
    // exception, since every path must either return or throw.
    return
      new global::System.Func<global::System.IntPtr>(() => {
        try {
          // A null id becomes a zero handle through OdDbStub.getCPtr, so native code receives a
          // null pointer.
          global::System.Runtime.InteropServices.HandleRef tmp___43= QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
          return
            tmp___43.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (global::System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      }).Invoke();
  }

  /// <summary>
  /// Wraps the incoming cache pointer and hands it to the OdGiDrawable setGsNode. Failures go
  /// through the same four-level exception mapping as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private global::System.IntPtr SwigDirectorMethodgsNode() {
    // Returns the handle of the cache reported by OdGiDrawable gsNode. A null cache becomes a zero
    // pointer.
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and calls subViewportDraw on this object, so a subclass
  /// override receives it. Exceptions are mapped as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    // The flags value passes through unchanged as a uint. This trampoline has no exception
    // mapping.
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    // Returns the uint flags from OdGiDrawable subRegenSupportFlags unchanged. This trampoline has
    // no exception mapping either.
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  private global::System.IntPtr SwigDirectorMethodowningModel() {
    // The cast to OdDAI_OdDAIObjectSDAI picks that type's owningModel. The model's handle is
    // returned, and a null model becomes a zero pointer.
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    // The string overload of isInstanceOf, connected through slot 12 and matched by
    // swigMethodTypes12.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    // The entity-definition overload of isInstanceOf, connected through slot 13. The raw pointer
    // is wrapped as an OdDAI_Entity before the call.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    // The string overload of isKindOf, connected through slot 14.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    // The entity-definition overload of isKindOf, connected through slot 15. The raw pointer is
    // wrapped as an OdDAI_Entity before the call.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    // Returns the handle of the entity definition reported through OdDAI_OdDAIObjectSDAI
    // getInstanceType. A null result becomes a zero pointer.
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return
      new global::System.Func<global::System.IntPtr>(() => {
        try {
          global::System.Runtime.InteropServices.HandleRef tmp___44= QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
          return
            tmp___44.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (global::System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      }).Invoke();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    // The string overload of testAttr, connected through slot 18.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    // The attribute-definition overload of testAttr, connected through slot 19. Unlike most
    // trampolines here, it passes true as the first GetRXObject flag when wrapping the incoming
    // pointer.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    // Calls the possibly overridden setInverseCounterParts. Errors go through the same exception
    // mapping as copyFrom.
    try {
      this.setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    // Calls the possibly overridden resetInverseCounterParts. Errors go through the same exception
    // mapping as copyFrom.
    try {
      this.resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    // The incoming value is wrapped with false as its ownership argument. The boolean from the
    // override is returned to native code unchanged.
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    // The explicit-attribute overload, connected through slot 23. The attribute pointer is wrapped
    // with true as the first GetRXObject flag, and the value without ownership.
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Forwards to the virtual unsetAttr, so the subclass override runs. Exceptions are mapped as in
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    // The comparison result from the override is converted to int for the native side. This
    // trampoline has no exception mapping.
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and calls the possibly overridden copyFromLateImpl. Errors go through
  /// the same exception mapping as copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    // The boolean result from copyFromEarlyImpl is returned unchanged. This trampoline has no
    // exception mapping.
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return
      new global::System.Func<global::System.IntPtr>(() => {
        try {
          global::System.Runtime.InteropServices.HandleRef tmp___45 = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
          return
            tmp___45.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (global::System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      }).Invoke();
  }

    /// <summary>
    /// Callback signatures in slot order. Native objects cross the boundary as IntPtr, and strings,
    /// bool, int and uint are marshalled by value. Changing a signature means changing the matching
    /// trampoline and native slot as well.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateDomainmodel_CreationProperty_0(global::System.IntPtr protocolClass);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_CreationProperty_1();
    public delegate void SwigDelegateDomainmodel_CreationProperty_2(global::System.IntPtr pSource);
    public delegate int SwigDelegateDomainmodel_CreationProperty_3();
    public delegate bool SwigDelegateDomainmodel_CreationProperty_4();
    public delegate global::System.IntPtr SwigDelegateDomainmodel_CreationProperty_5();
    public delegate void SwigDelegateDomainmodel_CreationProperty_6(global::System.IntPtr pGsNode);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_CreationProperty_7();
    public delegate void SwigDelegateDomainmodel_CreationProperty_8(global::System.IntPtr arg0);
    public delegate uint SwigDelegateDomainmodel_CreationProperty_9(global::System.IntPtr vd);
    public delegate uint SwigDelegateDomainmodel_CreationProperty_10();
    public delegate global::System.IntPtr SwigDelegateDomainmodel_CreationProperty_11();
    public delegate bool SwigDelegateDomainmodel_CreationProperty_12(string entityName);
    public delegate bool SwigDelegateDomainmodel_CreationProperty_13(global::System.IntPtr entityDef);
    public delegate bool SwigDelegateDomainmodel_CreationProperty_14(string entityName);
    public delegate bool SwigDelegateDomainmodel_CreationProperty_15(global::System.IntPtr entityDef);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_CreationProperty_16();
    public delegate global::System.IntPtr SwigDelegateDomainmodel_CreationProperty_17(string attrName);
    public delegate bool SwigDelegateDomainmodel_CreationProperty_18(string explicitAttrName);
    public delegate bool SwigDelegateDomainmodel_CreationProperty_19(global::System.IntPtr attribute);
    public delegate void SwigDelegateDomainmodel_CreationProperty_20();
    public delegate void SwigDelegateDomainmodel_CreationProperty_21();
    public delegate bool SwigDelegateDomainmodel_CreationProperty_22(string explicitAttrName, global::System.IntPtr val);
    public delegate bool SwigDelegateDomainmodel_CreationProperty_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
    public delegate void SwigDelegateDomainmodel_CreationProperty_24(string explicitAttrName);
    public delegate int SwigDelegateDomainmodel_CreationProperty_25(global::System.IntPtr otherInstance);
    public delegate void SwigDelegateDomainmodel_CreationProperty_26(global::System.IntPtr otherInstance);
    public delegate bool SwigDelegateDomainmodel_CreationProperty_27(global::System.IntPtr otherInstance);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_CreationProperty_28();

    /// <summary>
    /// Parameter type lists passed to GetMethod in SwigDerivedClassHasMethod, indexed the same as
    /// the delegates. An empty array matches only the parameterless overload. For example, entry 22
    /// (string, OdRxValue) and entry 23 (OdDAI_ExplicitAttribute, OdRxValue) let the two putAttr
    /// overloads be detected separately.
    /// </summary>
    private static global::System.Type[] swigMethodTypes0 = new global::System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[]{typeof(string)};
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[]{typeof(string)};
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[]{typeof(string)};
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[]{typeof(string)};
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute)};
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[]{typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[]{typeof(string)};
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[]{};
}
}
