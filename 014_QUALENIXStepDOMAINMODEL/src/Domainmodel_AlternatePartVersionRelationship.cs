/*
 * Wraps a native Domainmodel_AlternatePartVersionRelationship object behind a HandleRef and lets
 * managed subclasses override its virtual methods. Most public methods call a native entry point
 * through DOMAINMODEL_GlobalsPINVOKE and then rethrow any native error left pending. Overridable
 * methods first check, by reflection on the runtime type, whether a managed subclass overrides
 * them, and call the explicit native entry point when one does. The parameterless constructor
 * creates a native object it owns and registers delegates for the overridden methods, so native
 * calls come back through the SwigDirectorMethod adapters, which wrap pointers, call the override
 * and pass results and exceptions back. Dispose deletes the native object only while this wrapper
 * owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL
{
    /// <summary>
    /// Managed proxy over one native object. The base class is built from the pointer after
    /// Domainmodel_AlternatePartVersionRelationship_SWIGUpcast, while swigCPtr here keeps the
    /// pointer exactly as passed in, so native calls that need this exact type get the unconverted
    /// pointer.
    /// </summary>
    public class Domainmodel_AlternatePartVersionRelationship : Domainmodel_PartVersionRelationship
    {
        /// <summary>
        /// Native pointer as this class sees it, handed to every instance-level native call and set
        /// to zero by Dispose. Pairing it with this in a HandleRef keeps the wrapper from being
        /// collected while a P/Invoke call that uses it is still running.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// One field per overridable method, numbered like swigMethodTypesN and the
        /// SwigDelegate..._N types. A field stays null unless SwigDirectorConnect finds an
        /// override. Keeping the delegates in fields keeps them from being garbage collected while
        /// native code may still call through the function pointers made from them.
        /// </summary>
        private Domainmodel_AlternatePartVersionRelationship.SwigDelegateDomainmodel_AlternatePartVersionRelationship_0 swigDelegate0;
        private Domainmodel_AlternatePartVersionRelationship.SwigDelegateDomainmodel_AlternatePartVersionRelationship_1 swigDelegate1;
        private Domainmodel_AlternatePartVersionRelationship.SwigDelegateDomainmodel_AlternatePartVersionRelationship_2 swigDelegate2;
        private Domainmodel_AlternatePartVersionRelationship.SwigDelegateDomainmodel_AlternatePartVersionRelationship_3 swigDelegate3;
        private Domainmodel_AlternatePartVersionRelationship.SwigDelegateDomainmodel_AlternatePartVersionRelationship_4 swigDelegate4;
        private Domainmodel_AlternatePartVersionRelationship.SwigDelegateDomainmodel_AlternatePartVersionRelationship_5 swigDelegate5;
        private Domainmodel_AlternatePartVersionRelationship.SwigDelegateDomainmodel_AlternatePartVersionRelationship_6 swigDelegate6;
        private Domainmodel_AlternatePartVersionRelationship.SwigDelegateDomainmodel_AlternatePartVersionRelationship_7 swigDelegate7;
        private Domainmodel_AlternatePartVersionRelationship.SwigDelegateDomainmodel_AlternatePartVersionRelationship_8 swigDelegate8;
        private Domainmodel_AlternatePartVersionRelationship.SwigDelegateDomainmodel_AlternatePartVersionRelationship_9 swigDelegate9;
        private Domainmodel_AlternatePartVersionRelationship.SwigDelegateDomainmodel_AlternatePartVersionRelationship_10 swigDelegate10;
        private Domainmodel_AlternatePartVersionRelationship.SwigDelegateDomainmodel_AlternatePartVersionRelationship_11 swigDelegate11;
        private Domainmodel_AlternatePartVersionRelationship.SwigDelegateDomainmodel_AlternatePartVersionRelationship_12 swigDelegate12;
        private Domainmodel_AlternatePartVersionRelationship.SwigDelegateDomainmodel_AlternatePartVersionRelationship_13 swigDelegate13;
        private Domainmodel_AlternatePartVersionRelationship.SwigDelegateDomainmodel_AlternatePartVersionRelationship_14 swigDelegate14;
        private Domainmodel_AlternatePartVersionRelationship.SwigDelegateDomainmodel_AlternatePartVersionRelationship_15 swigDelegate15;
        private Domainmodel_AlternatePartVersionRelationship.SwigDelegateDomainmodel_AlternatePartVersionRelationship_16 swigDelegate16;
        private Domainmodel_AlternatePartVersionRelationship.SwigDelegateDomainmodel_AlternatePartVersionRelationship_17 swigDelegate17;
        private Domainmodel_AlternatePartVersionRelationship.SwigDelegateDomainmodel_AlternatePartVersionRelationship_18 swigDelegate18;
        private Domainmodel_AlternatePartVersionRelationship.SwigDelegateDomainmodel_AlternatePartVersionRelationship_19 swigDelegate19;
        private Domainmodel_AlternatePartVersionRelationship.SwigDelegateDomainmodel_AlternatePartVersionRelationship_20 swigDelegate20;
        private Domainmodel_AlternatePartVersionRelationship.SwigDelegateDomainmodel_AlternatePartVersionRelationship_21 swigDelegate21;
        private Domainmodel_AlternatePartVersionRelationship.SwigDelegateDomainmodel_AlternatePartVersionRelationship_22 swigDelegate22;
        private Domainmodel_AlternatePartVersionRelationship.SwigDelegateDomainmodel_AlternatePartVersionRelationship_23 swigDelegate23;
        private Domainmodel_AlternatePartVersionRelationship.SwigDelegateDomainmodel_AlternatePartVersionRelationship_24 swigDelegate24;
        private Domainmodel_AlternatePartVersionRelationship.SwigDelegateDomainmodel_AlternatePartVersionRelationship_25 swigDelegate25;
        private Domainmodel_AlternatePartVersionRelationship.SwigDelegateDomainmodel_AlternatePartVersionRelationship_26 swigDelegate26;
        private Domainmodel_AlternatePartVersionRelationship.SwigDelegateDomainmodel_AlternatePartVersionRelationship_27 swigDelegate27;
        private Domainmodel_AlternatePartVersionRelationship.SwigDelegateDomainmodel_AlternatePartVersionRelationship_28 swigDelegate28;
        private object locker = new object();

        /// <summary>
        /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose deletes the native
        /// object; pass false when the pointer belongs to someone else, or the object would be
        /// deleted twice.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Domainmodel_AlternatePartVersionRelationship(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternatePartVersionRelationship_SWIGUpcast(cPtr), cMemoryOwn)
        {
            this.swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null wrapper maps to a zero handle rather than throwing, so a null argument reaches
        /// native code as a null pointer. The director adapters below rely on this when an override
        /// returns null.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_AlternatePartVersionRelationship obj)
        {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs under lock(this) so two threads cannot both see a live handle and delete it twice.
        /// Example: an owning wrapper disposed twice deletes the native object on the first call;
        /// the second call finds a zero handle, skips the delete and only runs base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            lock (this)
            {
                if (this.swigCPtr.Handle != global::System.IntPtr.Zero)
                {
                    if (this.swigCMemOwn)
                    {
                        // The ownership flag is cleared before the delete call, so even if the
                        // delete throws, a later Dispose will not try to delete the same object
                        // again.
                        this.swigCMemOwn = false;
                        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_AlternatePartVersionRelationship(this.swigCPtr);
                    }
                    // With a zero handle, every later Dispose skips this block, and any method
                    // that still uses swigCPtr passes a null pointer to native code.
                    this.swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                // base.Dispose runs whether or not this level held a handle or owned the object,
                // so the base class always gets its own chance to release.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Returns the class descriptor for this native type. Being static and marked new, it hides
        /// the base class's desc, and the result depends on the compile-time type used in the call,
        /// not on the runtime type; use isA for the runtime class.
        /// </summary>
        public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc()
        {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternatePartVersionRelationship_desc(), false, true);
            // Native errors are recorded in SWIGPendingException instead of unwinding across the
            // native boundary. Checking right after the call turns them into a managed exception
            // before the result is used. The same check follows the native calls throughout this
            // class.
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Picks the native entry point by whether a managed subclass overrides isA(). Example: on
        /// a plain instance the reflection check finds isA declared by this class, so it returns
        /// false and the virtual native isA runs. On a subclass whose override calls base.isA(),
        /// the check returns true and the explicit entry is used, so the call does not go back
        /// through the director into the same override and recurse.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA()
        {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternatePartVersionRelationship_isASwigExplicitDomainmodel_AlternatePartVersionRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternatePartVersionRelationship_isA(swigCPtr)), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Same override check as isA, using swigMethodTypes0 so that only an override of
        /// queryX(OdRxClass) counts.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass)
        {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternatePartVersionRelationship_queryXSwigExplicitDomainmodel_AlternatePartVersionRelationship(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternatePartVersionRelationship_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Static and takes no instance pointer, so it only touches the given entity description
        /// and needs no object of this class.
        /// </summary>
        public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity)
        {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternatePartVersionRelationship_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// One of two static factories; this one maps to the native overload __SWIG_0, which takes
        /// a model, while createObject() maps to __SWIG_1 with no model. Both pass true as the
        /// first GetRXObject flag, where desc, isA and the other lookups pass false.
        /// </summary>
        public static Domainmodel_AlternatePartVersionRelationship createObject(QUALENIX.Sdai.sdai.OdDAI_Model model)
        {
            Domainmodel_AlternatePartVersionRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AlternatePartVersionRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternatePartVersionRelationship_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The conversion is done by the native cast on pObj's pointer, not by a managed type
        /// check, so the managed static type of pObj does not decide the outcome.
        /// </summary>
        public static Domainmodel_AlternatePartVersionRelationship cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj)
        {
            Domainmodel_AlternatePartVersionRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AlternatePartVersionRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternatePartVersionRelationship_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Each call builds a fresh Domainmodel_MultiLingualStringSelect wrapper with true in the
        /// position that carries cMemoryOwn in this class's constructor; nothing is cached, so two
        /// calls give two distinct wrappers.
        /// </summary>
        public Domainmodel_MultiLingualStringSelect Criteria()
        {
            Domainmodel_MultiLingualStringSelect ret = new Domainmodel_MultiLingualStringSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternatePartVersionRelationship_Criteria(swigCPtr), true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Creates a new native object owned by this wrapper. The pending-error check runs before
        /// the director is connected, so if native creation failed the exception is thrown before
        /// any delegate is registered.
        /// </summary>
        public Domainmodel_AlternatePartVersionRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_AlternatePartVersionRelationship(), true)
        {
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            // Must run after the chained constructor has set swigCPtr, because it passes swigCPtr
            // to native code. Its reflection checks use GetType(), the runtime type, so a
            // subclass's overrides are found even though the subclass constructor body has not run
            // yet.
            SwigDirectorConnect();

            // Called once every delegate field has been set by SwigDirectorConnect, and receives
            // this instance.
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
        
            QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mm = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
            QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction mt = mm.GetCurrentTransaction();
        }

        /// <summary>
        /// Override check as in isA; swigMethodTypes17 selects getAttr(string). The native result
        /// is wrapped in a new OdRxValue with false as its second argument, the same flag the
        /// putAttr adapter uses.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName)
        {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternatePartVersionRelationship_getAttrSwigExplicitDomainmodel_AlternatePartVersionRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternatePartVersionRelationship_getAttr(swigCPtr, attrName)), false);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Override check as in isA, with swigMethodTypes16, the empty list that matches only the
        /// parameterless getInstanceType().
        /// </summary>
        public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType()
        {
            QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternatePartVersionRelationship_getInstanceTypeSwigExplicitDomainmodel_AlternatePartVersionRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternatePartVersionRelationship_getInstanceType(swigCPtr)), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// swigMethodTypes22 matches putAttr(string, OdRxValue) only; overriding just the
        /// OdDAI_ExplicitAttribute overload (types 23) does not change which native entry this
        /// method calls.
        /// </summary>
        public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val)
        {
            bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternatePartVersionRelationship_putAttrSwigExplicitDomainmodel_AlternatePartVersionRelationship(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternatePartVersionRelationship_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// swigMethodTypes18 matches only testAttr(string); an override of the OdDAI_Attribute
        /// overload (types 19) leaves this on the virtual native entry.
        /// </summary>
        public override bool testAttr(string explicitAttrName)
        {
            bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternatePartVersionRelationship_testAttrSwigExplicitDomainmodel_AlternatePartVersionRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternatePartVersionRelationship_testAttr(swigCPtr, explicitAttrName);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Void form of the same choice; there is no result, but the pending-error check still has
        /// to run after whichever entry was called.
        /// </summary>
        public override void unsetAttr(string explicitAttrName)
        {
            if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternatePartVersionRelationship_unsetAttrSwigExplicitDomainmodel_AlternatePartVersionRelationship(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternatePartVersionRelationship_unsetAttr(swigCPtr, explicitAttrName);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Takes a raw IntPtr and does not touch swigCPtr, so it works on any pointer given to it.
        /// Being protected static and marked new, it hides the base class version rather than
        /// overriding it.
        /// </summary>
        protected static new string getRealClassName(global::System.IntPtr ptr)
        {
            string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternatePartVersionRelationship_getRealClassName(ptr);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static Domainmodel_AlternatePartVersionRelationship createObject()
        {
            Domainmodel_AlternatePartVersionRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AlternatePartVersionRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternatePartVersionRelationship_createObject__SWIG_1(), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Registers managed callbacks only for methods a subclass overrides; every other slot is
        /// passed to native code as a null delegate. Example: a subclass overriding only
        /// getAttr(string) gets swigDelegate17 set and the other 28 left null. Overloads sharing a
        /// name (isInstanceOf 12/13, isKindOf 14/15, testAttr 18/19, putAttr 22/23) are checked
        /// separately, so overriding one overload does not register the other.
        /// </summary>
        private void SwigDirectorConnect()
        {
            if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
                swigDelegate0 = new SwigDelegateDomainmodel_AlternatePartVersionRelationship_0(SwigDirectorMethodqueryX);
            if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
                swigDelegate1 = new SwigDelegateDomainmodel_AlternatePartVersionRelationship_1(SwigDirectorMethodisA);
            if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
                swigDelegate2 = new SwigDelegateDomainmodel_AlternatePartVersionRelationship_2(SwigDirectorMethodcopyFrom);
            if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
                swigDelegate3 = new SwigDelegateDomainmodel_AlternatePartVersionRelationship_3(SwigDirectorMethoddrawableType);
            if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
                swigDelegate4 = new SwigDelegateDomainmodel_AlternatePartVersionRelationship_4(SwigDirectorMethodisPersistent);
            if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
                swigDelegate5 = new SwigDelegateDomainmodel_AlternatePartVersionRelationship_5(SwigDirectorMethodid);
            if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
                swigDelegate6 = new SwigDelegateDomainmodel_AlternatePartVersionRelationship_6(SwigDirectorMethodsetGsNode);
            if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
                swigDelegate7 = new SwigDelegateDomainmodel_AlternatePartVersionRelationship_7(SwigDirectorMethodgsNode);
            if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
                swigDelegate8 = new SwigDelegateDomainmodel_AlternatePartVersionRelationship_8(SwigDirectorMethodsubViewportDraw);
            if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
                swigDelegate9 = new SwigDelegateDomainmodel_AlternatePartVersionRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
            if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
                swigDelegate10 = new SwigDelegateDomainmodel_AlternatePartVersionRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
            if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
                swigDelegate11 = new SwigDelegateDomainmodel_AlternatePartVersionRelationship_11(SwigDirectorMethodowningModel);
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
                swigDelegate12 = new SwigDelegateDomainmodel_AlternatePartVersionRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
                swigDelegate13 = new SwigDelegateDomainmodel_AlternatePartVersionRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
                swigDelegate14 = new SwigDelegateDomainmodel_AlternatePartVersionRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
                swigDelegate15 = new SwigDelegateDomainmodel_AlternatePartVersionRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
            if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
                swigDelegate16 = new SwigDelegateDomainmodel_AlternatePartVersionRelationship_16(SwigDirectorMethodgetInstanceType);
            if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
                swigDelegate17 = new SwigDelegateDomainmodel_AlternatePartVersionRelationship_17(SwigDirectorMethodgetAttr);
            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
                swigDelegate18 = new SwigDelegateDomainmodel_AlternatePartVersionRelationship_18(SwigDirectorMethodtestAttr);
            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
                swigDelegate19 = new SwigDelegateDomainmodel_AlternatePartVersionRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
            if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
                swigDelegate20 = new SwigDelegateDomainmodel_AlternatePartVersionRelationship_20(SwigDirectorMethodsetInverseCounterParts);
            if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
                swigDelegate21 = new SwigDelegateDomainmodel_AlternatePartVersionRelationship_21(SwigDirectorMethodresetInverseCounterParts);
            if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
                swigDelegate22 = new SwigDelegateDomainmodel_AlternatePartVersionRelationship_22(SwigDirectorMethodputAttr);
            if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
                swigDelegate23 = new SwigDelegateDomainmodel_AlternatePartVersionRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
            if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
                swigDelegate24 = new SwigDelegateDomainmodel_AlternatePartVersionRelationship_24(SwigDirectorMethodunsetAttr);
            if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
                swigDelegate25 = new SwigDelegateDomainmodel_AlternatePartVersionRelationship_25(SwigDirectorMethodcomparedToLateImpl);
            if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
                swigDelegate26 = new SwigDelegateDomainmodel_AlternatePartVersionRelationship_26(SwigDirectorMethodcopyFromLateImpl);
            if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
                swigDelegate27 = new SwigDelegateDomainmodel_AlternatePartVersionRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
            if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
                swigDelegate28 = new SwigDelegateDomainmodel_AlternatePartVersionRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
            // Delegates are passed by position, 0 through 28; reordering this list or renumbering
            // the fields would wire a callback to the wrong slot.
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternatePartVersionRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
        }

        /// <summary>
        /// Looks up methodName with exactly these parameter types on the runtime type, public or
        /// non-public, instance members only. For an overridden virtual method the lookup returns
        /// the most-derived override, whose DeclaringType is the class that overrides it. The
        /// reflection runs on every call of isA, queryX, getAttr and the other checked methods, not
        /// once per object.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
            var method = this.GetType().GetMethod(
                methodName,
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance,
                null,
                methodTypes,
                null);
            
            // IsSubclassOf is strict: a method declared by this class itself or by a base class
            // gives false. Example: for a subclass Derived overriding isA, DeclaringType is
            // Derived and the result is true; for a plain instance, DeclaringType is this class
            // and the result is false.
            var result = method.DeclaringType.IsSubclassOf(typeof(Domainmodel_AlternatePartVersionRelationship));
            
            return result;
        }

        /// <summary>
        /// Native code calls this only when swigDelegate0 was registered. It wraps the incoming
        /// pointer, calls queryX virtually so the managed override runs, and hands back the raw
        /// pointer of the result's handle.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
          return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
        }

        /// <summary>
        /// Returns the raw pointer behind the override's OdRxClass; the override's result must stay
        /// alive on the native side, since only a pointer crosses back.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodisA() {
          return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
        }

        /// <summary>
        /// Void adapters catch every managed exception and pass it to DOMAINMODEL_Globals instead
        /// of letting it cross into native code: the OdError family goes through
        /// throw_native_OdError, anything else is reduced to its ToString() text. The specific
        /// catch clauses must stay ahead of OdError and Exception for C# to accept them.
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
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          }
        }

        /// <summary>
        /// The result is cast to int because delegate 3 declares an int return for the native
        /// signature.
        /// </summary>
        private int SwigDirectorMethoddrawableType() {
          return (int)this.drawableType();
        }

        private bool SwigDirectorMethodisPersistent() {
          return this.isPersistent();
        }

        /// <summary>
        /// Non-void adapters wrap their body in a Func lambda so every path either returns a handle
        /// or throws: after passing the error to DOMAINMODEL_Globals, each catch rethrows e, which
        /// the lambda needs since it has no value to return there.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodid() {
          return new System.Func<global::System.IntPtr>(() => {
            try {
               global::System.Runtime.InteropServices.HandleRef __ret =  QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(this.id());
              return __ret.Handle;
            } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
              throw e;
            } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
              throw e;
            } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
              throw e;
            } catch(global::System.Exception e) {
              DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
              throw e;
            }
          })();
        }

        /// <summary>
        /// Same catch-and-forward pattern as copyFrom; the native OdGsCache pointer is wrapped
        /// before the override sees it.
        /// </summary>
        private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
          try {
            this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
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
        /// Returns the raw pointer behind the override's OdGsCache result through
        /// OdGsCache.getCPtr.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodgsNode() {
          return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(this.gsNode()).Handle;
        }

        /// <summary>
        /// Same catch-and-forward pattern as copyFrom, wrapping the native OdGiViewportDraw pointer
        /// first.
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

        /// <summary>
        /// Returns the override's flags unchanged as uint, matching delegate 9.
        /// </summary>
        private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
          return this.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
        }

        private uint SwigDirectorMethodsubRegenSupportFlags() {
          return this.subRegenSupportFlags();
        }

        /// <summary>
        /// Returns the raw pointer behind the model the override reports.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodowningModel() {
          return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(this.owningModel()).Handle;
        }

        /// <summary>
        /// Separate adapters keep the two isInstanceOf overloads apart: the name string is
        /// forwarded as is, while the entity pointer in the next adapter is wrapped as OdDAI_Entity
        /// first.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
          return this.isInstanceOf(entityName);
        }

        private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
          return this.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
        }

        /// <summary>
        /// Same split as isInstanceOf, for the two isKindOf overloads (delegates 14 and 15).
        /// </summary>
        private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
          return this.isKindOf(entityName);
        }

        private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
          return this.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
        }

        /// <summary>
        /// this.getInstanceType() dispatches virtually to the managed override; this adapter is
        /// registered only when such an override exists, so native calls here land in it.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
          return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
        }

        /// <summary>
        /// Same lambda-and-rethrow pattern as the id adapter; the attribute name is forwarded as a
        /// string and the returned OdRxValue's raw pointer goes back.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
          return new System.Func<global::System.IntPtr>(() => {
            try {
               global::System.Runtime.InteropServices.HandleRef __ret =  QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(this.getAttr(attrName));
              return __ret.Handle;
            } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
              throw e;
            } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
              throw e;
            } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
              throw e;
            } catch(global::System.Exception e) {
              DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
              throw e;
            }
          })();
        }

        /// <summary>
        /// Forwards to the string overload of testAttr, matching delegate 18.
        /// </summary>
        private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
          return this.testAttr(explicitAttrName);
        }

        /// <summary>
        /// Unlike most adapters, it passes true as the first GetRXObject flag when wrapping the
        /// attribute pointer, before calling the OdDAI_Attribute overload.
        /// </summary>
        private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
          return this.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
        }

        /// <summary>
        /// Same catch-and-forward pattern as copyFrom, for a call with no arguments.
        /// </summary>
        private void SwigDirectorMethodsetInverseCounterParts() {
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

        /// <summary>
        /// Same catch-and-forward pattern as setInverseCounterParts.
        /// </summary>
        private void SwigDirectorMethodresetInverseCounterParts() {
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

        /// <summary>
        /// The native value pointer is wrapped in a new OdRxValue with false, the same flag getAttr
        /// uses, before the string overload is called.
        /// </summary>
        private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
          return this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
        }

        /// <summary>
        /// Calls the OdDAI_ExplicitAttribute overload, wrapping the attribute with true as the
        /// first GetRXObject flag, like the testAttr overload adapter.
        /// </summary>
        private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
          return this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
        }

        /// <summary>
        /// Same catch-and-forward pattern as copyFrom.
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

        /// <summary>
        /// The override's result is cast to int to match delegate 25's native return type.
        /// </summary>
        private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
          return (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        }

        /// <summary>
        /// Same catch-and-forward pattern as copyFrom, wrapping the other instance as
        /// OdDAI_ApplicationInstance.
        /// </summary>
        private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
          try {
            this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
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
        /// Returns the override's bool unchanged; this one has no catch, unlike the void
        /// copyFromLateImpl adapter.
        /// </summary>
        private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
          return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        }

        /// <summary>
        /// Same lambda-and-rethrow pattern as the id adapter; returns the raw pointer behind the
        /// key collection.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
          return new System.Func<global::System.IntPtr>(() => {
            try {
               global::System.Runtime.InteropServices.HandleRef __ret =  QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
              return __ret.Handle;
            } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
              throw e;
            } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
              throw e;
            } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
              throw e;
            } catch(global::System.Exception e) {
              DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
              throw e;
            }
          })();
        }

        /// <summary>
        /// Parameter-type lists for the reflection check, numbered like the delegates; an empty
        /// array matches only a parameterless overload. Example: swigMethodTypes12 { string } and
        /// swigMethodTypes13 { OdDAI_Entity } let isInstanceOf(string) and
        /// isInstanceOf(OdDAI_Entity) be checked separately.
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
        /// Native-facing signatures: wrapper parameters and results become IntPtr, strings stay
        /// string, and return types int, uint and bool match what the adapters return. The number N
        /// ties each type to swigDelegateN, swigMethodTypesN and position N in director_connect;
        /// the declarations are listed in text order of N, not numeric order.
        /// </summary>
        public delegate global::System.IntPtr SwigDelegateDomainmodel_AlternatePartVersionRelationship_0(global::System.IntPtr protocolClass);
        public delegate global::System.IntPtr SwigDelegateDomainmodel_AlternatePartVersionRelationship_1();
        public delegate uint SwigDelegateDomainmodel_AlternatePartVersionRelationship_10();
        public delegate global::System.IntPtr SwigDelegateDomainmodel_AlternatePartVersionRelationship_11();
        public delegate bool SwigDelegateDomainmodel_AlternatePartVersionRelationship_12(string entityName);
        public delegate bool SwigDelegateDomainmodel_AlternatePartVersionRelationship_13(global::System.IntPtr entityDef);
        public delegate bool SwigDelegateDomainmodel_AlternatePartVersionRelationship_14(string entityName);
        public delegate bool SwigDelegateDomainmodel_AlternatePartVersionRelationship_15(global::System.IntPtr entityDef);
        public delegate global::System.IntPtr SwigDelegateDomainmodel_AlternatePartVersionRelationship_16();
        public delegate global::System.IntPtr SwigDelegateDomainmodel_AlternatePartVersionRelationship_17(string attrName);
        public delegate bool SwigDelegateDomainmodel_AlternatePartVersionRelationship_18(string explicitAttrName);
        public delegate bool SwigDelegateDomainmodel_AlternatePartVersionRelationship_19(global::System.IntPtr attribute);
        public delegate void SwigDelegateDomainmodel_AlternatePartVersionRelationship_2(global::System.IntPtr pSource);
        public delegate void SwigDelegateDomainmodel_AlternatePartVersionRelationship_20();
        public delegate void SwigDelegateDomainmodel_AlternatePartVersionRelationship_21();
        public delegate bool SwigDelegateDomainmodel_AlternatePartVersionRelationship_22(string explicitAttrName, global::System.IntPtr val);
        public delegate bool SwigDelegateDomainmodel_AlternatePartVersionRelationship_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
        public delegate void SwigDelegateDomainmodel_AlternatePartVersionRelationship_24(string explicitAttrName);
        public delegate int SwigDelegateDomainmodel_AlternatePartVersionRelationship_25(global::System.IntPtr otherInstance);
        public delegate void SwigDelegateDomainmodel_AlternatePartVersionRelationship_26(global::System.IntPtr otherInstance);
        public delegate bool SwigDelegateDomainmodel_AlternatePartVersionRelationship_27(global::System.IntPtr otherInstance);
        public delegate global::System.IntPtr SwigDelegateDomainmodel_AlternatePartVersionRelationship_28();
        public delegate int SwigDelegateDomainmodel_AlternatePartVersionRelationship_3();
        public delegate bool SwigDelegateDomainmodel_AlternatePartVersionRelationship_4();
        public delegate global::System.IntPtr SwigDelegateDomainmodel_AlternatePartVersionRelationship_5();
        public delegate void SwigDelegateDomainmodel_AlternatePartVersionRelationship_6(global::System.IntPtr pGsNode);
        public delegate global::System.IntPtr SwigDelegateDomainmodel_AlternatePartVersionRelationship_7();
        public delegate void SwigDelegateDomainmodel_AlternatePartVersionRelationship_8(global::System.IntPtr arg0);
        public delegate uint SwigDelegateDomainmodel_AlternatePartVersionRelationship_9(global::System.IntPtr vd);

    }
}
