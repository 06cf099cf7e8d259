/*
 * Presents a native composite-assembly-sequence entity as a managed object. Each wrapper holds the
 * native pointer of its own type, forwards calls through DOMAINMODEL_GlobalsPINVOKE entry points
 * and, after most calls, rethrows any error the native side left pending. A managed subclass can
 * override virtual members. The parameterless constructor creates the native object, then
 * SwigDirectorConnect uses reflection to find which members the subclass overrides and hands the
 * native object a delegate for each, so native virtual calls reach the managed override. When an
 * override calls back into the base member, the base picks an explicit native entry instead of the
 * virtual one, and Dispose deletes the native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The base receives the upcast pointer while this class keeps its own typed pointer in
    /// swigCPtr. Disposal at this level zeroes swigCPtr before base.Dispose runs, so both levels
    /// stop using the native object together.
    /// </summary>
    public class Domainmodel_CompositeAssemblySequenceDefinition : Domainmodel_OdDOMAINMODELInstance {
        /// <summary>
        /// Native pointer of this object typed as this class. Every call to this class's own native
        /// entry points passes it, and getCPtr hands it to other wrappers. After Dispose it holds
        /// IntPtr.Zero.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// One field per overridable native virtual member, indexed to match swigMethodTypesN and
        /// the SwigDirectorMethod callbacks. A field stays null unless a subclass overrides the
        /// matching member. Keeping the delegates in fields keeps them reachable for as long as
        /// this wrapper lives, which matters because native code only holds function pointers to
        /// them and the garbage collector does not see those.
        /// </summary>
        private SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_0 swigDelegate0;
        private SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_1 swigDelegate1;
        private SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_2 swigDelegate2;
        private SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_3 swigDelegate3;
        private SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_4 swigDelegate4;
        private SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_5 swigDelegate5;
        private SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_6 swigDelegate6;
        private SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_7 swigDelegate7;
        private SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_8 swigDelegate8;
        private SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_9 swigDelegate9;
        private SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_10 swigDelegate10;
        private SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_11 swigDelegate11;
        private SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_12 swigDelegate12;
        private SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_13 swigDelegate13;
        private SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_14 swigDelegate14;
        private SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_15 swigDelegate15;
        private SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_16 swigDelegate16;
        private SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_17 swigDelegate17;
        private SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_18 swigDelegate18;
        private SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_19 swigDelegate19;
        private SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_20 swigDelegate20;
        private SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_21 swigDelegate21;
        private SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_22 swigDelegate22;
        private SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_23 swigDelegate23;
        private SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_24 swigDelegate24;
        private SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_25 swigDelegate25;
        private SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_26 swigDelegate26;
        private SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_27 swigDelegate27;
        private SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_28 swigDelegate28;

        private object locker = new object();

        /// <summary>
        /// Wraps an existing native pointer. cPtr is converted by the upcast entry before it
        /// reaches the base, which gets the pointer as the base type. cMemoryOwn tells Dispose
        /// whether this wrapper must delete the native object. The attribute hides the constructor
        /// from editor completion only; it stays callable.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Domainmodel_CompositeAssemblySequenceDefinition(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblySequenceDefinition_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Returns the native handle used for entry-point calls. A null wrapper maps to a handle
        /// holding IntPtr.Zero, so native code receives a null pointer instead of the call failing
        /// in managed code on obj.swigCPtr.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(Domainmodel_CompositeAssemblySequenceDefinition obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs under a lock on this wrapper so two threads disposing at once cannot both delete
        /// the native object. The base Dispose is always called, even when this level had nothing
        /// left to release.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                // A zero handle means this level was already disposed, so a repeated Dispose skips
                // deletion and goes straight to base.Dispose.
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if(swigCMemOwn) {
                        // The ownership flag is cleared before the delete call, so a later Dispose
                        // never tries to delete the same native object a second time, even if the
                        // delete itself raises.
                        swigCMemOwn = false;
                        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_CompositeAssemblySequenceDefinition(swigCPtr);
                    }
                    // Clearing the handle makes any later call pass a null pointer rather than a
                    // pointer to freed memory.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // Called inside the lock and after the handle is cleared, so the base releases its
                // own state only once this level is finished.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Returns the runtime class descriptor of this native type as a static call, so unlike isA
        /// it needs no instance.
        /// </summary>
        public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblySequenceDefinition_desc(), false, true);
            // Native entry points cannot throw across the boundary, so errors are recorded as
            // pending and raised here. This check has to run after the native call and before the
            // result is returned.
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Reports the object's runtime class. The explicit entry is chosen only when the real type
        /// is a subclass overriding isA. In that case this body runs only through base.isA() from
        /// the override, and the explicit entry runs the native implementation directly.
        /// Dispatching virtually instead would go back through the director to the managed override
        /// and recurse without end.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblySequenceDefinition_isASwigExplicitDomainmodel_CompositeAssemblySequenceDefinition(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblySequenceDefinition_isA(swigCPtr)), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Same dispatch rule as isA, applied to protocol lookup. protocolClass is passed by its
        /// native handle, so a null argument becomes a null pointer through getCPtr.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblySequenceDefinition_queryXSwigExplicitDomainmodel_CompositeAssemblySequenceDefinition(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblySequenceDefinition_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Static call that passes an entity definition to the native side for this type. It uses
        /// no instance and is followed by the usual pending-error check.
        /// </summary>
        public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblySequenceDefinition_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Creates a new native instance in the given model and wraps it. The second GetRXObject
        /// argument is true here and in cast, where desc and isA pass false.
        /// </summary>
        public static Domainmodel_CompositeAssemblySequenceDefinition createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
            Domainmodel_CompositeAssemblySequenceDefinition ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CompositeAssemblySequenceDefinition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblySequenceDefinition_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Converts a general object wrapper to this type through the native cast, using the same
        /// flag pair as createObject. A null pObj is passed as a null pointer.
        /// </summary>
        public static Domainmodel_CompositeAssemblySequenceDefinition cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
            Domainmodel_CompositeAssemblySequenceDefinition ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CompositeAssemblySequenceDefinition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblySequenceDefinition_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Passes the raw handle of a caller-created array, so ComponentsInSequence must exist
        /// before the call. The method returns nothing itself.
        /// </summary>
        public  void getComponentsInSequence(QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator ComponentsInSequence) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblySequenceDefinition_getComponentsInSequence(swigCPtr, QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator.getCPtr(ComponentsInSequence).Handle);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns the components as a bag wrapper built over the native pointer with false, like
        /// the value wrapper in getAttr. Disposing the bag therefore does not delete the native
        /// storage.
        /// </summary>
        public  QUALENIX.Sdai.sdai.OdDAI_BagOfSelect componentsInSequence() {
            QUALENIX.Sdai.sdai.OdDAI_BagOfSelect ret = new QUALENIX.Sdai.sdai.OdDAI_BagOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblySequenceDefinition_componentsInSequence(swigCPtr), false);
            return ret;
        }

        /// <summary>
        /// Used for managed subclassing, and the order of steps matters. The chained constructor
        /// creates the owned native object and sets swigCPtr, and a pending native error is raised
        /// before anything else. Only then does SwigDirectorConnect pass swigCPtr and the delegates
        /// to native code, so no connection is attempted after a failed construction.
        /// </summary>
        public Domainmodel_CompositeAssemblySequenceDefinition() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_CompositeAssemblySequenceDefinition(), true) {
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            SwigDirectorConnect();
            // Runs after SwigDirectorConnect, so the delegate fields are already filled when this
            // wrapper is handed to DelegateHolder.
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
            QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mmgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
            mmgr.GetCurrentTransaction();
        }

        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
            // The returned value wrapper does not own its native storage.
            QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblySequenceDefinition_getAttrSwigExplicitDomainmodel_CompositeAssemblySequenceDefinition(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblySequenceDefinition_getAttr(swigCPtr, attrName)), false);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns the entity definition of this instance. It uses the same explicit-versus-virtual
        /// entry choice as isA, keyed on the empty parameter list in swigMethodTypes16.
        /// </summary>
        public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
            QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblySequenceDefinition_getInstanceTypeSwigExplicitDomainmodel_CompositeAssemblySequenceDefinition(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblySequenceDefinition_getInstanceType(swigCPtr)), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Sets an attribute by name and returns the native result flag. val goes by native handle,
        /// so a null val arrives as a null pointer. The entry choice follows the isA rule but is
        /// keyed only on the (string, OdRxValue) overload. The OdDAI_ExplicitAttribute overload is
        /// detected separately through swigMethodTypes23.
        /// </summary>
        public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
            bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblySequenceDefinition_putAttrSwigExplicitDomainmodel_CompositeAssemblySequenceDefinition(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblySequenceDefinition_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Name-based testAttr overload with the isA dispatch rule. swigMethodTypes19 covers the
        /// OdDAI_Attribute overload, which is reached only through a native callback.
        /// </summary>
        public override bool testAttr(string explicitAttrName) {
            bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblySequenceDefinition_testAttrSwigExplicitDomainmodel_CompositeAssemblySequenceDefinition(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblySequenceDefinition_testAttr(swigCPtr, explicitAttrName));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Void form of the same rule, so the dispatch is an if/else statement. The pending check
        /// is the only way a native failure reaches the caller.
        /// </summary>
        public override void unsetAttr(string explicitAttrName) {
            if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblySequenceDefinition_unsetAttrSwigExplicitDomainmodel_CompositeAssemblySequenceDefinition(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblySequenceDefinition_unsetAttr(swigCPtr, explicitAttrName);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Static helper that asks the native side for the class name of the object behind any raw
        /// pointer, without needing a wrapper for it.
        /// </summary>
        protected static string getRealClassName(IntPtr ptr) {
            string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblySequenceDefinition_getRealClassName(ptr);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Parameterless factory. It uses the same wrapping and flags as the model overload but
        /// calls the native overload that takes no model.
        /// </summary>
        public static Domainmodel_CompositeAssemblySequenceDefinition createObject() {
            Domainmodel_CompositeAssemblySequenceDefinition ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CompositeAssemblySequenceDefinition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblySequenceDefinition_createObject__SWIG_1(), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        // Typemap for director connection and method overrides
        public delegate System.IntPtr SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_0(System.IntPtr protocolClass);
        /// <summary>
        /// Each delegate type mirrors one native callback signature: object arguments and results
        /// travel as IntPtr, names as string, and the drawable type and comparison result as int.
        /// Delegate N pairs with field swigDelegateN, array swigMethodTypesN and one
        /// SwigDirectorMethod callback.
        /// </summary>
        public delegate System.IntPtr SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_1();
        public delegate void SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_2(System.IntPtr pSource);
        public delegate int SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_3();
        public delegate bool SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_4();
        public delegate System.IntPtr SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_5();
        public delegate void SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_6(System.IntPtr pGsNode);
        public delegate System.IntPtr SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_7();
        public delegate void SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_8(System.IntPtr arg0);
        public delegate uint SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_9(System.IntPtr vd);
        public delegate uint SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_10();
        public delegate System.IntPtr SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_11();
        public delegate bool SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_12(string entityName);
        public delegate bool SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_13(System.IntPtr entityDef);
        public delegate bool SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_14(string entityName);
        public delegate bool SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_15(System.IntPtr entityDef);
        public delegate System.IntPtr SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_16();
        public delegate System.IntPtr SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_17(string attrName);
        public delegate bool SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_18(string explicitAttrName);
        public delegate bool SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_19(System.IntPtr attribute);
        public delegate void SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_20();
        public delegate void SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_21();
        public delegate bool SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_22(string explicitAttrName, System.IntPtr val);
        public delegate bool SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_23(System.IntPtr explicitAttr, System.IntPtr val);
        public delegate void SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_24(string explicitAttrName);
        public delegate int SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_25(System.IntPtr otherInstance);
        public delegate void SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_26(System.IntPtr otherInstance);
        public delegate bool SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_27(System.IntPtr otherInstance);
        public delegate System.IntPtr SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_28();
        /// <summary>
        /// Builds a delegate for each virtual member the runtime type overrides and leaves the rest
        /// null. It then registers all 29 slots, indices 0 to 28, with the native object in one
        /// call. For a plain instance of this class every check is false, so all 29 slots are null.
        /// Overloads such as isInstanceOf, isKindOf, testAttr and putAttr each have their own slot
        /// and parameter array.
        /// </summary>
        private void SwigDirectorConnect() {
            if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
                swigDelegate0 = new SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_0(SwigDirectorMethodqueryX);
            if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
                swigDelegate1 = new SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_1(SwigDirectorMethodisA);
            if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
                swigDelegate2 = new SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_2(SwigDirectorMethodcopyFrom);
            if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
                swigDelegate3 = new SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_3(SwigDirectorMethoddrawableType);
            if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
                swigDelegate4 = new SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_4(SwigDirectorMethodisPersistent);
            if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
                swigDelegate5 = new SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_5(SwigDirectorMethodid);
            if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
                swigDelegate6 = new SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_6(SwigDirectorMethodsetGsNode);
            if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
                swigDelegate7 = new SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_7(SwigDirectorMethodgsNode);
            if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
                swigDelegate8 = new SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_8(SwigDirectorMethodsubViewportDraw);
            if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
                swigDelegate9 = new SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
            if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
                swigDelegate10 = new SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_10(SwigDirectorMethodsubRegenSupportFlags);
            if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
                swigDelegate11 = new SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_11(SwigDirectorMethodowningModel);
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
                swigDelegate12 = new SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_12(SwigDirectorMethodisInstanceOf__SWIG_0);
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
                swigDelegate13 = new SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_13(SwigDirectorMethodisInstanceOf__SWIG_1);
            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
                swigDelegate14 = new SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_14(SwigDirectorMethodisKindOf__SWIG_0);
            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
                swigDelegate15 = new SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_15(SwigDirectorMethodisKindOf__SWIG_1);
            if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
                swigDelegate16 = new SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_16(SwigDirectorMethodgetInstanceType);
            if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
                swigDelegate17 = new SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_17(SwigDirectorMethodgetAttr);
            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
                swigDelegate18 = new SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_18(SwigDirectorMethodtestAttr);
            // testAttr has two slots: 18 for the name overload and 19 for the OdDAI_Attribute
            // overload. Overriding one overload fills only its own slot.
            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
                swigDelegate19 = new SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_19(SwigDirectorMethodtestAttr__SWIG_1);
            if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
                swigDelegate20 = new SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_20(SwigDirectorMethodsetInverseCounterParts);
            if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
                swigDelegate21 = new SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_21(SwigDirectorMethodresetInverseCounterParts);
            if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
                swigDelegate22 = new SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_22(SwigDirectorMethodputAttr);
            if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
                swigDelegate23 = new SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_23(SwigDirectorMethodputAttr__SWIG_1);
            if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
                swigDelegate24 = new SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_24(SwigDirectorMethodunsetAttr);
            if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
                swigDelegate25 = new SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_25(SwigDirectorMethodcomparedToLateImpl);
            if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
                swigDelegate26 = new SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_26(SwigDirectorMethodcopyFromLateImpl);
            if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
                swigDelegate27 = new SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_27(SwigDirectorMethodcopyFromEarlyImpl);
            if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
                swigDelegate28 = new SwigDelegateDomainmodel_CompositeAssemblySequenceDefinition_28(SwigDirectorMethodgetDynamicAttributesKeyData);

            // The argument order must match the native connect signature exactly. The delegate
            // fields, not locals, are passed, so the delegates stay referenced after this method
            // returns.
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblySequenceDefinition_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
        }

        /// <summary>
        /// Decides whether a subclass overrides a member. GetMethod searches public and non-public
        /// instance methods with an exact parameter list, which selects the right overload, and
        /// then the declaring type of the method found is tested. Example: for a class Foo deriving
        /// from this class and overriding isA, DeclaringType is Foo and the result is true. Without
        /// the override, DeclaringType is this class or an ancestor, and IsSubclassOf gives false
        /// because a type is not its own subclass.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
            System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
            bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_CompositeAssemblySequenceDefinition));
            return hasDerivedMethod;
        }


        /// <summary>
        /// Parameter list used to find queryX overrides by reflection. Each static swigMethodTypesN
        /// array serves SwigDirectorConnect and, where the public method has one, its dispatch
        /// check.
        /// </summary>
        private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
        /// <summary>
        /// Native-to-managed callback. It wraps the raw protocol-class pointer, calls the virtual
        /// queryX so the subclass override runs, and returns the raw handle of the result, which is
        /// IntPtr.Zero when the override returns null.
        /// </summary>
        private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
        }

        private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
        private IntPtr SwigDirectorMethodisA() {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
        }

        private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
        /// <summary>
        /// Exceptions cannot propagate through the native caller, so each one is handed to the
        /// native side. The two input types and OdError go through throw_native_OdError, listed
        /// before the System.Exception fallback, which passes only the exception's ToString text.
        /// </summary>
        private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
            try {
            this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); }
        catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
    ; }

        private static System.Type[] swigMethodTypes3 = new System.Type[] {  };
        /// <summary>
        /// The drawable type returned by the override is cast to int to fit the native signature.
        /// </summary>
        private int SwigDirectorMethoddrawableType() {
            return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
        }

        private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
        private bool SwigDirectorMethodisPersistent() {
            return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
        }

        private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
        /// <summary>
        /// Value-returning callbacks wrap their body in an immediately invoked Func so every catch
        /// can forward the error to native code and then rethrow. The compiler requires each path
        /// of the lambda to return or throw, and it treats the forwarding calls as ordinary calls
        /// that return.
        /// </summary>
        private IntPtr SwigDirectorMethodid() {
            return new
                System.Func<IntPtr>(() => {
                    try {
                        // id is called through the OdGiDrawable view of this object. A null result
                        // comes back to native code as IntPtr.Zero.
                        HandleRef _rawRet = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
                        return _rawRet.Handle;
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {DOMAINMODEL_Globals.throw_native_OdError(e); throw e;}
                    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {DOMAINMODEL_Globals.throw_native_OdError(e); throw e;}
                    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {DOMAINMODEL_Globals.throw_native_OdError(e); throw e;}
                    catch (Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;}
                }
        )();
    
        }

        private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
        /// <summary>
        /// Same forwarding pattern as copyFrom, applied to the OdGsCache pointer supplied by native
        /// code.
        /// </summary>
        private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
            try {
            ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); }
        catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
    ; }

        private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
        private IntPtr SwigDirectorMethodgsNode() {
            // Returns the raw handle of the override's cache object, or IntPtr.Zero when it
            // returns null.
            return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
        }

        private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
        private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
            try {
            this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); }
        catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
    ; }

        private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
        /// <summary>
        /// Wraps the viewport pointer and returns the override's flags unchanged.
        /// </summary>
        private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
            return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
        }

        private static System.Type[] swigMethodTypes10 = new System.Type[] {  };
        private uint SwigDirectorMethodsubRegenSupportFlags() {
            return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
        }

        private static System.Type[] swigMethodTypes11 = new System.Type[] {  };
        private IntPtr SwigDirectorMethodowningModel() {
            // Calls owningModel through the OdDAI_OdDAIObjectSDAI view of this object. A null
            // model comes back to native code as IntPtr.Zero.
            return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
        }

        private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(string) };
        /// <summary>
        /// Name-based overload; the string reaches the override exactly as marshalled, with no
        /// wrapping.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
        }

        private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
        /// <summary>
        /// Entity-definition overload. The raw pointer is wrapped with the same false, false flags
        /// used for most incoming object arguments.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
        }

        private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(string) };
        private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
        }

        private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
        private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
        }

        private static System.Type[] swigMethodTypes16 = new System.Type[] {  };
        private IntPtr SwigDirectorMethodgetInstanceType() {
            return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
        }

        private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(string) };
        private IntPtr SwigDirectorMethodgetAttr(string attrName) {
            return new
                System.Func<IntPtr>(() => {
                    try {
                        // Returns only the handle of the value the override produced; the managed
                        // OdRxValue wrapper itself is not passed back.
                        HandleRef _rawRet = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
                        return _rawRet.Handle;
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {DOMAINMODEL_Globals.throw_native_OdError(e); throw e;}
                    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {DOMAINMODEL_Globals.throw_native_OdError(e); throw e;}
                    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {DOMAINMODEL_Globals.throw_native_OdError(e); throw e;}
                    catch (Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;}
                }
        )();
    
        }

        private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
        private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
        }

        private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
        /// <summary>
        /// This overload and putAttr__SWIG_1 wrap the incoming attribute with true as the second
        /// GetRXObject flag, unlike the false used for the other incoming arguments.
        /// </summary>
        private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
        }

        private static System.Type[] swigMethodTypes20 = new System.Type[] {  };
        /// <summary>
        /// Parameterless void callback with the same forwarding of exceptions as copyFrom.
        /// </summary>
        private void SwigDirectorMethodsetInverseCounterParts() {
            try {
            setInverseCounterParts();
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); }
        catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
    ; }

        private static System.Type[] swigMethodTypes21 = new System.Type[] {  };
        private void SwigDirectorMethodresetInverseCounterParts() {
            try {
            resetInverseCounterParts();
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); }
        catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
    ; }

        private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
        /// <summary>
        /// The value wrapper is built with false, as in getAttr, so the override gets a view that
        /// does not own the native value.
        /// </summary>
        private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
            return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
        }

        private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
        /// <summary>
        /// Explicit-attribute overload. It calls the virtual putAttr with the typed attribute, so
        /// the override for that exact signature runs.
        /// </summary>
        private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
            return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
        }

        private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
        private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
            try {
            unsetAttr(explicitAttrName);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); }
        catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
    ; }

        private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
        /// <summary>
        /// The comparison result from the override is cast to int to fit the native signature.
        /// </summary>
        private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
            return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        }

        private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
        /// <summary>
        /// Same forwarding pattern as copyFrom, applied to the other instance's pointer.
        /// </summary>
        private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
            try {
            copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); }
        catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
    ; }

        private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
        /// <summary>
        /// Wraps the other instance and returns the override's bool unchanged.
        /// </summary>
        private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
            return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        }

        private static System.Type[] swigMethodTypes28 = new System.Type[] {  };
        /// <summary>
        /// Same immediately invoked Func pattern as id and getAttr. The key collection returned by
        /// the override goes back to native code as its raw handle.
        /// </summary>
        private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
            return new
                System.Func<IntPtr>(() => {
                    try {
                        HandleRef _rawRet = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
                        return _rawRet.Handle;
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {DOMAINMODEL_Globals.throw_native_OdError(e); throw e;}
                    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {DOMAINMODEL_Globals.throw_native_OdError(e); throw e;}
                    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {DOMAINMODEL_Globals.throw_native_OdError(e); throw e;}
                    catch (Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;}
                }
        )();
    
        }
    }
}
