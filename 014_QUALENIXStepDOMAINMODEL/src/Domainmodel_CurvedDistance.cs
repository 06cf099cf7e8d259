/*
 * Wraps a native Domainmodel_CurvedDistance object for managed code and lets managed subclasses
 * override its virtual methods. Each instance holds a HandleRef to the native object, and every
 * public method forwards to a DOMAINMODEL_GlobalsPINVOKE entry point, then rethrows any exception
 * the native side left pending. For overridable methods, a reflection test on the runtime type
 * picks either the plain native entry or its SwigExplicit counterpart. When an object is built
 * with the parameterless constructor, it registers one delegate for each overridden method. Native
 * calls then come back through private director methods, which turn pointers into wrappers, run
 * the override and hand the results back as pointers.
 */
namespace QUALENIX.Step.DOMAINMODEL {
    /// <summary>
    /// The base wrapper receives the pointer after the native upcast, while this class keeps the
    /// original pointer in swigCPtr for its own entry points.
    /// </summary>
    public class Domainmodel_CurvedDistance : Domainmodel_DimensionalLocation {
    /// <summary>
    /// Handle passed to every Domainmodel_CurvedDistance native entry point. Dispose zeroes it, and
    /// getCPtr hands it out so that other wrappers can pass this object to native code.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// Slot 0 of 29 director delegates, swigDelegate0 to swigDelegate28. Each stays null unless a
    /// subclass overrides the matching method. Holding them in fields keeps them reachable for as
    /// long as this wrapper is, and that matters because native code holds callbacks to them after
    /// SwigDirectorConnect.
    /// </summary>
    private Domainmodel_CurvedDistance.SwigDelegateDomainmodel_CurvedDistance_0 swigDelegate0;
    private Domainmodel_CurvedDistance.SwigDelegateDomainmodel_CurvedDistance_1 swigDelegate1;
    private Domainmodel_CurvedDistance.SwigDelegateDomainmodel_CurvedDistance_2 swigDelegate2;
    private Domainmodel_CurvedDistance.SwigDelegateDomainmodel_CurvedDistance_3 swigDelegate3;
    private Domainmodel_CurvedDistance.SwigDelegateDomainmodel_CurvedDistance_4 swigDelegate4;
    private Domainmodel_CurvedDistance.SwigDelegateDomainmodel_CurvedDistance_5 swigDelegate5;
    private Domainmodel_CurvedDistance.SwigDelegateDomainmodel_CurvedDistance_6 swigDelegate6;
    private Domainmodel_CurvedDistance.SwigDelegateDomainmodel_CurvedDistance_7 swigDelegate7;
    private Domainmodel_CurvedDistance.SwigDelegateDomainmodel_CurvedDistance_8 swigDelegate8;
    private Domainmodel_CurvedDistance.SwigDelegateDomainmodel_CurvedDistance_9 swigDelegate9;
    private Domainmodel_CurvedDistance.SwigDelegateDomainmodel_CurvedDistance_10 swigDelegate10;
    private Domainmodel_CurvedDistance.SwigDelegateDomainmodel_CurvedDistance_11 swigDelegate11;
    private Domainmodel_CurvedDistance.SwigDelegateDomainmodel_CurvedDistance_12 swigDelegate12;
    private Domainmodel_CurvedDistance.SwigDelegateDomainmodel_CurvedDistance_13 swigDelegate13;
    private Domainmodel_CurvedDistance.SwigDelegateDomainmodel_CurvedDistance_14 swigDelegate14;
    private Domainmodel_CurvedDistance.SwigDelegateDomainmodel_CurvedDistance_15 swigDelegate15;
    private Domainmodel_CurvedDistance.SwigDelegateDomainmodel_CurvedDistance_16 swigDelegate16;
    private Domainmodel_CurvedDistance.SwigDelegateDomainmodel_CurvedDistance_17 swigDelegate17;
    private Domainmodel_CurvedDistance.SwigDelegateDomainmodel_CurvedDistance_18 swigDelegate18;
    private Domainmodel_CurvedDistance.SwigDelegateDomainmodel_CurvedDistance_19 swigDelegate19;
    private Domainmodel_CurvedDistance.SwigDelegateDomainmodel_CurvedDistance_20 swigDelegate20;
    private Domainmodel_CurvedDistance.SwigDelegateDomainmodel_CurvedDistance_21 swigDelegate21;
    private Domainmodel_CurvedDistance.SwigDelegateDomainmodel_CurvedDistance_22 swigDelegate22;
    private Domainmodel_CurvedDistance.SwigDelegateDomainmodel_CurvedDistance_23 swigDelegate23;
    private Domainmodel_CurvedDistance.SwigDelegateDomainmodel_CurvedDistance_24 swigDelegate24;
    private Domainmodel_CurvedDistance.SwigDelegateDomainmodel_CurvedDistance_25 swigDelegate25;
    private Domainmodel_CurvedDistance.SwigDelegateDomainmodel_CurvedDistance_26 swigDelegate26;
    private Domainmodel_CurvedDistance.SwigDelegateDomainmodel_CurvedDistance_27 swigDelegate27;
    private Domainmodel_CurvedDistance.SwigDelegateDomainmodel_CurvedDistance_28 swigDelegate28;
    private object locker = new object();

