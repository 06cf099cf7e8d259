/*
 * Wraps one native surface-condition instance for managed code. Each public method passes swigCPtr
 * and any arguments to a native entry point in DOMAINMODEL_GlobalsPINVOKE, then re-raises any
 * exception the native side left pending before it returns. The class also works in the other
 * direction: when a managed subclass overrides inherited virtuals, the parameterless constructor
 * registers delegates for those overrides with the native object. Native callers then reach the
 * overrides through the SwigDirectorMethod adapters, which turn pointers into wrappers and report
 * managed exceptions back to the native side. The overridable wrappers use a reflection check to
 * choose between two native entry points, and Dispose releases the native object once if this
 * wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
    /// <summary>
    /// Keeps its own typed handle in swigCPtr, while the base class holds the upcast handle it
    /// received from the constructor. A subclass can override the inherited virtuals and have
    /// native callers reach them, but only if the object was built through the parameterless
    /// constructor, because that is the only path that calls SwigDirectorConnect.
    /// </summary>
    public class Domainmodel_SurfaceCondition : Domainmodel_OdDOMAINMODELInstance {
        /// <summary>
        /// Releases the native object at most once. The ownership flag is cleared before delete is
        /// called, and the handle is set to zero afterwards, so a second Dispose finds a zero
        /// handle and goes straight to base.Dispose. When this wrapper does not own the memory,
        /// only the handle is cleared and nothing is deleted.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Locking on the instance serialises concurrent Dispose calls on it. Without the lock,
            // two threads could both see a live handle with ownership set and both call the native
            // delete.
            lock(this) {
                if(swigCPtr.Handle != System.IntPtr.Zero) {
                    if(swigCMemOwn) {
                        // The flag is cleared before the native delete runs. If delete raises, the
                        // flag no longer claims ownership, so a later Dispose will not try to
                        // delete the object again.
                        swigCMemOwn = false;
                        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_SurfaceCondition(swigCPtr);
                    }
                    // A zero handle is what the check above tests for. After this point, any
                    // wrapper method on this instance passes a null pointer to native code.
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                // This runs on every call, whether or not a handle was still present, so the base
                // class always gets to release the upcast handle it holds.
                base.Dispose(disposing);
            }
        }
		/// <summary>
		/// Represents a runtime type of the object (OdRxClass) \n\par <b>Including (header):</b> OdDb\Include\DOMAINMODEL.h \n\ \n\
		/// </summary>
		/// <returns>
		/// Returns QUALENIX.Kernel.TD_RootIntegrated.OdRxClass
		/// </returns>
        public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
          // Static, so it needs no instance. The native class descriptor is wrapped with the flag
          // pair false, true, the same pair that isA and queryX use for their results.
          QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceCondition_desc(), false, true);
          // Native errors are not thrown across the boundary. They are recorded as pending and
          // re-raised here, after the result has been wrapped, and every wrapper in this class
          // repeats this check before it returns.
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
          // When the runtime type overrides isA, the SwigExplicit entry point is called, which
          // runs the native implementation directly. Otherwise the plain entry point is used,
          // which dispatches virtually on the native side. Example: a subclass whose isA calls
          // base.isA() takes the explicit path, so the call does not come back through the
          // director into its own override.
          QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceCondition_isASwigExplicitDomainmodel_SurfaceCondition(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceCondition_isA(swigCPtr)), false, true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
          // Uses the same two-way choice as isA, with swigMethodTypes0 naming the overload that
          // takes one OdRxClass. The protocolClass argument is passed down as its raw handle from
          // OdRxClass.getCPtr.
          QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceCondition_queryXSwigExplicitDomainmodel_SurfaceCondition(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceCondition_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

		/// <summary>
		/// \param entity (OdDAI_Entity)
		/// \returns None
		/// </summary>
        public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
          // Static and returns nothing. The entity is passed as its raw handle, and any native
          // failure shows up only through the pending check that follows.
          DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceCondition_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

		/// <summary>
		/// Returns an object from a given model. (Static) \n\par <b>Including (header):</b> OdDb\Include\DOMAINMODEL.h \n\ \n\
		/// \param model (OdDAI_Model)
		/// \returns Returns Domainmodel_SurfaceCondition
		/// </summary>
        public static Domainmodel_SurfaceCondition createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
          // Overload __SWIG_0 creates the instance with a model argument. Unlike desc and isA, the
          // result is wrapped with true as the second flag.
          Domainmodel_SurfaceCondition ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_SurfaceCondition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceCondition_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

		/// <summary>
		/// Converts the specified object to the QUALENIX.Step.DOMAINMODEL.Domainmodel_SurfaceCondition instance type using the reference to Domainmodel_SurfaceCondition. (Static) \n\par <b>Including (header):</b> OdDb\Include\DOMAINMODEL.h \n\ \n\
		/// \param pObj (OdRxObject)
		/// \returns Returns Domainmodel_SurfaceCondition
		/// </summary>
        public static Domainmodel_SurfaceCondition cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
          // Passes the raw handle of pObj to the native cast and wraps the answer with the same
          // flags as createObject, true then true.
          Domainmodel_SurfaceCondition ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_SurfaceCondition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceCondition_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

		/// <summary>
		///  \n\par <b>Including (header):</b> OdDb\Include\DOMAINMODEL.h \n\ \n\
		///  \returns Returns Domainmodel_IdentifierSelect
		/// </summary>
        public Domainmodel_IdentifierSelect Id() {
          // Builds a new select wrapper on every call, directly through its constructor with true
          // as the second argument rather than through GetRXObject.
          Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceCondition_Id(swigCPtr), true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

		/// <summary>
		///  \n\par <b>Including (header):</b> OdDb\Include\DOMAINMODEL.h \n\ \n\
		///  \returns Returns str
		/// </summary>
        public string getConditionType() {
          // The native string arrives already marshalled to a managed string. Reading it does not
          // change the instance.
          string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceCondition_getConditionType(swigCPtr);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

		/// <summary>
		/// \param ConditionType (str)
		/// \returns None
		/// </summary>
        public void setConditionType(string ConditionType) {
          // The managed string is marshalled at the call. A native failure surfaces only through
          // the pending check that follows.
          DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceCondition_setConditionType(swigCPtr, ConditionType);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

		/// <summary>
		///  \n\par <b>Including (header):</b> OdDb\Include\DOMAINMODEL.h \n\ \n\
		///  \returns Returns Domainmodel_AssignedShapePropertySelect
		/// </summary>
        public Domainmodel_AssignedShapePropertySelect AssignedTo() {
          // Built the same way as Id: a fresh select wrapper on every call, with true as the
          // second constructor argument.
          Domainmodel_AssignedShapePropertySelect ret = new Domainmodel_AssignedShapePropertySelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceCondition_AssignedTo(swigCPtr), true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

		/// <summary>
		///  \n\par <b>Including (header):</b> OdDb\Include\DOMAINMODEL.h \n\ \n\
		///  \returns Returns DefinedIn
		/// </summary>
        public QUALENIX.Sdai.sdai.OdDAIObjectId getDefinedIn() {
          // Unlike Id and AssignedTo, the returned OdDAIObjectId wrapper is built with false as
          // its second argument.
          QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceCondition_getDefinedIn(swigCPtr), false);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

		/// <summary>
		/// \param DefinedIn (OdDAIObjectId)
		/// \returns None
		/// </summary>
        public void setDefinedIn(QUALENIX.Sdai.sdai.OdDAIObjectId DefinedIn) {
          // Passes the raw handle of DefinedIn, obtained through OdDAIObjectId.getCPtr, together
          // with this object's handle.
          DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceCondition_setDefinedIn(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(DefinedIn));
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

		/// <summary>
		/// \returns None
		/// </summary>
        public Domainmodel_SurfaceCondition() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_SurfaceCondition(), true) {
          // By this point the chained constructor has created the native object, taken ownership
          // and set swigCPtr. Any failure during native creation is raised here, before the
          // director setup runs.
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          // This call must come after the chained constructor because it passes swigCPtr to the
          // native connect call. It builds a delegate only for the virtuals that the runtime type
          // overrides.
          SwigDirectorConnect();
          // Runs after SwigDirectorConnect, so the swigDelegate fields are already filled when
          // this instance is handed to DelegateHolder.
          QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_SurfaceCondition>(this);
          QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }
        /// <summary>
        /// Chooses the explicit entry point when a subclass overrides getAttr(string), as matched
        /// by swigMethodTypes17. The OdRxValue is built directly with false as its second argument.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
          QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceCondition_getAttrSwigExplicitDomainmodel_SurfaceCondition(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceCondition_getAttr(swigCPtr, attrName)), false);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Uses the same dispatch choice as isA, keyed on the parameterless signature in
        /// swigMethodTypes16. The entity comes back wrapped with the flag pair false, true.
        /// </summary>
        public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
          QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceCondition_getInstanceTypeSwigExplicitDomainmodel_SurfaceCondition(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceCondition_getInstanceType(swigCPtr)), false, true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Wraps only the overload that names the attribute by string, matched through
        /// swigMethodTypes22. The value is passed down as its raw OdRxValue handle, and the native
        /// boolean result is returned unchanged.
        /// </summary>
        public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
          bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceCondition_putAttrSwigExplicitDomainmodel_SurfaceCondition(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceCondition_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Covers the string-named testAttr overload, keyed on swigMethodTypes18. The
        /// OdDAI_Attribute overload is distinguished from it by swigMethodTypes19.
        /// </summary>
        public override bool testAttr(string explicitAttrName) {
          bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceCondition_testAttrSwigExplicitDomainmodel_SurfaceCondition(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceCondition_testAttr(swigCPtr, explicitAttrName);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Returns nothing. Both branches, explicit or plain, are followed by the same pending
        /// check.
        /// </summary>
        public override void unsetAttr(string explicitAttrName) {
          if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceCondition_unsetAttrSwigExplicitDomainmodel_SurfaceCondition(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceCondition_unsetAttr(swigCPtr, explicitAttrName);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Declared new static, so it hides the base class's version rather than overriding it. It
        /// works on a raw pointer and needs no wrapper instance.
        /// </summary>
        protected static new string getRealClassName(System.IntPtr ptr) {
          string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceCondition_getRealClassName(ptr);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

		/// <summary>
		/// Creates an object. (Static) \n\par <b>Including (header):</b> OdDb\Include\DOMAINMODEL.h \n\ \n\
		/// \returns Returns Domainmodel_SurfaceCondition
		/// </summary>
        public static Domainmodel_SurfaceCondition createObject() {
          // Overload __SWIG_1 takes no model. Apart from that, it is wrapped exactly like the
          // model overload, with the flag pair true, true.
          Domainmodel_SurfaceCondition ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_SurfaceCondition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceCondition_createObject__SWIG_1(), true, true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
        /// <summary>
        /// Typed handle to the native object, kept in a HandleRef whose wrapper is this instance.
        /// HandleRef keeps this object from being collected while a P/Invoke call is using the
        /// handle. The handle is zero after Dispose.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;

        /// <summary>
        /// Hidden from editor completion. The base class receives the pointer after the native
        /// upcast, while swigCPtr keeps the original pointer, so each level of the hierarchy holds
        /// the pointer typed for it. This constructor does not call SwigDirectorConnect, so a
        /// subclass built only through it has no overrides connected for native callers.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
        public Domainmodel_SurfaceCondition(System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceCondition_SWIGUpcast(cPtr), cMemoryOwn) {
          swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Returns a zero handle for a null wrapper, so callers can pass a missing object to native
        /// code as a null pointer without checking for null first.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
        public static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_SurfaceCondition obj) {
          return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }
        /// <summary>
        /// Each field holds the delegate for one overridable virtual and is numbered to match
        /// swigMethodTypesN and SwigDelegateDomainmodel_SurfaceCondition_N. A field stays null when
        /// the runtime type does not override that virtual. Keeping the delegates in instance
        /// fields keeps them reachable as long as this wrapper is, since native code holds only a
        /// function pointer to each one.
        /// </summary>
        private Domainmodel_SurfaceCondition.SwigDelegateDomainmodel_SurfaceCondition_0 swigDelegate0;
        private Domainmodel_SurfaceCondition.SwigDelegateDomainmodel_SurfaceCondition_1 swigDelegate1;
        private Domainmodel_SurfaceCondition.SwigDelegateDomainmodel_SurfaceCondition_2 swigDelegate2;
        private Domainmodel_SurfaceCondition.SwigDelegateDomainmodel_SurfaceCondition_3 swigDelegate3;
        private Domainmodel_SurfaceCondition.SwigDelegateDomainmodel_SurfaceCondition_4 swigDelegate4;
        private Domainmodel_SurfaceCondition.SwigDelegateDomainmodel_SurfaceCondition_5 swigDelegate5;
        private Domainmodel_SurfaceCondition.SwigDelegateDomainmodel_SurfaceCondition_6 swigDelegate6;
        private Domainmodel_SurfaceCondition.SwigDelegateDomainmodel_SurfaceCondition_7 swigDelegate7;
        private Domainmodel_SurfaceCondition.SwigDelegateDomainmodel_SurfaceCondition_8 swigDelegate8;
        private Domainmodel_SurfaceCondition.SwigDelegateDomainmodel_SurfaceCondition_9 swigDelegate9;
        private Domainmodel_SurfaceCondition.SwigDelegateDomainmodel_SurfaceCondition_10 swigDelegate10;
        private Domainmodel_SurfaceCondition.SwigDelegateDomainmodel_SurfaceCondition_11 swigDelegate11;
        private Domainmodel_SurfaceCondition.SwigDelegateDomainmodel_SurfaceCondition_12 swigDelegate12;
        private Domainmodel_SurfaceCondition.SwigDelegateDomainmodel_SurfaceCondition_13 swigDelegate13;
        private Domainmodel_SurfaceCondition.SwigDelegateDomainmodel_SurfaceCondition_14 swigDelegate14;
        private Domainmodel_SurfaceCondition.SwigDelegateDomainmodel_SurfaceCondition_15 swigDelegate15;
        private Domainmodel_SurfaceCondition.SwigDelegateDomainmodel_SurfaceCondition_16 swigDelegate16;
        private Domainmodel_SurfaceCondition.SwigDelegateDomainmodel_SurfaceCondition_17 swigDelegate17;
        private Domainmodel_SurfaceCondition.SwigDelegateDomainmodel_SurfaceCondition_18 swigDelegate18;
        private Domainmodel_SurfaceCondition.SwigDelegateDomainmodel_SurfaceCondition_19 swigDelegate19;
        private Domainmodel_SurfaceCondition.SwigDelegateDomainmodel_SurfaceCondition_20 swigDelegate20;
        private Domainmodel_SurfaceCondition.SwigDelegateDomainmodel_SurfaceCondition_21 swigDelegate21;
        private Domainmodel_SurfaceCondition.SwigDelegateDomainmodel_SurfaceCondition_22 swigDelegate22;
        private Domainmodel_SurfaceCondition.SwigDelegateDomainmodel_SurfaceCondition_23 swigDelegate23;
        private Domainmodel_SurfaceCondition.SwigDelegateDomainmodel_SurfaceCondition_24 swigDelegate24;
        private Domainmodel_SurfaceCondition.SwigDelegateDomainmodel_SurfaceCondition_25 swigDelegate25;
        private Domainmodel_SurfaceCondition.SwigDelegateDomainmodel_SurfaceCondition_26 swigDelegate26;
        private Domainmodel_SurfaceCondition.SwigDelegateDomainmodel_SurfaceCondition_27 swigDelegate27;
        private Domainmodel_SurfaceCondition.SwigDelegateDomainmodel_SurfaceCondition_28 swigDelegate28;

        /// <summary>
        /// Checks the 29 virtuals one at a time and creates a delegate only for those a subclass
        /// overrides. It then registers all 29 slots, null ones included, with the native object in
        /// one call. Example: a subclass that overrides only getAttr(string) gets swigDelegate17
        /// set, and the other 28 slots are passed as null.
        /// </summary>
        private void SwigDirectorConnect() {
          if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) swigDelegate0 = new SwigDelegateDomainmodel_SurfaceCondition_0(SwigDirectorMethodqueryX);
          if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) swigDelegate1 = new SwigDelegateDomainmodel_SurfaceCondition_1(SwigDirectorMethodisA);
          if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) swigDelegate2 = new SwigDelegateDomainmodel_SurfaceCondition_2(SwigDirectorMethodcopyFrom);
          if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3)) swigDelegate3 = new SwigDelegateDomainmodel_SurfaceCondition_3(SwigDirectorMethoddrawableType);
          if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4)) swigDelegate4 = new SwigDelegateDomainmodel_SurfaceCondition_4(SwigDirectorMethodisPersistent);
          if (SwigDerivedClassHasMethod("id", swigMethodTypes5)) swigDelegate5 = new SwigDelegateDomainmodel_SurfaceCondition_5(SwigDirectorMethodid);
          if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6)) swigDelegate6 = new SwigDelegateDomainmodel_SurfaceCondition_6(SwigDirectorMethodsetGsNode);
          if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7)) swigDelegate7 = new SwigDelegateDomainmodel_SurfaceCondition_7(SwigDirectorMethodgsNode);
          if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8)) swigDelegate8 = new SwigDelegateDomainmodel_SurfaceCondition_8(SwigDirectorMethodsubViewportDraw);
          if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9)) swigDelegate9 = new SwigDelegateDomainmodel_SurfaceCondition_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
          if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10)) swigDelegate10 = new SwigDelegateDomainmodel_SurfaceCondition_10(SwigDirectorMethodsubRegenSupportFlags);
          if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11)) swigDelegate11 = new SwigDelegateDomainmodel_SurfaceCondition_11(SwigDirectorMethodowningModel);
          // isInstanceOf and isKindOf each have two overloads, which the type arrays 12/13 and
          // 14/15 tell apart (string versus OdDAI_Entity). Overriding one overload therefore does
          // not connect the other.
          if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12)) swigDelegate12 = new SwigDelegateDomainmodel_SurfaceCondition_12(SwigDirectorMethodisInstanceOf__SWIG_0);
          if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13)) swigDelegate13 = new SwigDelegateDomainmodel_SurfaceCondition_13(SwigDirectorMethodisInstanceOf__SWIG_1);
          if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14)) swigDelegate14 = new SwigDelegateDomainmodel_SurfaceCondition_14(SwigDirectorMethodisKindOf__SWIG_0);
          if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15)) swigDelegate15 = new SwigDelegateDomainmodel_SurfaceCondition_15(SwigDirectorMethodisKindOf__SWIG_1);
          if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) swigDelegate16 = new SwigDelegateDomainmodel_SurfaceCondition_16(SwigDirectorMethodgetInstanceType);
          if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) swigDelegate17 = new SwigDelegateDomainmodel_SurfaceCondition_17(SwigDirectorMethodgetAttr);
          if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) swigDelegate18 = new SwigDelegateDomainmodel_SurfaceCondition_18(SwigDirectorMethodtestAttr);
          // The two testAttr overloads are split the same way: slot 18 takes a string name and
          // slot 19 takes an OdDAI_Attribute.
          if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19)) swigDelegate19 = new SwigDelegateDomainmodel_SurfaceCondition_19(SwigDirectorMethodtestAttr__SWIG_1);
          if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) swigDelegate20 = new SwigDelegateDomainmodel_SurfaceCondition_20(SwigDirectorMethodsetInverseCounterParts);
          if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21)) swigDelegate21 = new SwigDelegateDomainmodel_SurfaceCondition_21(SwigDirectorMethodresetInverseCounterParts);
          if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) swigDelegate22 = new SwigDelegateDomainmodel_SurfaceCondition_22(SwigDirectorMethodputAttr);
          // The two putAttr overloads are split by their first parameter: a string in slot 22, an
          // OdDAI_ExplicitAttribute in slot 23.
          if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23)) swigDelegate23 = new SwigDelegateDomainmodel_SurfaceCondition_23(SwigDirectorMethodputAttr__SWIG_1);
          if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) swigDelegate24 = new SwigDelegateDomainmodel_SurfaceCondition_24(SwigDirectorMethodunsetAttr);
          if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25)) swigDelegate25 = new SwigDelegateDomainmodel_SurfaceCondition_25(SwigDirectorMethodcomparedToLateImpl);
          if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26)) swigDelegate26 = new SwigDelegateDomainmodel_SurfaceCondition_26(SwigDirectorMethodcopyFromLateImpl);
          if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27)) swigDelegate27 = new SwigDelegateDomainmodel_SurfaceCondition_27(SwigDirectorMethodcopyFromEarlyImpl);
          if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28)) swigDelegate28 = new SwigDelegateDomainmodel_SurfaceCondition_28(SwigDirectorMethodgetDynamicAttributesKeyData);
          // The arguments are passed in slot order, 0 to 28, and that order must match the
          // parameter list of the native connect function.
          DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceCondition_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
        }

        private System.Object locker = new System.Object();
    
        /// <summary>
        /// Looks up the method on the runtime type with exactly the given parameter types,
        /// including non-public instance members. It reports whether the method's declaring type is
        /// a strict subclass of Domainmodel_SurfaceCondition, and IsSubclassOf is false for this
        /// type itself. Example: for a subclass that overrides isA, the lookup finds the override,
        /// its declaring type is the subclass, and the answer is true. For copyFrom left as
        /// inherited, the declaring type is a base type and the answer is false. The lookup runs on
        /// every call to the overridable wrappers.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
          System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
          bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_SurfaceCondition));
          return hasDerivedMethod;
        }
  
  /// <summary>
  /// Director adapters run when native code calls a virtual that a subclass has overridden. This
  /// one wraps the incoming class pointer, calls the managed queryX and returns the raw handle of
  /// the result. It has no try block, so an exception from the override is not converted for the
  /// native side here.
  /// </summary>
  private System.IntPtr SwigDirectorMethodqueryX(System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of whatever class object the managed isA reports. Like queryX, it does
  /// not convert exceptions.
  /// </summary>
  private System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void adapters catch everything the override throws and pass it to DOMAINMODEL_Globals. The two
  /// input error types and OdError go through throw_native_OdError, and any other exception is
  /// reduced to its ToString text. The catches are tried in the order listed, with the general
  /// System.Exception last.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(System.IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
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

  /// <summary>
  /// The enum result is cast to int for the native side, matching the int return of delegate 3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType());
  }

  /// <summary>
  /// Reaches isPersistent through a cast to OdGiDrawable and returns the boolean unchanged, with no
  /// exception conversion.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// This adapter must return a value, so its body is a lambda that is invoked at once. Each catch
  /// reports the error to the native side and then rethrows it. The rethrow also satisfies the rule
  /// that every path through the lambda either returns or throws.
  /// </summary>
  private System.IntPtr SwigDirectorMethodid() {
      return (new System.Func<System.IntPtr>(() => {try {
    System.Runtime.InteropServices.HandleRef tmpRet27 = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
    return tmpRet27.Handle;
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
    }}))();
  }

  /// <summary>
  /// Wraps the incoming cache pointer as an OdGsCache before calling setGsNode on the OdGiDrawable
  /// view of this object, and uses the same catch chain as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(System.IntPtr pGsNode) {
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

  /// <summary>
  /// Returns the raw handle of the cache object reported by gsNode, with no exception conversion.
  /// </summary>
  private System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps arg0 as an OdGiViewportDraw and calls this.subViewportDraw, using the same catch chain
  /// as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(System.IntPtr arg0) {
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

  /// <summary>
  /// Wraps the viewport pointer the same way as subViewportDraw, but returns the uint flags
  /// directly and does not convert exceptions.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(System.IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the uint flags from subRegenSupportFlags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Reaches owningModel through a cast to OdDAI_OdDAIObjectSDAI and returns the raw handle of the
  /// model.
  /// </summary>
  private System.IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Overload for slot 12: the entity is named by string, which is passed through as is.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Overload for slot 13: the entity definition pointer is wrapped as an OdDAI_Entity before the
  /// call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(System.IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// String form of isKindOf, matching slot 14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Entity-definition form of isKindOf, matching slot 15. The pointer is wrapped the same way as
  /// in isInstanceOf__SWIG_1.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(System.IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity reported by getInstanceType, with no exception
  /// conversion.
  /// </summary>
  private System.IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same lambda-and-rethrow pattern as id, because the native side expects a pointer back
  /// even when the override fails.
  /// </summary>
  private System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
      return (new System.Func<System.IntPtr>(() => {try {
    System.Runtime.InteropServices.HandleRef tmpRet49 = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
    return tmpRet49.Handle;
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
    }}))();
  }

  /// <summary>
  /// String form of testAttr for slot 18. It returns the override's answer with no exception
  /// conversion.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// The attribute wrapper is obtained with true as the second flag, as in putAttr__SWIG_1, unlike
  /// the other adapters in this class.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(System.IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Calls setInverseCounterParts with no arguments and converts exceptions with the same catch
  /// chain as copyFrom.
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
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirrors setInverseCounterParts for resetInverseCounterParts, with the same catch chain.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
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

  /// <summary>
  /// Wraps val in a new OdRxValue built with false as its second argument. There is no catch, so
  /// exceptions from the override are not converted here.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, System.IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Wraps explicitAttr as an OdDAI_ExplicitAttribute with true as the second flag, and wraps val
  /// the same way as the string overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(System.IntPtr explicitAttr, System.IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Returns nothing, so this adapter uses the plain try/catch chain rather than a lambda.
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
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int to match the int return of delegate 25.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(System.IntPtr otherInstance) {
    return (int)(comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false)));
  }

  /// <summary>
  /// Wraps the other instance as an OdDAI_ApplicationInstance before calling copyFromLateImpl, and
  /// uses the same catch chain as copyFrom.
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
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance the same way as copyFromLateImpl, but returns the override's boolean
  /// directly and does not convert exceptions.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(System.IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the key collection, using the same lambda-and-rethrow pattern as id
  /// and getAttr.
  /// </summary>
  private System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      return (new System.Func<System.IntPtr>(() => {try {
    System.Runtime.InteropServices.HandleRef tmpRet55 = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
    return tmpRet55.Handle;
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
    }}))();
  }


    /// <summary>
    /// Parameter lists that SwigDerivedClassHasMethod uses to select exactly one overload, where an
    /// empty array selects the parameterless one. Index N pairs with swigDelegateN and delegate
    /// type N. The arrays are static and shared by every instance.
    /// </summary>
    private static System.Type[] swigMethodTypes0 = new System.Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    private static System.Type[] swigMethodTypes1 = new System.Type[]{  };
    private static System.Type[] swigMethodTypes2 = new System.Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
    private static System.Type[] swigMethodTypes3 = new System.Type[]{  };
    private static System.Type[] swigMethodTypes4 = new System.Type[]{  };
    private static System.Type[] swigMethodTypes5 = new System.Type[]{  };
    private static System.Type[] swigMethodTypes6 = new System.Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
    private static System.Type[] swigMethodTypes7 = new System.Type[]{  };
    private static System.Type[] swigMethodTypes8 = new System.Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    private static System.Type[] swigMethodTypes9 = new System.Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    private static System.Type[] swigMethodTypes10 = new System.Type[]{  };
    private static System.Type[] swigMethodTypes11 = new System.Type[]{  };
    private static System.Type[] swigMethodTypes12 = new System.Type[]{ typeof(string) };
    private static System.Type[] swigMethodTypes13 = new System.Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
    private static System.Type[] swigMethodTypes14 = new System.Type[]{ typeof(string) };
    private static System.Type[] swigMethodTypes15 = new System.Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
    private static System.Type[] swigMethodTypes16 = new System.Type[]{  };
    private static System.Type[] swigMethodTypes17 = new System.Type[]{ typeof(string) };
    private static System.Type[] swigMethodTypes18 = new System.Type[]{ typeof(string) };
    private static System.Type[] swigMethodTypes19 = new System.Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
    private static System.Type[] swigMethodTypes20 = new System.Type[]{  };
    private static System.Type[] swigMethodTypes21 = new System.Type[]{  };
    private static System.Type[] swigMethodTypes22 = new System.Type[]{ typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static System.Type[] swigMethodTypes23 = new System.Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static System.Type[] swigMethodTypes24 = new System.Type[]{ typeof(string) };
    private static System.Type[] swigMethodTypes25 = new System.Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static System.Type[] swigMethodTypes26 = new System.Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static System.Type[] swigMethodTypes27 = new System.Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static System.Type[] swigMethodTypes28 = new System.Type[]{  };
    /// <summary>
    /// Native-facing signatures for the 29 director slots. Objects travel as IntPtr, enums as int,
    /// flags as uint and names as string, and each signature must line up with its
    /// SwigDirectorMethod adapter and with the native connect function.
    /// </summary>
    public delegate System.IntPtr SwigDelegateDomainmodel_SurfaceCondition_0(System.IntPtr protocolClass);
    public delegate System.IntPtr SwigDelegateDomainmodel_SurfaceCondition_1();
    public delegate void SwigDelegateDomainmodel_SurfaceCondition_2(System.IntPtr pSource);
    public delegate int SwigDelegateDomainmodel_SurfaceCondition_3();
    public delegate bool SwigDelegateDomainmodel_SurfaceCondition_4();
    public delegate System.IntPtr SwigDelegateDomainmodel_SurfaceCondition_5();
    public delegate void SwigDelegateDomainmodel_SurfaceCondition_6(System.IntPtr pGsNode);
    public delegate System.IntPtr SwigDelegateDomainmodel_SurfaceCondition_7();
    public delegate void SwigDelegateDomainmodel_SurfaceCondition_8(System.IntPtr arg0);
    public delegate uint SwigDelegateDomainmodel_SurfaceCondition_9(System.IntPtr vd);
    public delegate uint SwigDelegateDomainmodel_SurfaceCondition_10();
    public delegate System.IntPtr SwigDelegateDomainmodel_SurfaceCondition_11();
    public delegate bool SwigDelegateDomainmodel_SurfaceCondition_12(string entityName);
    public delegate bool SwigDelegateDomainmodel_SurfaceCondition_13(System.IntPtr entityDef);
    public delegate bool SwigDelegateDomainmodel_SurfaceCondition_14(string entityName);
    public delegate bool SwigDelegateDomainmodel_SurfaceCondition_15(System.IntPtr entityDef);
    public delegate System.IntPtr SwigDelegateDomainmodel_SurfaceCondition_16();
    public delegate System.IntPtr SwigDelegateDomainmodel_SurfaceCondition_17(string attrName);
    public delegate bool SwigDelegateDomainmodel_SurfaceCondition_18(string explicitAttrName);
    public delegate bool SwigDelegateDomainmodel_SurfaceCondition_19(System.IntPtr attribute);
    public delegate void SwigDelegateDomainmodel_SurfaceCondition_20();
    public delegate void SwigDelegateDomainmodel_SurfaceCondition_21();
    public delegate bool SwigDelegateDomainmodel_SurfaceCondition_22(string explicitAttrName, System.IntPtr val);
    public delegate bool SwigDelegateDomainmodel_SurfaceCondition_23(System.IntPtr explicitAttr, System.IntPtr val);
    public delegate void SwigDelegateDomainmodel_SurfaceCondition_24(string explicitAttrName);
    public delegate int SwigDelegateDomainmodel_SurfaceCondition_25(System.IntPtr otherInstance);
    public delegate void SwigDelegateDomainmodel_SurfaceCondition_26(System.IntPtr otherInstance);
    public delegate bool SwigDelegateDomainmodel_SurfaceCondition_27(System.IntPtr otherInstance);
    public delegate System.IntPtr SwigDelegateDomainmodel_SurfaceCondition_28();
  
}
}
