/*
 * Exposes a native annotation-plane entity to .NET code, where every public call forwards the
 * handle in swigCPtr to a native entry point in DOMAINMODEL_GlobalsPINVOKE and then rethrows any
 * exception the native side left pending. Overridable calls pick between two native entries: an
 * explicit one when a .NET subclass overrides that method, and the plain one otherwise. The
 * parameterless constructor also runs SwigDirectorConnect, which makes a delegate for each of 29
 * virtual methods that a subclass overrides and passes all 29 slots to native code. Native code
 * then calls the private SwigDirectorMethod functions, which wrap raw pointers, call the managed
 * method, return handles and turn managed exceptions into native errors. Dispose deletes the
 * native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  /// <summary>
  /// Derives from Domainmodel_AnnotationElement. The base gets an upcast pointer to the same native
  /// object and keeps its own handle, so this class and its base each hold a pointer of their own
  /// type.
  /// </summary>
  public class Domainmodel_AnnotationPlane : Domainmodel_AnnotationElement {
    /// <summary>
    /// Native pointer seen as this exact type. getCPtr returns it, every forwarding call passes it,
    /// and Dispose sets it to zero. HandleRef keeps this wrapper reachable for the length of each
    /// native call it is passed to.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// The delegate fields keep the callbacks handed to native code reachable, so the garbage
    /// collector cannot free a delegate that native code may still call. A slot is set only when
    /// SwigDirectorConnect finds an override for it; otherwise it stays null.
    /// </summary>
    private Domainmodel_AnnotationPlane.SwigDelegateDomainmodel_AnnotationPlane_0 swigDelegate0;
    private Domainmodel_AnnotationPlane.SwigDelegateDomainmodel_AnnotationPlane_1 swigDelegate1;
    private Domainmodel_AnnotationPlane.SwigDelegateDomainmodel_AnnotationPlane_2 swigDelegate2;
    private Domainmodel_AnnotationPlane.SwigDelegateDomainmodel_AnnotationPlane_3 swigDelegate3;
    private Domainmodel_AnnotationPlane.SwigDelegateDomainmodel_AnnotationPlane_4 swigDelegate4;
    private Domainmodel_AnnotationPlane.SwigDelegateDomainmodel_AnnotationPlane_5 swigDelegate5;
    private Domainmodel_AnnotationPlane.SwigDelegateDomainmodel_AnnotationPlane_6 swigDelegate6;
    private Domainmodel_AnnotationPlane.SwigDelegateDomainmodel_AnnotationPlane_7 swigDelegate7;
    private Domainmodel_AnnotationPlane.SwigDelegateDomainmodel_AnnotationPlane_8 swigDelegate8;
    private Domainmodel_AnnotationPlane.SwigDelegateDomainmodel_AnnotationPlane_9 swigDelegate9;
    private Domainmodel_AnnotationPlane.SwigDelegateDomainmodel_AnnotationPlane_10 swigDelegate10;
    private Domainmodel_AnnotationPlane.SwigDelegateDomainmodel_AnnotationPlane_11 swigDelegate11;
    private Domainmodel_AnnotationPlane.SwigDelegateDomainmodel_AnnotationPlane_12 swigDelegate12;
    private Domainmodel_AnnotationPlane.SwigDelegateDomainmodel_AnnotationPlane_13 swigDelegate13;
    private Domainmodel_AnnotationPlane.SwigDelegateDomainmodel_AnnotationPlane_14 swigDelegate14;
    private Domainmodel_AnnotationPlane.SwigDelegateDomainmodel_AnnotationPlane_15 swigDelegate15;
    private Domainmodel_AnnotationPlane.SwigDelegateDomainmodel_AnnotationPlane_16 swigDelegate16;
    private Domainmodel_AnnotationPlane.SwigDelegateDomainmodel_AnnotationPlane_17 swigDelegate17;
    private Domainmodel_AnnotationPlane.SwigDelegateDomainmodel_AnnotationPlane_18 swigDelegate18;
    private Domainmodel_AnnotationPlane.SwigDelegateDomainmodel_AnnotationPlane_19 swigDelegate19;
    private Domainmodel_AnnotationPlane.SwigDelegateDomainmodel_AnnotationPlane_20 swigDelegate20;
    private Domainmodel_AnnotationPlane.SwigDelegateDomainmodel_AnnotationPlane_21 swigDelegate21;
    private Domainmodel_AnnotationPlane.SwigDelegateDomainmodel_AnnotationPlane_22 swigDelegate22;
    private Domainmodel_AnnotationPlane.SwigDelegateDomainmodel_AnnotationPlane_23 swigDelegate23;
    private Domainmodel_AnnotationPlane.SwigDelegateDomainmodel_AnnotationPlane_24 swigDelegate24;
    private Domainmodel_AnnotationPlane.SwigDelegateDomainmodel_AnnotationPlane_25 swigDelegate25;
    private Domainmodel_AnnotationPlane.SwigDelegateDomainmodel_AnnotationPlane_26 swigDelegate26;
    private Domainmodel_AnnotationPlane.SwigDelegateDomainmodel_AnnotationPlane_27 swigDelegate27;
    private Domainmodel_AnnotationPlane.SwigDelegateDomainmodel_AnnotationPlane_28 swigDelegate28;
    private object locker = new object();

    /// <summary>
    /// Wraps an existing native pointer. cMemoryOwn tells Dispose whether to delete the native
    /// object. The base receives the pointer after Domainmodel_AnnotationPlane_SWIGUpcast converts
    /// it to the base type, and this class keeps the pointer unchanged.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_AnnotationPlane(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlane_SWIGUpcast(cPtr), cMemoryOwn) {
      // Keeps the pointer as given, paired with this wrapper, for the calls this class makes.
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper maps to a zero handle, so a native call gets a null pointer instead of the
    /// call throwing a NullReferenceException here.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_AnnotationPlane obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Locks on this so that two Dispose calls cannot both see a live handle and delete the same
    /// native object twice. base.Dispose runs on every call, even when this handle is already zero,
    /// so the base can release its own handle.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock (this) {
        if (swigCPtr.Handle != System.IntPtr.Zero) {
          // swigCMemOwn is cleared before the delete, so a later Dispose cannot delete again. A
          // wrapper built with cMemoryOwn false, such as the one elements() returns, only drops
          // its handle.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_AnnotationPlane(swigCPtr);
          }
          // A zero handle makes any later Dispose skip the native part and go straight to
          // base.Dispose.
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Hides the base desc and returns the native class descriptor for this entity type. The
    /// pointer is wrapped through Helpers.GetRXObject.
    /// </summary>
    public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlane_desc(), false, true);
      // Native code records an error instead of throwing across the boundary. This check right
      // after the call turns that record into a managed exception, and any result already fetched
      // is dropped.
      if (QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reflection runs on every call to choose the native entry. The explicit entry is used only
    /// when a subclass declares isA() with no parameters.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlane_isASwigExplicitDomainmodel_AnnotationPlane(swigCPtr) : QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlane_isA(swigCPtr), false, true);
      if (QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The protocolClass wrapper becomes its native handle through OdRxClass.getCPtr. The choice
    /// between explicit and plain entries uses the one-parameter signature in swigMethodTypes0.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlane_queryXSwigExplicitDomainmodel_AnnotationPlane(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlane_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
      if (QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static. It passes the entity's native handle to native initialisation for this type and
    /// rethrows any pending native error.
    /// </summary>
    public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlane_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
      if (QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a new native instance in the given model and wraps the result with
    /// Helpers.GetRXObject. The parameterless overload further down creates one without a model.
    /// </summary>
    public static Domainmodel_AnnotationPlane createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
      Domainmodel_AnnotationPlane ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AnnotationPlane>(QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlane_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
      if (QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Converts a generic object to this type through the native cast, which works on the handle
    /// from OdRxObject.getCPtr(pObj). The wrapping is left to Helpers.GetRXObject.
    /// </summary>
    public static Domainmodel_AnnotationPlane cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      Domainmodel_AnnotationPlane ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AnnotationPlane>(QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlane_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      if (QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The returned select wrapper is built with ownership true, so disposing it deletes the native
    /// value it wraps.
    /// </summary>
    public Domainmodel_PlaneOrPlanarBoxSelect Element() {
      Domainmodel_PlaneOrPlanarBoxSelect ret = new Domainmodel_PlaneOrPlanarBoxSelect(QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlane_Element(swigCPtr), true);
      if (QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Writes the elements into the array the caller supplies instead of returning a new
    /// collection. The array's raw Handle is passed, not its HandleRef.
    /// </summary>
    public void getElements(QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator Elements) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlane_getElements(swigCPtr, QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator.getCPtr(Elements).Handle);
      if (QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The set wrapper is built with ownership false, so disposing it never frees the native set,
    /// which stays tied to this instance.
    /// </summary>
    public QUALENIX.Sdai.sdai.OdDAI_SetOfSelect elements() {
      return new QUALENIX.Sdai.sdai.OdDAI_SetOfSelect(QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlane_elements(swigCPtr), false);
    }

    /// <summary>
    /// Creates and owns a new native object. The pending-error check comes first so that a failed
    /// native construction throws before any callbacks are wired. SwigDirectorConnect must run
    /// before the wrapper goes to DelegateHolder, so that the delegate fields are already filled.
    /// </summary>
    public Domainmodel_AnnotationPlane() : this(QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_AnnotationPlane(), true) {
      if (QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    /// <summary>
    /// The attribute value is wrapped in an OdRxValue with ownership false, so disposing it does
    /// not free the native value. As with the other overrides, the explicit entry is used only when
    /// a subclass declares getAttr(string).
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlane_getAttrSwigExplicitDomainmodel_AnnotationPlane(swigCPtr, attrName) : QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlane_getAttr(swigCPtr, attrName), false);
      if (QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the entity definition of this instance. The explicit entry is used when a subclass
    /// overrides the parameterless getInstanceType.
    /// </summary>
    public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
      QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlane_getInstanceTypeSwigExplicitDomainmodel_AnnotationPlane(swigCPtr) : QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlane_getInstanceType(swigCPtr), false, true);
      if (QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Sets an attribute by name and returns the native success flag. The reflection check looks
    /// only for the (string, OdRxValue) overload, so an override of the ExplicitAttribute overload
    /// alone still sends this call to the plain entry.
    /// </summary>
    public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
      bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlane_putAttrSwigExplicitDomainmodel_AnnotationPlane(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlane_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
      if (QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Checks an attribute by name. Only a subclass override of testAttr(string), checked through
    /// swigMethodTypes18, switches this call to the explicit entry.
    /// </summary>
    public override bool testAttr(string explicitAttrName) {
      bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlane_testAttrSwigExplicitDomainmodel_AnnotationPlane(swigCPtr, explicitAttrName) : QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlane_testAttr(swigCPtr, explicitAttrName);
      if (QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same dispatch as putAttr, but with no return value. A failure shows up only as the pending
    /// exception thrown after the call.
    /// </summary>
    public override void unsetAttr(string explicitAttrName) {
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlane_unsetAttrSwigExplicitDomainmodel_AnnotationPlane(swigCPtr, explicitAttrName); else QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlane_unsetAttr(swigCPtr, explicitAttrName);
      if (QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Static and protected. It reads the native runtime class name straight from a raw pointer,
    /// without a wrapper, and rethrows any pending error.
    /// </summary>
    protected new static string getRealClassName(global::System.IntPtr ptr) {
      string ret = QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlane_getRealClassName(ptr);
      if (QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same as createObject(model) but without a model, using the other native overload.
    /// </summary>
    public static Domainmodel_AnnotationPlane createObject() {
      Domainmodel_AnnotationPlane ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AnnotationPlane>(QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlane_createObject__SWIG_1(), true, true);
      if (QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each check stands on its own, so any mix of overrides is allowed. Overloads are told apart
    /// by parameter types. For example, a subclass that overrides only testAttr(string) fills
    /// swigDelegate18 and leaves swigDelegate19 null, because swigMethodTypes19 asks for the
    /// OdDAI_Attribute overload.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateDomainmodel_AnnotationPlane_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateDomainmodel_AnnotationPlane_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateDomainmodel_AnnotationPlane_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateDomainmodel_AnnotationPlane_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateDomainmodel_AnnotationPlane_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateDomainmodel_AnnotationPlane_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateDomainmodel_AnnotationPlane_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateDomainmodel_AnnotationPlane_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateDomainmodel_AnnotationPlane_8(SwigDirectorMethodsubViewportDraw);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateDomainmodel_AnnotationPlane_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateDomainmodel_AnnotationPlane_10(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateDomainmodel_AnnotationPlane_11(SwigDirectorMethodowningModel);
      // The two isInstanceOf slots match by parameter type: 12 takes an entity name string, and 13
      // takes an OdDAI_Entity that is passed as a pointer.
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateDomainmodel_AnnotationPlane_12(SwigDirectorMethodisInstanceOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateDomainmodel_AnnotationPlane_13(SwigDirectorMethodisInstanceOf__SWIG_1);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateDomainmodel_AnnotationPlane_14(SwigDirectorMethodisKindOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateDomainmodel_AnnotationPlane_15(SwigDirectorMethodisKindOf__SWIG_1);
      if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateDomainmodel_AnnotationPlane_16(SwigDirectorMethodgetInstanceType);
      if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateDomainmodel_AnnotationPlane_17(SwigDirectorMethodgetAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateDomainmodel_AnnotationPlane_18(SwigDirectorMethodtestAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateDomainmodel_AnnotationPlane_19(SwigDirectorMethodtestAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateDomainmodel_AnnotationPlane_20(SwigDirectorMethodsetInverseCounterParts);
      if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateDomainmodel_AnnotationPlane_21(SwigDirectorMethodresetInverseCounterParts);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateDomainmodel_AnnotationPlane_22(SwigDirectorMethodputAttr);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateDomainmodel_AnnotationPlane_23(SwigDirectorMethodputAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateDomainmodel_AnnotationPlane_24(SwigDirectorMethodunsetAttr);
      if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateDomainmodel_AnnotationPlane_25(SwigDirectorMethodcomparedToLateImpl);
      if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateDomainmodel_AnnotationPlane_26(SwigDirectorMethodcopyFromLateImpl);
      if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateDomainmodel_AnnotationPlane_27(SwigDirectorMethodcopyFromEarlyImpl);
      if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateDomainmodel_AnnotationPlane_28(SwigDirectorMethodgetDynamicAttributesKeyData);
      // Hands all 29 slots to native code in a fixed order, with null slots passed as null.
      // Delegate N sits in position N, so adding or reordering a slot must keep this list, the
      // fields, the type arrays and the delegate types in step.
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlane_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
    }

    /// <summary>
    /// Looks up the public or non-public instance method with exactly these parameter types on the
    /// runtime type. For example, with a subclass MyPlane that overrides putAttr(string,
    /// OdRxValue), DeclaringType is MyPlane, so the result is true. For a plain
    /// Domainmodel_AnnotationPlane, DeclaringType is this class, and IsSubclassOf returns false
    /// because a type is not its own subclass.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_AnnotationPlane));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Called from native code. The incoming pointer is wrapped without taking ownership, then the
    /// virtual queryX dispatches to the subclass override, and the wrapper's native handle is
    /// returned.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass temp_protocolClass = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false);
      global::System.IntPtr ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(temp_protocolClass)).Handle;
      return ret;
    }

    /// <summary>
    /// Returns the handle of the class descriptor that the managed isA override gives.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodisA() {
      global::System.IntPtr ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
      return ret;
    }

    /// <summary>
    /// Void callbacks catch everything and report it through throw_native_OdError, or through
    /// throw_native_exception_string carrying e.ToString(), so a managed exception is never left to
    /// unwind through native frames. The Od error types come before the general System.Exception
    /// catch, which takes any other exception.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
      try {
        QUALENIX.Kernel.TD_RootIntegrated.OdRxObject temp_pSource = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false);
        copyFrom(temp_pSource);
      } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(global::System.Exception e) {
        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The cast to OdGiDrawable is an upcast, so the virtual call still reaches the override. The
    /// enum result is converted to int for the native side.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      int ret = (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
      return ret;
    }

    /// <summary>
    /// Returns the managed override's result to native code, converted to bool.
    /// </summary>
    private bool SwigDirectorMethodisPersistent() {
      bool ret = (bool)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
      return ret;
    }

    /// <summary>
    /// Wrapped in a lambda that is invoked at once, so the try can return a handle while each catch
    /// reports the error to native code and then throws, which keeps every path ending in a return
    /// or a throw.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodid() {
      return new System.Func<global::System.IntPtr>(() =>
      { try {
          global::System.IntPtr ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
          return ret;
        } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch(global::System.Exception e) {
          QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      })();
    }

    /// <summary>
    /// Wraps the native cache pointer without ownership and passes it to the managed setGsNode.
    /// Errors are reported to native code, as in copyFrom.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
      try {
        QUALENIX.Kernel.TD_RootIntegrated.OdGsCache temp_pGsNode = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false);
        ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(temp_pGsNode);
      } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(global::System.Exception e) {
        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the native handle of the cache object that the managed gsNode gives.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgsNode() {
      global::System.IntPtr ret = QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
      return ret;
    }

    /// <summary>
    /// Called through this instead of a cast, and it follows the same catch-and-report pattern as
    /// the other void callbacks.
    /// </summary>
    private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
      try {
        QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw temp_arg0 = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false);
        this.subViewportDraw(temp_arg0);
      } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(global::System.Exception e) {
        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The viewport-draw pointer is wrapped without ownership, and the flags come back as uint,
    /// which matches SwigDelegateDomainmodel_AnnotationPlane_9.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
      QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw temp_vd = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false);
      uint ret = (uint)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(temp_vd);
      return ret;
    }

    /// <summary>
    /// Returns the managed flags to native code as uint, with no exception handling.
    /// </summary>
    private uint SwigDirectorMethodsubRegenSupportFlags() {
      uint ret = (uint)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
      return ret;
    }

    /// <summary>
    /// Returns the handle of the model that the managed owningModel gives.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodowningModel() {
      global::System.IntPtr ret = QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
      return ret;
    }

    /// <summary>
    /// Name-based overload. The string arrives already marshalled from native code.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
      bool ret = (bool)((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
      return ret;
    }

    /// <summary>
    /// Definition-based overload. The entity pointer is wrapped without ownership before the call.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
      QUALENIX.Sdai.sdai.OdDAI_Entity temp_entityDef = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false);
      bool ret = (bool)((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(temp_entityDef);
      return ret;
    }

    /// <summary>
    /// Same shape as isInstanceOf by name, but it calls isKindOf.
    /// </summary>
    private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
      bool ret = (bool)((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
      return ret;
    }

    /// <summary>
    /// Same shape as isInstanceOf by definition, but it calls isKindOf.
    /// </summary>
    private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
      QUALENIX.Sdai.sdai.OdDAI_Entity temp_entityDef = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false);
      bool ret = (bool)((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(temp_entityDef);
      return ret;
    }

    /// <summary>
    /// Returns the handle of the entity definition that the managed getInstanceType gives.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
      global::System.IntPtr ret = QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
      return ret;
    }

    /// <summary>
    /// Uses the same lambda pattern as the id callback, so the value-returning try/catch can report
    /// the error to native code and still end every path.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
      return new System.Func<global::System.IntPtr>(() =>
      { try {
          global::System.IntPtr ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
          return ret;
        } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch(global::System.Exception e) {
          QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      })();
    }

    /// <summary>
    /// Forwards the name-based check to the managed override.
    /// </summary>
    private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
      bool ret = (bool)((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
      return ret;
    }

    /// <summary>
    /// The attribute pointer is wrapped with a first flag of true, where most other callbacks pass
    /// false, and then passed to testAttr(OdDAI_Attribute).
    /// </summary>
    private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
      QUALENIX.Sdai.sdai.OdDAI_Attribute temp_attribute = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false);
      bool ret = (bool)((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(temp_attribute);
      return ret;
    }

    /// <summary>
    /// Void callback with no arguments. It runs the managed setInverseCounterParts and reports any
    /// exception to native code.
    /// </summary>
    private void SwigDirectorMethodsetInverseCounterParts() {
      try {
        ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).setInverseCounterParts();
      } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(global::System.Exception e) {
        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Mirrors the setInverseCounterParts callback, but calls resetInverseCounterParts.
    /// </summary>
    private void SwigDirectorMethodresetInverseCounterParts() {
      try {
        ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).resetInverseCounterParts();
      } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(global::System.Exception e) {
        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The value pointer is wrapped without ownership, so the managed override can read it but
    /// disposing the wrapper leaves the native value alone.
    /// </summary>
    private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue temp_val = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false);
      bool ret = (bool)((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).putAttr(explicitAttrName, temp_val);
      return ret;
    }

    /// <summary>
    /// Both pointers are wrapped before the call: the explicit attribute through GetRXObject, and
    /// the value as a non-owning OdRxValue.
    /// </summary>
    private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
      QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute temp_explicitAttr = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false);
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue temp_val = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false);
      bool ret = (bool)((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).putAttr(temp_explicitAttr, temp_val);
      return ret;
    }

    /// <summary>
    /// Void callback that removes an attribute by name. Any exception goes to native code through
    /// the same catch chain.
    /// </summary>
    private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
      try {
        ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).unsetAttr(explicitAttrName);
      } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(global::System.Exception e) {
        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the other instance without ownership and returns the managed comparison result as int.
    /// There is no exception handling here.
    /// </summary>
    private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
      QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance temp_otherInstance = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false);
      int ret = (int)this.comparedToLateImpl(temp_otherInstance);
      return ret;
    }

    /// <summary>
    /// Copies from the other instance, wrapped without ownership, and reports any exception to
    /// native code.
    /// </summary>
    private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
      try {
        QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance temp_otherInstance = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false);
        this.copyFromLateImpl(temp_otherInstance);
      } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(global::System.Exception e) {
        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the bool from the managed copyFromEarlyImpl for the other instance.
    /// </summary>
    private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
      QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance temp_otherInstance = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false);
      bool ret = (bool)this.copyFromEarlyImpl(temp_otherInstance);
      return ret;
    }

    /// <summary>
    /// Uses the same lambda pattern as the id callback and returns the handle of the key collection
    /// that the managed getDynamicAttributesKeyData gives.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      return new System.Func<global::System.IntPtr>(() =>
      { try {
          global::System.IntPtr ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData()).Handle;
          return ret;
        } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch(global::System.Exception e) {
          QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      })();
    }

    /// <summary>
    /// Static type arrays shared by all instances. Each one lists the exact parameters that
    /// SwigDerivedClassHasMethod looks for at the same slot number. An empty array matches only the
    /// overload with no parameters.
    /// </summary>
    private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
    private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
    private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
    private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
    private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
    private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
    /// <summary>
    /// Native signatures for the 29 callbacks, numbered like the fields and type arrays. Managed
    /// objects travel as IntPtr handles, while strings, bools and numbers travel as themselves.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateDomainmodel_AnnotationPlane_0(global::System.IntPtr protocolClass);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_AnnotationPlane_1();
    public delegate void SwigDelegateDomainmodel_AnnotationPlane_2(global::System.IntPtr pSource);
    public delegate int SwigDelegateDomainmodel_AnnotationPlane_3();
    public delegate bool SwigDelegateDomainmodel_AnnotationPlane_4();
    public delegate global::System.IntPtr SwigDelegateDomainmodel_AnnotationPlane_5();
    public delegate void SwigDelegateDomainmodel_AnnotationPlane_6(global::System.IntPtr pGsNode);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_AnnotationPlane_7();
    public delegate void SwigDelegateDomainmodel_AnnotationPlane_8(global::System.IntPtr arg0);
    public delegate uint SwigDelegateDomainmodel_AnnotationPlane_9(global::System.IntPtr vd);
    public delegate uint SwigDelegateDomainmodel_AnnotationPlane_10();
    public delegate global::System.IntPtr SwigDelegateDomainmodel_AnnotationPlane_11();
    public delegate bool SwigDelegateDomainmodel_AnnotationPlane_12(string entityName);
    public delegate bool SwigDelegateDomainmodel_AnnotationPlane_13(global::System.IntPtr entityDef);
    public delegate bool SwigDelegateDomainmodel_AnnotationPlane_14(string entityName);
    public delegate bool SwigDelegateDomainmodel_AnnotationPlane_15(global::System.IntPtr entityDef);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_AnnotationPlane_16();
    public delegate global::System.IntPtr SwigDelegateDomainmodel_AnnotationPlane_17(string attrName);
    public delegate bool SwigDelegateDomainmodel_AnnotationPlane_18(string explicitAttrName);
    public delegate bool SwigDelegateDomainmodel_AnnotationPlane_19(global::System.IntPtr attribute);
    public delegate void SwigDelegateDomainmodel_AnnotationPlane_20();
    public delegate void SwigDelegateDomainmodel_AnnotationPlane_21();
    public delegate bool SwigDelegateDomainmodel_AnnotationPlane_22(string explicitAttrName, global::System.IntPtr val);
    public delegate bool SwigDelegateDomainmodel_AnnotationPlane_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
    public delegate void SwigDelegateDomainmodel_AnnotationPlane_24(string explicitAttrName);
    public delegate int SwigDelegateDomainmodel_AnnotationPlane_25(global::System.IntPtr otherInstance);
    public delegate void SwigDelegateDomainmodel_AnnotationPlane_26(global::System.IntPtr otherInstance);
    public delegate bool SwigDelegateDomainmodel_AnnotationPlane_27(global::System.IntPtr otherInstance);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_AnnotationPlane_28();
  }
}