    /// <summary>
    /// Wraps an existing native pointer, and cMemoryOwn says whether Dispose should delete it. The
    /// base constructor gets the upcast pointer first, then this class stores cPtr itself. This
    /// constructor connects no director delegates.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_CurvedDistance(System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurvedDistance_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_CurvedDistance obj) {
      // A null wrapper maps to IntPtr.Zero, so passing null to any native call sends a null
      // pointer instead of failing here.
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Releases the native object only when this wrapper owns it, then lets the base wrapper
    /// release its own handle.
    /// </summary>
    protected override void Dispose(bool disposing) {
      // Locks on the instance so that two concurrent Dispose calls cannot both see a live handle
      // and delete the native object twice.
      lock (this) {
        if(swigCPtr.Handle != System.IntPtr.Zero) {
          // Only an owning wrapper deletes. Wrappers created with cMemoryOwn false just drop their
          // handle.
          if (swigCMemOwn) {
            // The ownership flag is cleared before the delete, so a repeated or re-entrant Dispose
            // finds nothing left to free.
            swigCMemOwn = false;

                        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_CurvedDistance(swigCPtr);
                        
                      }
          // Zeroing the handle makes later Dispose calls skip this block. Any method called after
          // Dispose passes a zero handle to native code.
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
        // Runs inside the same lock, and also runs when this handle was already zero, so the base
        // wrapper always gets its own Dispose.
        base.Dispose(disposing);
      }
    }
    /// <summary>
    /// Static and marked new, so it hides the base class desc. It returns the class descriptor for
    /// this native type without needing an instance.
    /// </summary>
    public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc()
    {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurvedDistance_desc(), false, true);
      // Native errors are not thrown across the boundary; they are parked and checked here. When
      // one is pending, the value already in ret is discarded and the stored exception is thrown
      // instead.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      {
        throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
    }

    /// <summary>
    /// When the runtime type overrides isA, the explicit entry is called instead of the plain one.
    /// Example: a subclass overrides isA and calls base.isA(). That call lands here with
    /// SwigDerivedClassHasMethod true, so the explicit entry runs, not the plain virtual one that
    /// the connected director could send back to the override.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurvedDistance_isASwigExplicitDomainmodel_CurvedDistance(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurvedDistance_isA(swigCPtr), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      {
        throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
    }

