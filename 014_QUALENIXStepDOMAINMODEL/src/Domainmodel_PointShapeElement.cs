/*
 * Wraps a native point shape element object behind a managed class, so that each public call
 * passes the stored native handle to an entry point on DOMAINMODEL_GlobalsPINVOKE and turns the
 * returned pointer back into a managed wrapper. After every native call, an exception left pending
 * on the native side is rethrown in managed code. The parameterless constructor also connects
 * director callbacks: for each listed virtual method that a subclass overrides, a delegate is
 * handed to the native object so native calls reach the managed override. Reflection decides which
 * methods count as overridden, and swigCPtr must be set before any of this runs.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  /// <summary>
  /// Managed wrapper that keeps its own handle to the native object beside the upcast handle the
  /// base class keeps, and can act as a director base for managed subclasses.
  /// </summary>
  public class Domainmodel_PointShapeElement : Domainmodel_ShapeElement {
    /// <summary>
    /// Native pointer for this exact type; the base constructor gets the upcast pointer instead.
    /// Dispose sets it to IntPtr.Zero, and a zero handle marks the wrapper as released.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// Slot 0 of 29 director delegates, numbered 0 to 28, each matching the delegate type and
    /// swigMethodTypes array with the same number. A slot stays null unless SwigDirectorConnect
    /// finds an override. Keeping the delegates in fields keeps them referenced for as long as this
    /// wrapper lives, after they have been handed to native code.
    /// </summary>
    private Domainmodel_PointShapeElement.SwigDelegateDomainmodel_PointShapeElement_0 swigDelegate0;
    private Domainmodel_PointShapeElement.SwigDelegateDomainmodel_PointShapeElement_1 swigDelegate1;
    private Domainmodel_PointShapeElement.SwigDelegateDomainmodel_PointShapeElement_2 swigDelegate2;
    private Domainmodel_PointShapeElement.SwigDelegateDomainmodel_PointShapeElement_3 swigDelegate3;
    private Domainmodel_PointShapeElement.SwigDelegateDomainmodel_PointShapeElement_4 swigDelegate4;
    private Domainmodel_PointShapeElement.SwigDelegateDomainmodel_PointShapeElement_5 swigDelegate5;
    private Domainmodel_PointShapeElement.SwigDelegateDomainmodel_PointShapeElement_6 swigDelegate6;
    private Domainmodel_PointShapeElement.SwigDelegateDomainmodel_PointShapeElement_7 swigDelegate7;
    private Domainmodel_PointShapeElement.SwigDelegateDomainmodel_PointShapeElement_8 swigDelegate8;
    private Domainmodel_PointShapeElement.SwigDelegateDomainmodel_PointShapeElement_9 swigDelegate9;
    private Domainmodel_PointShapeElement.SwigDelegateDomainmodel_PointShapeElement_10 swigDelegate10;
    private Domainmodel_PointShapeElement.SwigDelegateDomainmodel_PointShapeElement_11 swigDelegate11;
    private Domainmodel_PointShapeElement.SwigDelegateDomainmodel_PointShapeElement_12 swigDelegate12;
    private Domainmodel_PointShapeElement.SwigDelegateDomainmodel_PointShapeElement_13 swigDelegate13;
    private Domainmodel_PointShapeElement.SwigDelegateDomainmodel_PointShapeElement_14 swigDelegate14;
    private Domainmodel_PointShapeElement.SwigDelegateDomainmodel_PointShapeElement_15 swigDelegate15;
    private Domainmodel_PointShapeElement.SwigDelegateDomainmodel_PointShapeElement_16 swigDelegate16;
    private Domainmodel_PointShapeElement.SwigDelegateDomainmodel_PointShapeElement_17 swigDelegate17;
    private Domainmodel_PointShapeElement.SwigDelegateDomainmodel_PointShapeElement_18 swigDelegate18;
    private Domainmodel_PointShapeElement.SwigDelegateDomainmodel_PointShapeElement_19 swigDelegate19;
    private Domainmodel_PointShapeElement.SwigDelegateDomainmodel_PointShapeElement_20 swigDelegate20;
    private Domainmodel_PointShapeElement.SwigDelegateDomainmodel_PointShapeElement_21 swigDelegate21;
    private Domainmodel_PointShapeElement.SwigDelegateDomainmodel_PointShapeElement_22 swigDelegate22;
    private Domainmodel_PointShapeElement.SwigDelegateDomainmodel_PointShapeElement_23 swigDelegate23;
    private Domainmodel_PointShapeElement.SwigDelegateDomainmodel_PointShapeElement_24 swigDelegate24;
    private Domainmodel_PointShapeElement.SwigDelegateDomainmodel_PointShapeElement_25 swigDelegate25;
    private Domainmodel_PointShapeElement.SwigDelegateDomainmodel_PointShapeElement_26 swigDelegate26;
    private Domainmodel_PointShapeElement.SwigDelegateDomainmodel_PointShapeElement_27 swigDelegate27;
    private Domainmodel_PointShapeElement.SwigDelegateDomainmodel_PointShapeElement_28 swigDelegate28;
    
    private object locker = new object();

    /// <summary>
    /// Wraps an existing native pointer. The pointer is upcast for the base class and kept
    /// unchanged in swigCPtr. cMemoryOwn decides whether Dispose deletes the native object. This
    /// path does not call SwigDirectorConnect, so a wrapper built this way registers no callbacks.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_PointShapeElement(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointShapeElement_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Gives interop calls the raw handle. A null wrapper maps to a handle holding IntPtr.Zero, so
    /// passing null reaches native code as a null pointer rather than throwing here.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_PointShapeElement obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs under a lock on the instance, so two threads disposing the same wrapper cannot both
    /// reach the native delete.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        // A zero handle means an earlier Dispose already ran, so only the base dispose is
        // repeated.
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            // The ownership flag, inherited from the base class, is cleared before the delete. If
            // Dispose is entered again, it cannot delete the same native object a second time.
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PointShapeElement(swigCPtr);
          }
          // The handle is zeroed whether or not this wrapper owned the memory, so no later call
          // uses a pointer that may be gone.
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // Always called, even when the handle was already zero, so the base class can release its
        // own upcast handle.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Returns the class descriptor of the native type without needing an instance. It is obtained
    /// the same way as isA, but through a static entry point.
    /// </summary>
    public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointShapeElement_desc();
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, true);
      // The native side records an exception instead of throwing across the interop boundary.
      // Checking Pending right after the call turns it into a managed exception before the
      // converted result is returned.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Chooses between two native entry points. When a subclass declares its own isA, the
    /// explicitly qualified native entry is called; otherwise the ordinary one is. The same
    /// name-and-types test decides whether SwigDirectorConnect wires the isA callback.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      global::System.IntPtr cPtr = SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointShapeElement_isASwigExplicitDomainmodel_PointShapeElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointShapeElement_isA(swigCPtr);
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same dispatch pattern as isA, using swigMethodTypes0, which holds one OdRxClass parameter.
    /// protocolClass is passed through getCPtr, and the returned pointer is wrapped as an
    /// OdRxObject with the same flags isA uses.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      global::System.IntPtr cPtr = SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointShapeElement_queryXSwigExplicitDomainmodel_PointShapeElement(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointShapeElement_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass));
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(cPtr, false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static call that passes only the entity's handle to native code. Nothing is returned, so the
    /// pending-exception check is its only result.
    /// </summary>
    public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointShapeElement_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Overload that creates the native object inside the given model. Unlike desc and isA, it
    /// passes true as the second GetRXObject argument, as cast and the parameterless createObject
    /// also do.
    /// </summary>
    public static Domainmodel_PointShapeElement createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
      global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointShapeElement_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model));
      Domainmodel_PointShapeElement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PointShapeElement>(cPtr, true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Hides the base class cast, so the declared return type is this class. The conversion is done
    /// natively on pObj's handle, and the result is wrapped with the same GetRXObject flags as
    /// createObject.
    /// </summary>
    public new static Domainmodel_PointShapeElement cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointShapeElement_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj));
      Domainmodel_PointShapeElement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PointShapeElement>(cPtr, true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The returned pointer is wrapped directly in a new OdDAIObjectId with false as the second
    /// constructor argument, rather than going through GetRXObject.
    /// </summary>
    public QUALENIX.Sdai.sdai.OdDAIObjectId getRepresentedGeometry() {
      QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointShapeElement_getRepresentedGeometry(swigCPtr), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes the id's handle to native code. A null id becomes the zero handle only if
    /// OdDAIObjectId.getCPtr maps null that way, as this class's own getCPtr does.
    /// </summary>
    public void setRepresentedGeometry(QUALENIX.Sdai.sdai.OdDAIObjectId RepresentedGeometry) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointShapeElement_setRepresentedGeometry(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(RepresentedGeometry));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a new native object owned by this wrapper (cMemoryOwn is true). The chained
    /// constructor sets swigCPtr before this body runs, which SwigDirectorConnect relies on.
    /// </summary>
    public Domainmodel_PointShapeElement() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PointShapeElement(), true) {
      // Checked before any director work, so a failed native construction throws without
      // registering callbacks.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // Must follow construction: the delegates are bound to this instance and registered against
      // swigCPtr. GetType in the reflection test returns the runtime subclass here, even though
      // the call happens inside this class's constructor.
      SwigDirectorConnect();
      // Passes the fully connected wrapper to DelegateHolder once all delegate fields are set.
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
}

    /// <summary>
    /// Same override-sensitive dispatch as isA, with the empty swigMethodTypes16. The native entity
    /// pointer is wrapped as OdDAI_Entity.
    /// </summary>
    public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
      global::System.IntPtr cPtr = SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointShapeElement_getInstanceTypeSwigExplicitDomainmodel_PointShapeElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointShapeElement_getInstanceType(swigCPtr);
      QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(cPtr, false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static lookup by raw pointer, hiding the base version. It returns the class name the native
    /// side reports for that pointer.
    /// </summary>
    protected new static string getRealClassName(global::System.IntPtr ptr) {
      string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointShapeElement_getRealClassName(ptr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Parameterless overload that hides the base createObject. It calls a different native entry
    /// from the model overload but wraps the result the same way.
    /// </summary>
    public new static Domainmodel_PointShapeElement createObject() {
      global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointShapeElement_createObject__SWIG_1();
      Domainmodel_PointShapeElement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PointShapeElement>(cPtr, true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Builds delegates only for methods a subclass actually declares, then passes all 29 slots in
    /// one native call. Slots left null tell the native object to keep its own behaviour for those
    /// methods.
    /// </summary>
    private void SwigDirectorConnect() {
      // Each check pairs a method name with a parameter-type array. The numbers must line up: the
      // name, swigMethodTypesN, SwigDelegate..._N, swigDelegateN and the argument position in the
      // connect call.
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateDomainmodel_PointShapeElement_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateDomainmodel_PointShapeElement_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateDomainmodel_PointShapeElement_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateDomainmodel_PointShapeElement_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateDomainmodel_PointShapeElement_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateDomainmodel_PointShapeElement_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateDomainmodel_PointShapeElement_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateDomainmodel_PointShapeElement_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateDomainmodel_PointShapeElement_8(SwigDirectorMethodsubViewportDraw);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateDomainmodel_PointShapeElement_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateDomainmodel_PointShapeElement_10(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateDomainmodel_PointShapeElement_11(SwigDirectorMethodowningModel);
      // isInstanceOf has two overloads, so slot 12 is matched by a string parameter and slot 13 by
      // an OdDAI_Entity parameter. Each is bound to its own __SWIG_n director method. isKindOf,
      // testAttr and putAttr follow the same split.
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateDomainmodel_PointShapeElement_12(SwigDirectorMethodisInstanceOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateDomainmodel_PointShapeElement_13(SwigDirectorMethodisInstanceOf__SWIG_1);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateDomainmodel_PointShapeElement_14(SwigDirectorMethodisKindOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateDomainmodel_PointShapeElement_15(SwigDirectorMethodisKindOf__SWIG_1);
      if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateDomainmodel_PointShapeElement_16(SwigDirectorMethodgetInstanceType);
      if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateDomainmodel_PointShapeElement_17(SwigDirectorMethodgetAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateDomainmodel_PointShapeElement_18(SwigDirectorMethodtestAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateDomainmodel_PointShapeElement_19(SwigDirectorMethodtestAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateDomainmodel_PointShapeElement_20(SwigDirectorMethodsetInverseCounterParts);
      if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateDomainmodel_PointShapeElement_21(SwigDirectorMethodresetInverseCounterParts);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateDomainmodel_PointShapeElement_22(SwigDirectorMethodputAttr);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateDomainmodel_PointShapeElement_23(SwigDirectorMethodputAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateDomainmodel_PointShapeElement_24(SwigDirectorMethodunsetAttr);
      if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateDomainmodel_PointShapeElement_25(SwigDirectorMethodcomparedToLateImpl);
      if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateDomainmodel_PointShapeElement_26(SwigDirectorMethodcopyFromLateImpl);
      if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateDomainmodel_PointShapeElement_27(SwigDirectorMethodcopyFromEarlyImpl);
      if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateDomainmodel_PointShapeElement_28(SwigDirectorMethodgetDynamicAttributesKeyData);
      // Argument order is the slot order 0 through 28. Reordering or skipping an argument would
      // bind a callback to the wrong native method.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointShapeElement_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
    }

    /// <summary>
    /// Reports whether the method found for this name and these exact parameter types is declared
    /// in a strict subclass. Because the binding flags omit DeclaredOnly, inherited members are
    /// found too. For a plain instance of this class, the declaring type is this class or a base
    /// class, so the result is false. For class Sub : Domainmodel_PointShapeElement that declares
    /// isA, DeclaringType is Sub, so the result is true.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
      // Both public and non-public instance methods are searched. The exact Type[] picks one
      // overload, which is why the string and OdDAI_Entity versions of isInstanceOf need separate
      // arrays.
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      // IsSubclassOf is false when the type equals Domainmodel_PointShapeElement itself. A method
      // declared on this very class therefore never counts as overridden.
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_PointShapeElement));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Director callback: wraps the incoming native pointer as OdRxClass, calls the managed queryX,
    /// and returns the raw handle of the result. Any exception propagates, because there is no try
    /// block here.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Returns the raw handle of the managed isA result, so native callers receive a pointer.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Void callbacks catch every managed exception so it does not unwind into native code. OdError
    /// and its listed subtypes are handed to throw_native_OdError. Anything else is passed to
    /// throw_native_exception_string as its ToString text. The exception is not rethrown in managed
    /// code.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
      try {
        this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }    }

    /// <summary>
    /// Casting to OdGiDrawable reaches that base type's drawableType. The enum result is converted
    /// to int to match the delegate's return type.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
    }

    private bool SwigDirectorMethodisPersistent() {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
    }

    /// <summary>
    /// Wraps the call in a Func, so try and catch can be used in an expression that must return an
    /// IntPtr. Each catch reports the error to native code and then rethrows, because every path of
    /// the lambda has to return or throw.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodid() {
      return (new global::System.Func<global::System.IntPtr>(() => { try { global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()); return ret.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex;} catch (global::System.Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); throw ex;} }))();
    }

    /// <summary>
    /// Same reporting pattern as copyFrom. The cache pointer is wrapped as OdGsCache before the
    /// call.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
      try {
        ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }    }

    /// <summary>
    /// Returns the current cache object as a raw handle.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgsNode() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
    }

    /// <summary>
    /// Hands the native viewport-draw pointer to the managed subViewportDraw as an OdGiViewportDraw
    /// wrapper. Errors are reported through the same catch chain.
    /// </summary>
    private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
      try {
        this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }    }

    /// <summary>
    /// Returns the flags straight through as uint. There is no exception handling on this path.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }

    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
    }

    /// <summary>
    /// Resolves owningModel through OdDAI_OdDAIObjectSDAI and returns the model's raw handle.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodowningModel() {
      return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
    }

    /// <summary>
    /// The string overload passes the entity name unchanged.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
    }

    /// <summary>
    /// Wraps the entity pointer as OdDAI_Entity before the test.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }

    private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
    }

    private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }

    private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
      return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
    }

    /// <summary>
    /// Returns the attribute value's handle. It uses the Func wrapper so a failure is reported to
    /// native code and then rethrown.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
      return (new global::System.Func<global::System.IntPtr>(() => { try { global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)); return ret.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex;} catch (global::System.Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); throw ex;} }))();
    }

    private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
    }

    /// <summary>
    /// Unlike most callbacks, this one passes true as the second GetRXObject argument when wrapping
    /// the attribute. putAttr__SWIG_1 does the same.
    /// </summary>
    private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
    }

    /// <summary>
    /// No arguments to convert. Errors are reported through the usual catch chain, as in
    /// resetInverseCounterParts.
    /// </summary>
    private void SwigDirectorMethodsetInverseCounterParts() {
      try {
        setInverseCounterParts();
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }    }

    private void SwigDirectorMethodresetInverseCounterParts() {
      try {
        resetInverseCounterParts();
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }    }

    /// <summary>
    /// Wraps the value pointer directly in a new OdRxValue with false as its second argument, then
    /// returns putAttr's bool result.
    /// </summary>
    private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
      return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    /// <summary>
    /// Converts both pointers: the attribute through GetRXObject with true as the second argument,
    /// and the value as a new OdRxValue.
    /// </summary>
    private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
      return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    /// <summary>
    /// Reports errors to native code like the other void callbacks.
    /// </summary>
    private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
      try {
        unsetAttr(explicitAttrName);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }    }

    /// <summary>
    /// The comparison result is converted to int for the native caller. Exceptions are not caught
    /// here.
    /// </summary>
    private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
      return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
      try {
        copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }    }

    /// <summary>
    /// Returns whether copyFromEarlyImpl succeeded, as a bool. Exceptions are not caught here.
    /// </summary>
    private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
      return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Returns the key collection's handle, using the Func wrapper so errors are reported and then
    /// rethrown.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      return (new global::System.Func<global::System.IntPtr>(() => { try { global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()); return ret.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex;} catch (global::System.Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); throw ex;} }))();
    }

    /// <summary>
    /// Parameter lists used by SwigDerivedClassHasMethod: array N holds the exact parameter types
    /// of the method checked for slot N.
    /// </summary>
    private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    /// <summary>
    /// An empty array matches only the parameterless overload of the named method.
    /// </summary>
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
    /// <summary>
    /// putAttr by name is matched by two parameters, a string and an OdRxValue. swigMethodTypes23
    /// holds the overload taking an OdDAI_ExplicitAttribute.
    /// </summary>
    private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
    /// <summary>
    /// Delegate N describes the native callback signature for slot N. Objects cross as IntPtr,
    /// names as string, and enums or flags as int or uint.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateDomainmodel_PointShapeElement_0(global::System.IntPtr protocolClass);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_PointShapeElement_1();
    public delegate void SwigDelegateDomainmodel_PointShapeElement_2(global::System.IntPtr pSource);
    public delegate int SwigDelegateDomainmodel_PointShapeElement_3();
    public delegate bool SwigDelegateDomainmodel_PointShapeElement_4();
    public delegate global::System.IntPtr SwigDelegateDomainmodel_PointShapeElement_5();
    public delegate void SwigDelegateDomainmodel_PointShapeElement_6(global::System.IntPtr pGsNode);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_PointShapeElement_7();
    public delegate void SwigDelegateDomainmodel_PointShapeElement_8(global::System.IntPtr arg0);
    public delegate uint SwigDelegateDomainmodel_PointShapeElement_9(global::System.IntPtr vd);
    public delegate uint SwigDelegateDomainmodel_PointShapeElement_10();
    public delegate global::System.IntPtr SwigDelegateDomainmodel_PointShapeElement_11();
    public delegate bool SwigDelegateDomainmodel_PointShapeElement_12(string entityName);
    public delegate bool SwigDelegateDomainmodel_PointShapeElement_13(global::System.IntPtr entityDef);
    public delegate bool SwigDelegateDomainmodel_PointShapeElement_14(string entityName);
    public delegate bool SwigDelegateDomainmodel_PointShapeElement_15(global::System.IntPtr entityDef);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_PointShapeElement_16();
    public delegate global::System.IntPtr SwigDelegateDomainmodel_PointShapeElement_17(string attrName);
    public delegate bool SwigDelegateDomainmodel_PointShapeElement_18(string explicitAttrName);
    public delegate bool SwigDelegateDomainmodel_PointShapeElement_19(global::System.IntPtr attribute);
    /// <summary>
    /// Slots 20 and 21 take no arguments and return nothing. Their callbacks report errors to
    /// native code rather than returning a status.
    /// </summary>
    public delegate void SwigDelegateDomainmodel_PointShapeElement_20();
    public delegate void SwigDelegateDomainmodel_PointShapeElement_21();
    public delegate bool SwigDelegateDomainmodel_PointShapeElement_22(string explicitAttrName, global::System.IntPtr val);
    public delegate bool SwigDelegateDomainmodel_PointShapeElement_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
    public delegate void SwigDelegateDomainmodel_PointShapeElement_24(string explicitAttrName);
    /// <summary>
    /// Returns int because the callback converts comparedToLateImpl's result to int.
    /// </summary>
    public delegate int SwigDelegateDomainmodel_PointShapeElement_25(global::System.IntPtr otherInstance);
    public delegate void SwigDelegateDomainmodel_PointShapeElement_26(global::System.IntPtr otherInstance);
    public delegate bool SwigDelegateDomainmodel_PointShapeElement_27(global::System.IntPtr otherInstance);
    /// <summary>
    /// Last slot, 28. Adding a slot would need a matching field, types array, check in
    /// SwigDirectorConnect and argument in the connect call.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateDomainmodel_PointShapeElement_28();
  }
}
