/*
 * Wraps one native domain-model instance type so managed code can create it, cast to it, query its
 * runtime class and dispose it, and so a managed subclass can override its virtual methods. Every
 * call forwards the held native pointer to a matching entry in DOMAINMODEL_GlobalsPINVOKE and then
 * rethrows any exception the native side left pending. For overriding, the parameterless
 * constructor uses reflection to find which virtuals the runtime type redeclares. It creates a
 * delegate for each of those and hands the full set of delegates to the native object, which then
 * calls back through the private SwigDirectorMethod bridges. Those bridges turn raw pointers into
 * managed wrappers, call the managed virtual, and turn managed exceptions into native errors.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  /// <summary>
  /// The class keeps its own pointer next to the base class's pointer, and it overrides Dispose so
  /// that it can release the native object under this derived type.
  /// </summary>
  public class Domainmodel_ZoneStructuralMakeupShapeRepresentation : Domainmodel_OdDOMAINMODELInstance {
    /// <summary>
    /// Native pointer for this exact type, used in every call this class makes. It is reset to a
    /// zero handle on dispose, and that zero handle is what stops a second dispose from deleting
    /// again.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// Callback delegates numbered 0 to 28. Each number matches a swigMethodTypes array and a
    /// delegate type below. A field is only set when the runtime type overrides that method. The
    /// fields keep the delegates reachable for as long as this wrapper lives, because native code
    /// holds only function pointers, and the garbage collector does not track those.
    /// </summary>
    private Domainmodel_ZoneStructuralMakeupShapeRepresentation.SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_0 swigDelegate0;
    private Domainmodel_ZoneStructuralMakeupShapeRepresentation.SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_1 swigDelegate1;
    private Domainmodel_ZoneStructuralMakeupShapeRepresentation.SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_2 swigDelegate2;
    private Domainmodel_ZoneStructuralMakeupShapeRepresentation.SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_3 swigDelegate3;
    private Domainmodel_ZoneStructuralMakeupShapeRepresentation.SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_4 swigDelegate4;
    private Domainmodel_ZoneStructuralMakeupShapeRepresentation.SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_5 swigDelegate5;
    private Domainmodel_ZoneStructuralMakeupShapeRepresentation.SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_6 swigDelegate6;
    private Domainmodel_ZoneStructuralMakeupShapeRepresentation.SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_7 swigDelegate7;
    private Domainmodel_ZoneStructuralMakeupShapeRepresentation.SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_8 swigDelegate8;
    private Domainmodel_ZoneStructuralMakeupShapeRepresentation.SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_9 swigDelegate9;
    private Domainmodel_ZoneStructuralMakeupShapeRepresentation.SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_10 swigDelegate10;
    private Domainmodel_ZoneStructuralMakeupShapeRepresentation.SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_11 swigDelegate11;
    private Domainmodel_ZoneStructuralMakeupShapeRepresentation.SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_12 swigDelegate12;
    private Domainmodel_ZoneStructuralMakeupShapeRepresentation.SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_13 swigDelegate13;
    private Domainmodel_ZoneStructuralMakeupShapeRepresentation.SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_14 swigDelegate14;
    private Domainmodel_ZoneStructuralMakeupShapeRepresentation.SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_15 swigDelegate15;
    private Domainmodel_ZoneStructuralMakeupShapeRepresentation.SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_16 swigDelegate16;
    private Domainmodel_ZoneStructuralMakeupShapeRepresentation.SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_17 swigDelegate17;
    private Domainmodel_ZoneStructuralMakeupShapeRepresentation.SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_18 swigDelegate18;
    private Domainmodel_ZoneStructuralMakeupShapeRepresentation.SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_19 swigDelegate19;
    private Domainmodel_ZoneStructuralMakeupShapeRepresentation.SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_20 swigDelegate20;
    private Domainmodel_ZoneStructuralMakeupShapeRepresentation.SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_21 swigDelegate21;
    private Domainmodel_ZoneStructuralMakeupShapeRepresentation.SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_22 swigDelegate22;
    private Domainmodel_ZoneStructuralMakeupShapeRepresentation.SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_23 swigDelegate23;
    private Domainmodel_ZoneStructuralMakeupShapeRepresentation.SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_24 swigDelegate24;
    private Domainmodel_ZoneStructuralMakeupShapeRepresentation.SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_25 swigDelegate25;
    private Domainmodel_ZoneStructuralMakeupShapeRepresentation.SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_26 swigDelegate26;
    private Domainmodel_ZoneStructuralMakeupShapeRepresentation.SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_27 swigDelegate27;
    private Domainmodel_ZoneStructuralMakeupShapeRepresentation.SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_28 swigDelegate28;
    private object locker = new object();

    /// <summary>
    /// Wraps an existing native object. The base class receives the pointer after the Upcast
    /// conversion, and this class stores the unconverted pointer. This constructor does not connect
    /// callbacks, so an object wrapped this way never calls managed overrides.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_ZoneStructuralMakeupShapeRepresentation(System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ZoneStructuralMakeupShapeRepresentation_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }
    
    /// <summary>
    /// Returns the native handle for passing to native entries. A null wrapper becomes a HandleRef
    /// with IntPtr.Zero, so native code receives a null pointer instead of a managed
    /// NullReferenceException being thrown.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_ZoneStructuralMakeupShapeRepresentation obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Locks the instance, so that concurrent Dispose calls run one after another and the native
    /// delete runs at most once.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != System.IntPtr.Zero) {
          // Only a wrapper that owns the native memory deletes it. A wrapper built with cMemoryOwn
          // false only forgets its pointer.
          if (swigCMemOwn) {
            // The ownership flag is cleared before the delete. If delete or base.Dispose ends up
            // running again, this branch is then skipped.
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ZoneStructuralMakeupShapeRepresentation(swigCPtr);
          }
          // The handle is replaced with a zero handle even when nothing was deleted, so later
          // calls see a disposed object through the IntPtr.Zero check above.
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
        // Called last so the base wrapper releases its own state after this type's native pointer
        // is already gone. The call is inside the lock.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Returns the native class descriptor for this type without needing an instance. isA below can
    /// return this descriptor or a subclass's descriptor.
    /// </summary>
    public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
       QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ZoneStructuralMakeupShapeRepresentation_desc(), false, true);
      // Native entries cannot throw across the boundary, so errors are recorded as pending and
      // rethrown here right after the call. Every native call in this class is followed by this
      // check.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// When a managed subclass overrides isA, the SwigExplicit entry runs this class's native
    /// implementation directly. The plain entry dispatches virtually, and for an overriding
    /// subclass that dispatch would come back through the director into the managed override. The
    /// same choice is made in queryX and getInstanceType.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
       QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ZoneStructuralMakeupShapeRepresentation_isASwigExplicitDomainmodel_ZoneStructuralMakeupShapeRepresentation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ZoneStructuralMakeupShapeRepresentation_isA(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Asks the native object for the protocol extension registered for protocolClass, and uses the
    /// same explicit-or-virtual entry choice as isA. The result is wrapped as a generic OdRxObject
    /// and is not cast further.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
       QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ZoneStructuralMakeupShapeRepresentation_queryXSwigExplicitDomainmodel_ZoneStructuralMakeupShapeRepresentation(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ZoneStructuralMakeupShapeRepresentation_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static pass-through that hands the entity definition's pointer to the native initializer for
    /// this type. It returns nothing, so a failure shows up only as the pending exception thrown on
    /// the next line.
    /// </summary>
    public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ZoneStructuralMakeupShapeRepresentation_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a native instance through the model-taking native factory overload and wraps it.
    /// Unlike desc and isA, it passes true as the second GetRXObject flag.
    /// </summary>
    public static Domainmodel_ZoneStructuralMakeupShapeRepresentation createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
       Domainmodel_ZoneStructuralMakeupShapeRepresentation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ZoneStructuralMakeupShapeRepresentation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ZoneStructuralMakeupShapeRepresentation_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Converts any OdRxObject to this type through the native cast. The managed type of pObj is
    /// not checked, so the native side decides the result.
    /// </summary>
    public static Domainmodel_ZoneStructuralMakeupShapeRepresentation cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
       Domainmodel_ZoneStructuralMakeupShapeRepresentation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ZoneStructuralMakeupShapeRepresentation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ZoneStructuralMakeupShapeRepresentation_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the schema entity definition of this instance. The entry is chosen the same way as
    /// in isA, so a managed override does not recurse into itself.
    /// </summary>
    public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
       QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ZoneStructuralMakeupShapeRepresentation_getInstanceTypeSwigExplicitDomainmodel_ZoneStructuralMakeupShapeRepresentation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ZoneStructuralMakeupShapeRepresentation_getInstanceType(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static helper that asks native code for the class name of the object at a raw pointer. It
    /// takes an IntPtr rather than a wrapper, so it can be used before any managed wrapper exists.
    /// </summary>
    protected static string getRealClassName(System.IntPtr ptr) {
       string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ZoneStructuralMakeupShapeRepresentation_getRealClassName(ptr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Native factory overload with no model, in contrast to the overload that takes an
    /// OdDAI_Model. The result is wrapped with the same flags as that overload.
    /// </summary>
    public static Domainmodel_ZoneStructuralMakeupShapeRepresentation createObject() {
       Domainmodel_ZoneStructuralMakeupShapeRepresentation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ZoneStructuralMakeupShapeRepresentation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ZoneStructuralMakeupShapeRepresentation_createObject__SWIG_1(), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a fresh native object owned by this wrapper. The chained constructor has already set
    /// swigCPtr before this body runs, which the director connection needs.
    /// </summary>
    public Domainmodel_ZoneStructuralMakeupShapeRepresentation() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ZoneStructuralMakeupShapeRepresentation(), true) {
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // Connects callbacks only after the pending-exception check. A failed native construction
      // therefore throws before any delegate is registered.
      SwigDirectorConnect();
      // Passes the new instance, with its delegate fields already filled, to DelegateHolder keyed
      // by this exact type.
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_ZoneStructuralMakeupShapeRepresentation>(this);
	  QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    /// <summary>
    /// Builds the callback table. Each check compares the runtime type's method with the exact
    /// signature in the matching swigMethodTypes array. For example, for a subclass that overrides
    /// only isA, only swigDelegate1 is created, and the other 28 arguments to director_connect are
    /// null.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_8(SwigDirectorMethodsubViewportDraw);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_10(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_11(SwigDirectorMethodowningModel);
      // isInstanceOf has two overloads, told apart by swigMethodTypes12 (string) and
      // swigMethodTypes13 (OdDAI_Entity). Each overload gets its own delegate. isKindOf, testAttr
      // and putAttr below are split the same way.
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_12(SwigDirectorMethodisInstanceOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_13(SwigDirectorMethodisInstanceOf__SWIG_1);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_14(SwigDirectorMethodisKindOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_15(SwigDirectorMethodisKindOf__SWIG_1);
      if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_16(SwigDirectorMethodgetInstanceType);
      if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_17(SwigDirectorMethodgetAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_18(SwigDirectorMethodtestAttr__SWIG_0);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_19(SwigDirectorMethodtestAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_20(SwigDirectorMethodsetInverseCounterParts);
      if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_21(SwigDirectorMethodresetInverseCounterParts);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_22(SwigDirectorMethodputAttr__SWIG_0);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_23(SwigDirectorMethodputAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_24(SwigDirectorMethodunsetAttr__SWIG_0);
      if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_25(SwigDirectorMethodcomparedToLateImpl);
      if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_26(SwigDirectorMethodcopyFromLateImpl);
      if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_27(SwigDirectorMethodcopyFromEarlyImpl);
      if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_28(SwigDirectorMethodgetDynamicAttributesKeyData);
      // Registers all 29 delegate slots at once in a fixed order, 0 through 28. The native side
      // maps each position to one virtual method, so the order must stay in step with the field
      // numbering.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ZoneStructuralMakeupShapeRepresentation_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
    }
    
    /// <summary>
    /// Reflection lookup over public and non-public instance methods with an exact parameter list.
    /// It answers whether the method was declared below this class, which means a managed subclass
    /// overrides it.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      // If the lookup finds this class's own declaration, or one inherited from above,
      // IsSubclassOf is false and no callback is registered. IsSubclassOf returns false for the
      // type itself, so only strictly derived types count.
      return (methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ZoneStructuralMakeupShapeRepresentation)));
    }

    /// <summary>
    /// Callback for queryX. It wraps the incoming native class pointer without ownership, calls the
    /// managed override, and returns the raw handle of the result to native code.
    /// </summary>
    private System.IntPtr SwigDirectorMethodqueryX(System.IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Callback for isA. It returns the raw handle of the descriptor the managed override produced.
    /// </summary>
    private System.IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Callback bridges that return void follow this pattern. Each managed exception is turned into
    /// a native error by a throw_native call, and nothing is rethrown into managed code.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(System.IntPtr pSource) {
      try {
        copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
        // OdEdEmptyInput, OdEdOtherInput and OdError all go to the same native conversion. The
        // catch clauses are listed separately, with the general OdError after the two specific
        // input types.
        DOMAINMODEL_Globals.throw_native_OdError(_e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
        DOMAINMODEL_Globals.throw_native_OdError(_e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
        DOMAINMODEL_Globals.throw_native_OdError(_e);
      } catch (System.Exception _e) {
        // Any other exception reaches native code only as its ToString text, including message and
        // stack trace. The exception type itself is not carried across.
        DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString());
      }
    }

    /// <summary>
    /// The enum result of drawableType is passed to native code as its underlying int.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)drawableType();
    }

    /// <summary>
    /// Simple value bridges like this one and those for subRegenSupportFlags, isInstanceOf and
    /// isKindOf have no try block.
    /// </summary>
    private bool SwigDirectorMethodisPersistent() {
      return isPersistent();
    }

    /// <summary>
    /// Callback bridges that return values put the try block inside a Func delegate.
    /// </summary>
    private System.IntPtr SwigDirectorMethodid() {
      // A C# lambda that returns a value must return or throw on every path. Each catch therefore
      // calls the native error conversion and then also throws the managed exception.
      System.Func<System.IntPtr> del = delegate() {
        try {
          return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
          DOMAINMODEL_Globals.throw_native_OdError(_e);
          throw _e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
          DOMAINMODEL_Globals.throw_native_OdError(_e);
          throw _e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
          DOMAINMODEL_Globals.throw_native_OdError(_e);
          throw _e;
        } catch (System.Exception _e) {
          DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString());
          throw _e;
        }
      };

      return del();
    }

    /// <summary>
    /// Wraps the incoming graphics cache pointer without ownership before passing it to the managed
    /// setGsNode override. Exceptions are converted like the other void bridges.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(System.IntPtr pGsNode) {
      try {
        setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
        DOMAINMODEL_Globals.throw_native_OdError(_e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
        DOMAINMODEL_Globals.throw_native_OdError(_e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
        DOMAINMODEL_Globals.throw_native_OdError(_e);
      } catch (System.Exception _e) {
        DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString());
      }
    }

    /// <summary>
    /// Returns the handle of the graphics cache object currently held by the managed override.
    /// </summary>
    private System.IntPtr SwigDirectorMethodgsNode() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
    }

    /// <summary>
    /// Hands the native viewport-draw context to the managed override as an OdGiViewportDraw
    /// wrapper. Failures are reported back through the native error calls.
    /// </summary>
    private void SwigDirectorMethodsubViewportDraw(System.IntPtr arg0) {
      try {
        subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
        DOMAINMODEL_Globals.throw_native_OdError(_e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
        DOMAINMODEL_Globals.throw_native_OdError(_e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
        DOMAINMODEL_Globals.throw_native_OdError(_e);
      } catch (System.Exception _e) {
        DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString());
      }
    }

    /// <summary>
    /// Uses the same viewport wrapping as subViewportDraw, and passes the uint flags back
    /// unchanged.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(System.IntPtr vd) {
      return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }

    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return subRegenSupportFlags();
    }

    /// <summary>
    /// Exposes the owning model reported by the managed override to native code as a raw pointer.
    /// </summary>
    private System.IntPtr SwigDirectorMethodowningModel() {
      return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
    }

    private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
      return isInstanceOf(entityName);
    }

    /// <summary>
    /// The pointer overload wraps the native entity definition before calling the typed
    /// isInstanceOf override. The string overload at the bridge above passes the marshalled name
    /// through directly.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_1(System.IntPtr entityDef) {
      return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }

    private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
      return isKindOf(entityName);
    }

    private bool SwigDirectorMethodisKindOf__SWIG_1(System.IntPtr entityDef) {
      return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }

    private System.IntPtr SwigDirectorMethodgetInstanceType() {
      return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
    }

    /// <summary>
    /// getAttr can fail for an unknown name, so this bridge uses the Func-with-rethrow pattern. Its
    /// success path returns the handle of the OdRxValue that the override produced.
    /// </summary>
    private System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
      System.Func<System.IntPtr> del = delegate() {
        try {
          return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)).Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
          DOMAINMODEL_Globals.throw_native_OdError(_e);
          throw _e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
          DOMAINMODEL_Globals.throw_native_OdError(_e);
          throw _e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
          DOMAINMODEL_Globals.throw_native_OdError(_e);
          throw _e;
        } catch (System.Exception _e) {
          DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString());
          throw _e;
        }
      };

      return del();
    }

    private bool SwigDirectorMethodtestAttr__SWIG_0(string attrName) {
      return testAttr(attrName);
    }

    /// <summary>
    /// This is the only testAttr bridge that wraps its argument with true as the second GetRXObject
    /// flag. The string overload above takes no wrapper.
    /// </summary>
    private bool SwigDirectorMethodtestAttr__SWIG_1(System.IntPtr attribute) {
      return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
    }

    /// <summary>
    /// Lets a managed subclass take part when native code sets inverse references. Managed errors
    /// become native errors and are not rethrown.
    /// </summary>
    private void SwigDirectorMethodsetInverseCounterParts() {
      try {
        setInverseCounterParts();
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
        DOMAINMODEL_Globals.throw_native_OdError(_e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
        DOMAINMODEL_Globals.throw_native_OdError(_e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
        DOMAINMODEL_Globals.throw_native_OdError(_e);
      } catch (System.Exception _e) {
        DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString());
      }
    }

    /// <summary>
    /// Bridge for resetting inverse references. Errors are handled the same way as in
    /// setInverseCounterParts.
    /// </summary>
    private void SwigDirectorMethodresetInverseCounterParts() {
      try {
        resetInverseCounterParts();
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
        DOMAINMODEL_Globals.throw_native_OdError(_e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
        DOMAINMODEL_Globals.throw_native_OdError(_e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
        DOMAINMODEL_Globals.throw_native_OdError(_e);
      } catch (System.Exception _e) {
        DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString());
      }
    }

    /// <summary>
    /// The raw value pointer is wrapped in a new OdRxValue with false as its second argument, and
    /// the bool result of putAttr is returned directly without a try block.
    /// </summary>
    private bool SwigDirectorMethodputAttr__SWIG_0(string explicitAttrName, System.IntPtr val) {
      return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    /// <summary>
    /// Same as the string overload, but the attribute arrives as a native OdDAI_ExplicitAttribute
    /// definition, wrapped with true as its second flag.
    /// </summary>
    private bool SwigDirectorMethodputAttr__SWIG_1(System.IntPtr explicitAttr, System.IntPtr val) {
      return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    /// <summary>
    /// Bridge for unsetAttr by name. Failures become native errors like the other void bridges.
    /// </summary>
    private void SwigDirectorMethodunsetAttr__SWIG_0(string explicitAttrName) {
      try {
        unsetAttr(explicitAttrName);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
        DOMAINMODEL_Globals.throw_native_OdError(_e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
        DOMAINMODEL_Globals.throw_native_OdError(_e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
        DOMAINMODEL_Globals.throw_native_OdError(_e);
      } catch (System.Exception _e) {
        DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString());
      }
    }

    /// <summary>
    /// The comparison result is returned to native code as the int value of the enum that the
    /// override returns.
    /// </summary>
    private int SwigDirectorMethodcomparedToLateImpl(System.IntPtr otherInstance) {
      return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Wraps the other instance without ownership and calls the managed copyFromLateImpl. Failures
    /// are turned into native errors.
    /// </summary>
    private void SwigDirectorMethodcopyFromLateImpl(System.IntPtr otherInstance) {
      try {
        copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
        DOMAINMODEL_Globals.throw_native_OdError(_e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
        DOMAINMODEL_Globals.throw_native_OdError(_e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
        DOMAINMODEL_Globals.throw_native_OdError(_e);
      } catch (System.Exception _e) {
        DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString());
      }
    }

    /// <summary>
    /// Returns the bool from the managed copyFromEarlyImpl without a try block, unlike the void
    /// copy bridge above.
    /// </summary>
    private bool SwigDirectorMethodcopyFromEarlyImpl(System.IntPtr otherInstance) {
      return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Returns the handle of the attribute-key collection produced by the override. Errors go
    /// through the same Func-with-rethrow pattern as getAttr.
    /// </summary>
    private System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      System.Func<System.IntPtr> del = delegate() {
        try {
          return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
          DOMAINMODEL_Globals.throw_native_OdError(_e);
          throw _e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
          DOMAINMODEL_Globals.throw_native_OdError(_e);
          throw _e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
          DOMAINMODEL_Globals.throw_native_OdError(_e);
          throw _e;
        } catch (System.Exception _e) {
          DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString());
          throw _e;
        }
      };

      return del();
    }

    /// <summary>
    /// Exact parameter lists for the reflection lookup, one per callback number. An override with a
    /// different parameter list is not matched. A static array is initialized when the type is
    /// initialized, so these arrays are ready before any constructor runs.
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
    /// <summary>
    /// string here and OdDAI_Entity in swigMethodTypes13 tell the two isInstanceOf overloads apart.
    /// Entries 14 and 15 do the same for isKindOf.
    /// </summary>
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
    /// <summary>
    /// The two-element arrays 22 and 23 match the two putAttr overloads. The name-or-definition
    /// argument comes first and the value second, in parameter order.
    /// </summary>
    private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
    private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static System.Type[] swigMethodTypes28 = new System.Type[] {  };

    /// <summary>
    /// Callback signatures that native code invokes. Each uses only marshallable types: IntPtr,
    /// string, bool, int and uint. The number in each name links it to a field and a
    /// swigMethodTypes entry, so the declaration order here has no effect.
    /// </summary>
    public delegate System.IntPtr SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_0(System.IntPtr protocolClass);
    public delegate System.IntPtr SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_1();
    public delegate uint SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_10();
    public delegate System.IntPtr SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_11();
    public delegate bool SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_12(string entityName);
    public delegate bool SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_13(System.IntPtr entityDef);
    public delegate bool SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_14(string entityName);
    public delegate bool SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_15(System.IntPtr entityDef);
    public delegate System.IntPtr SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_16();
    public delegate System.IntPtr SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_17(string attrName);
    public delegate bool SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_18(string attrName);
    public delegate bool SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_19(System.IntPtr attribute);
    public delegate void SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_2(System.IntPtr pSource);
    public delegate void SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_20();
    public delegate void SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_21();
    public delegate bool SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_22(string explicitAttrName, System.IntPtr val);
    public delegate bool SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_23(System.IntPtr explicitAttr, System.IntPtr val);
    public delegate void SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_24(string explicitAttrName);
    public delegate int SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_25(System.IntPtr otherInstance);
    public delegate void SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_26(System.IntPtr otherInstance);
    public delegate bool SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_27(System.IntPtr otherInstance);
    public delegate System.IntPtr SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_28();
    public delegate int SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_3();
    public delegate bool SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_4();
    public delegate System.IntPtr SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_5();
    public delegate void SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_6(System.IntPtr pGsNode);
    public delegate System.IntPtr SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_7();
    public delegate void SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_8(System.IntPtr arg0);
    public delegate uint SwigDelegateDomainmodel_ZoneStructuralMakeupShapeRepresentation_9(System.IntPtr vd);
  }
}