    /// <summary>
    /// Uses the same override test as isA, keyed on the one-parameter OdRxClass signature in
    /// swigMethodTypes0. A null protocolClass reaches native code as a zero pointer.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurvedDistance_queryXSwigExplicitDomainmodel_CurvedDistance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurvedDistance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      {
        throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
    }

    /// <summary>
    /// Static native call that touches no managed state, and a null entity is passed as a zero
    /// pointer. Nothing is returned, so the pending-exception check is the only way a failure
    /// shows.
    /// </summary>
    public static new void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurvedDistance_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      {
        throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }


    }

    /// <summary>
    /// Creates a native instance through the model-taking overload (__SWIG_0) and wraps the result
    /// with GetRXObject. It passes true as the second flag, where desc, isA and queryX pass false.
    /// </summary>
    public static new Domainmodel_CurvedDistance createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
      Domainmodel_CurvedDistance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CurvedDistance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurvedDistance_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      {
        throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
    }

    /// <summary>
    /// Asks native code for a Domainmodel_CurvedDistance view of pObj and wraps whatever pointer
    /// comes back, with the same flags as createObject.
    /// </summary>
    public static new Domainmodel_CurvedDistance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      Domainmodel_CurvedDistance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CurvedDistance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurvedDistance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      {
        throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
    }

        /// <summary>
        /// Builds a new OdDAIObjectId around the returned pointer, passing false as the second
        /// constructor argument, so each call yields a fresh wrapper.
        /// </summary>
        public QUALENIX.Sdai.sdai.OdDAIObjectId getUsedPath() {
        QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurvedDistance_getUsedPath(swigCPtr), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      {
        throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
    }

        /// <summary>
        /// UsedPath is passed by its handle, so a null id becomes a zero pointer through getCPtr.
        /// </summary>
        public void setUsedPath(QUALENIX.Sdai.sdai.OdDAIObjectId UsedPath) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurvedDistance_setUsedPath(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(UsedPath));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      {
        throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

    }

    /// <summary>
    /// Picks the native entry with the override test on swigMethodTypes17, the single string
    /// parameter, and attrName crosses the boundary as a string.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
        // Wraps the returned value without taking ownership of it.
        QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurvedDistance_getAttrSwigExplicitDomainmodel_CurvedDistance(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurvedDistance_getAttr(swigCPtr, attrName), false);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// Returns the entity definition of this instance. Dispatch works as in isA, using the
    /// parameterless signature in swigMethodTypes16.
    /// </summary>
    public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
      QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurvedDistance_getInstanceTypeSwigExplicitDomainmodel_CurvedDistance(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurvedDistance_getInstanceType(swigCPtr), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      {
        throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
    }

    /// <summary>
    /// Only the string-named overload is wrapped here. The override test uses (string, OdRxValue)
    /// from swigMethodTypes22, so a subclass that overrides only the OdDAI_ExplicitAttribute
    /// overload does not switch this call to the explicit entry.
    /// </summary>
    public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
      bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurvedDistance_putAttrSwigExplicitDomainmodel_CurvedDistance(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurvedDistance_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      {
        throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
    }

    /// <summary>
    /// The override test looks only at testAttr(string), and the native bool is returned unchanged
    /// unless an exception is pending.
    /// </summary>
    public override bool testAttr(string explicitAttrName) {
      bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurvedDistance_testAttrSwigExplicitDomainmodel_CurvedDistance(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurvedDistance_testAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      {
        throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
    }

    /// <summary>
    /// The void form of the same dispatch. With no result to assign, the choice is an if statement,
    /// and the pending check runs after whichever entry was called.
    /// </summary>
    public override void unsetAttr(string explicitAttrName) {
        if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurvedDistance_unsetAttrSwigExplicitDomainmodel_CurvedDistance(swigCPtr, explicitAttrName);
        } else {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurvedDistance_unsetAttr(swigCPtr, explicitAttrName);
        }
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      {
        throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }
    }

    /// <summary>
    /// Takes a raw pointer, not a wrapper, so it works on a native object that has no managed
    /// wrapper. Being protected static new, it hides the base version.
    /// </summary>
    protected static new string getRealClassName(System.IntPtr ptr) {
      string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurvedDistance_getRealClassName(ptr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      {
        throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
    }

    /// <summary>
    /// Parameterless native overload (__SWIG_1), wrapped with the same flags as
    /// createObject(model).
    /// </summary>
    public static Domainmodel_CurvedDistance createObject() {
      Domainmodel_CurvedDistance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CurvedDistance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurvedDistance_createObject__SWIG_1(), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      {
        throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
    }

    /// <summary>
    /// Order matters here. The chained constructor sets swigCPtr and marks the native object as
    /// owned, and the pending check runs before anything else uses that pointer. Director delegates
    /// are connected only after that, because SwigDirectorConnect passes swigCPtr to native code.
    /// </summary>
    public Domainmodel_CurvedDistance() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_CurvedDistance(), true) {
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) {
            throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

      // Connects callbacks only for methods the runtime type overrides. For a plain
      // Domainmodel_CurvedDistance, all 29 delegates stay null.
      SwigDirectorConnect();

            // Runs after SwigDirectorConnect, so the delegate fields are already set when this
            // instance is handed to DelegateHolder.
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
            QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mm = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
      // The transaction returned here is not stored; only the call itself takes place during
      // construction.
      mm.GetCurrentTransaction();
    }

    /// <summary>
    /// Fills each delegate slot whose method the runtime type overrides, then hands all slots to
    /// native code in one call. Each test pairs a method name with its swigMethodTypes array, so
    /// overloads that share a name stay apart.
    /// </summary>
    void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateDomainmodel_CurvedDistance_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateDomainmodel_CurvedDistance_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateDomainmodel_CurvedDistance_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateDomainmodel_CurvedDistance_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateDomainmodel_CurvedDistance_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateDomainmodel_CurvedDistance_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateDomainmodel_CurvedDistance_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateDomainmodel_CurvedDistance_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateDomainmodel_CurvedDistance_8(SwigDirectorMethodsubViewportDraw);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateDomainmodel_CurvedDistance_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateDomainmodel_CurvedDistance_10(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateDomainmodel_CurvedDistance_11(SwigDirectorMethodowningModel);
      // isInstanceOf has two overloads, told apart by swigMethodTypes12 (string) and
      // swigMethodTypes13 (OdDAI_Entity). Overriding one of them fills only its own slot.
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateDomainmodel_CurvedDistance_12(SwigDirectorMethodisInstanceOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateDomainmodel_CurvedDistance_13(SwigDirectorMethodisInstanceOf__SWIG_1);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateDomainmodel_CurvedDistance_14(SwigDirectorMethodisKindOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateDomainmodel_CurvedDistance_15(SwigDirectorMethodisKindOf__SWIG_1);
      if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateDomainmodel_CurvedDistance_16(SwigDirectorMethodgetInstanceType);
      if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateDomainmodel_CurvedDistance_17(SwigDirectorMethodgetAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateDomainmodel_CurvedDistance_18(SwigDirectorMethodtestAttr);
      // Second testAttr slot, keyed on OdDAI_Attribute. It routes to
      // SwigDirectorMethodtestAttr__SWIG_1, not to the string callback in slot 18.
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateDomainmodel_CurvedDistance_19(SwigDirectorMethodtestAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateDomainmodel_CurvedDistance_20(SwigDirectorMethodsetInverseCounterParts);
      if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateDomainmodel_CurvedDistance_21(SwigDirectorMethodresetInverseCounterParts);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateDomainmodel_CurvedDistance_22(SwigDirectorMethodputAttr);
      // Slot 23 covers the putAttr overload that takes an OdDAI_ExplicitAttribute, separate from
      // the string overload in slot 22.
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateDomainmodel_CurvedDistance_23(SwigDirectorMethodputAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateDomainmodel_CurvedDistance_24(SwigDirectorMethodunsetAttr);
      if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateDomainmodel_CurvedDistance_25(SwigDirectorMethodcomparedToLateImpl);
      if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateDomainmodel_CurvedDistance_26(SwigDirectorMethodcopyFromLateImpl);
      if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateDomainmodel_CurvedDistance_27(SwigDirectorMethodcopyFromEarlyImpl);
      if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateDomainmodel_CurvedDistance_28(SwigDirectorMethodgetDynamicAttributesKeyData);

      // All 29 slots are passed by position, null or not, so the argument order must match
      // delegate indices 0 to 28. A new overridable method has to be added at the same index in
      // the field list, the delegate types, the swigMethodTypes arrays, the block above and this
      // call.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurvedDistance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
    }

    /// <summary>
    /// Looks up the method with its exact parameter types on the runtime type, including non-public
    /// instance methods. It reports whether that method is declared below
    /// Domainmodel_CurvedDistance. Example: for class Foo : Domainmodel_CurvedDistance overriding
    /// isA(), GetMethod finds Foo.isA, DeclaringType is Foo, and the result is true. Without that
    /// override, the lookup finds a declaration on this class or above and returns false.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      // IsSubclassOf is strict, so a method declared on Domainmodel_CurvedDistance itself yields
      // false.
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_CurvedDistance));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Runs when native code calls queryX on an object whose subclass overrides it. The raw
    /// protocolClass pointer is wrapped, the managed override runs, and the handle of the returned
    /// wrapper goes back. A null result returns IntPtr.Zero through getCPtr.
    /// </summary>
    private System.IntPtr SwigDirectorMethodqueryX(System.IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Has no try/catch, so an exception thrown by the override leaves the callback as it is and is
    /// not forwarded the way the void callbacks forward theirs.
    /// </summary>
    private System.IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// A void callback has no value to carry an error back, so every exception is caught and handed
    /// to DOMAINMODEL_Globals to be raised on the native side.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(System.IntPtr pSource) {
        try {
            copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
            // Any other exception is sent as its ToString text, which includes the type, the
            // message and the stack trace.
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
    }

    /// <summary>
    /// drawableType returns an enum, which is cast to int to fit the native callback signature of
    /// SwigDelegateDomainmodel_CurvedDistance_3.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
            return (int)drawableType();
    }

    private bool SwigDirectorMethodisPersistent() {
      return isPersistent();
    }

    /// <summary>
    /// Catches the same exceptions as the void callbacks, but every path must still return a value
    /// or throw. Each handler therefore rethrows e if control comes back from the forwarding call.
    /// </summary>
    private System.IntPtr SwigDirectorMethodid() {
      try {
          return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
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
    /// Wraps the native OdGsCache pointer before calling the override. Exceptions are forwarded as
    /// in copyFrom.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(System.IntPtr pGsNode) {
        try {
            setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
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
    /// Returns the handle of the override's cache, or IntPtr.Zero when it returns null.
    /// </summary>
    private System.IntPtr SwigDirectorMethodgsNode() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
    }

    private void SwigDirectorMethodsubViewportDraw(System.IntPtr arg0) {
        try {
            subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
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
    /// The viewport pointer is wrapped for the override, and its uint flags go back unchanged.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(System.IntPtr vd) {
      return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }

    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return subRegenSupportFlags();
    }

    /// <summary>
    /// A null model from the override reaches native code as IntPtr.Zero.
    /// </summary>
    private System.IntPtr SwigDirectorMethodowningModel() {
      return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
    }

    private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
      return isInstanceOf(entityName);
    }

    /// <summary>
    /// Pointer overload: the entity definition is wrapped before the override runs, while the
    /// string overload above passes the name straight through.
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
    /// Returns the handle of the OdRxValue the override produced. Errors are forwarded and rethrown
    /// as in id.
    /// </summary>
    private System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
      try {
          return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)).Handle;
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
    /// The bool result goes straight back, with no exception handling.
    /// </summary>
    private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
      return testAttr(explicitAttrName);
    }

    /// <summary>
    /// Wraps the attribute with true as the second GetRXObject argument, where most other callbacks
    /// pass false.
    /// </summary>
    private bool SwigDirectorMethodtestAttr__SWIG_1(System.IntPtr attribute) {
      return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
    }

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
    /// Wraps val in a new OdRxValue with false as the second argument, the same form getAttr uses
    /// for values it does not own.
    /// </summary>
    private bool SwigDirectorMethodputAttr(string explicitAttrName, System.IntPtr val) {
      return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    /// <summary>
    /// Routes the explicit-attribute overload to the managed override that takes an
    /// OdDAI_ExplicitAttribute. The public putAttr in this class covers only the string form. The
    /// attribute is wrapped with true as the second flag, as in testAttr__SWIG_1.
    /// </summary>
    private bool SwigDirectorMethodputAttr__SWIG_1(System.IntPtr explicitAttr, System.IntPtr val) {
      return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    /// <summary>
    /// Runs a subclass's unsetAttr override when native code unsets an attribute. Failures are
    /// forwarded as in copyFrom.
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
    /// The other instance is wrapped before the call, and the enum result is cast to int for the
    /// native side.
    /// </summary>
    private int SwigDirectorMethodcomparedToLateImpl(System.IntPtr otherInstance) {
      return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// A void callback, so exceptions from the override are caught and forwarded as in copyFrom.
    /// </summary>
    private void SwigDirectorMethodcopyFromLateImpl(System.IntPtr otherInstance) {
        try {
            copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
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
    /// Returns the override's bool with no exception handling, unlike the void copyFromLateImpl
    /// callback.
    /// </summary>
    private bool SwigDirectorMethodcopyFromEarlyImpl(System.IntPtr otherInstance) {
      return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Returns the handle of the key collection, or IntPtr.Zero for null. Exceptions are forwarded
    /// and then rethrown as in id.
    /// </summary>
    private System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      try {
          return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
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
    /// Callback signatures for director slots 0 to 28. Wrapper types appear as IntPtr and strings
    /// stay string, matching the private SwigDirectorMethod functions the delegates are built from.
    /// </summary>
    public delegate System.IntPtr SwigDelegateDomainmodel_CurvedDistance_0(System.IntPtr protocolClass);
    public delegate System.IntPtr SwigDelegateDomainmodel_CurvedDistance_1();
    public delegate void SwigDelegateDomainmodel_CurvedDistance_2(System.IntPtr pSource);
    public delegate int SwigDelegateDomainmodel_CurvedDistance_3();
    public delegate bool SwigDelegateDomainmodel_CurvedDistance_4();
    public delegate System.IntPtr SwigDelegateDomainmodel_CurvedDistance_5();
    public delegate void SwigDelegateDomainmodel_CurvedDistance_6(System.IntPtr pGsNode);
    public delegate System.IntPtr SwigDelegateDomainmodel_CurvedDistance_7();
    public delegate void SwigDelegateDomainmodel_CurvedDistance_8(System.IntPtr arg0);
    public delegate uint SwigDelegateDomainmodel_CurvedDistance_9(System.IntPtr vd);
    public delegate uint SwigDelegateDomainmodel_CurvedDistance_10();
    public delegate System.IntPtr SwigDelegateDomainmodel_CurvedDistance_11();
    /// <summary>
    /// Slots 12 to 15 split isInstanceOf and isKindOf into string and pointer overloads, each with
    /// its own delegate type.
    /// </summary>
    public delegate bool SwigDelegateDomainmodel_CurvedDistance_12(string entityName);
    public delegate bool SwigDelegateDomainmodel_CurvedDistance_13(System.IntPtr entityDef);
    public delegate bool SwigDelegateDomainmodel_CurvedDistance_14(string entityName);
    public delegate bool SwigDelegateDomainmodel_CurvedDistance_15(System.IntPtr entityDef);
    public delegate System.IntPtr SwigDelegateDomainmodel_CurvedDistance_16();
    public delegate System.IntPtr SwigDelegateDomainmodel_CurvedDistance_17(string attrName);
    public delegate bool SwigDelegateDomainmodel_CurvedDistance_18(string explicitAttrName);
    public delegate bool SwigDelegateDomainmodel_CurvedDistance_19(System.IntPtr attribute);
    public delegate void SwigDelegateDomainmodel_CurvedDistance_20();
    public delegate void SwigDelegateDomainmodel_CurvedDistance_21();
    public delegate bool SwigDelegateDomainmodel_CurvedDistance_22(string explicitAttrName, System.IntPtr val);
    public delegate bool SwigDelegateDomainmodel_CurvedDistance_23(System.IntPtr explicitAttr, System.IntPtr val);
    public delegate void SwigDelegateDomainmodel_CurvedDistance_24(string explicitAttrName);
    public delegate int SwigDelegateDomainmodel_CurvedDistance_25(System.IntPtr otherInstance);
    public delegate void SwigDelegateDomainmodel_CurvedDistance_26(System.IntPtr otherInstance);
    public delegate bool SwigDelegateDomainmodel_CurvedDistance_27(System.IntPtr otherInstance);
    public delegate System.IntPtr SwigDelegateDomainmodel_CurvedDistance_28();

        /// <summary>
        /// Parameter lists used by SwigDerivedClassHasMethod, one per slot. Index n must describe
        /// the managed signature of the method in slot n, or the override test checks the wrong
        /// overload.
        /// </summary>
        private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
        /// <summary>
        /// An empty array selects the parameterless overload, as for isA.
        /// </summary>
        private static System.Type[] swigMethodTypes1 = new System.Type[] { };
        private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
        private static System.Type[] swigMethodTypes3 = new System.Type[] { };
        private static System.Type[] swigMethodTypes4 = new System.Type[] { };
        private static System.Type[] swigMethodTypes5 = new System.Type[] { };
        private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
        private static System.Type[] swigMethodTypes7 = new System.Type[] { };
        private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
        private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
        private static System.Type[] swigMethodTypes10 = new System.Type[] { };
        private static System.Type[] swigMethodTypes11 = new System.Type[] { };
        private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(string)};
        private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
        private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(string)};
        private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
        private static System.Type[] swigMethodTypes16 = new System.Type[] { };
        private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(string)};
        private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string)};
        private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute)};
        private static System.Type[] swigMethodTypes20 = new System.Type[] { };
        private static System.Type[] swigMethodTypes21 = new System.Type[] { };
        /// <summary>
        /// The putAttr lookups need both parameter types in order. Arrays 22 and 23 differ only in
        /// their first type.
        /// </summary>
        private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
        private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
        private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string)};
        private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
        private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
        private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
        private static System.Type[] swigMethodTypes28 = new System.Type[] { };
  }
}
