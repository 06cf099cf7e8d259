/*
 * Wraps one native representation-context entity instance for managed code. Each wrapper holds a
 * HandleRef to the native object and forwards the aggregate getters and the overridable entity
 * operations to native entry points in DOMAINMODEL_GlobalsPINVOKE. It converts returned pointers
 * into managed wrappers and rethrows any error that native code queued in SWIGPendingException.
 * When a C# subclass overrides a virtual member, the parameterless constructor registers callback
 * delegates so native virtual calls reach the override, and the overrides here then call the
 * native base implementation directly instead of looping. Dispose frees the native object only
 * when the wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL
{
    /// <summary>
    /// Managed proxy over a native object. It inherits the shared instance behaviour from
    /// Domainmodel_OdDOMAINMODELInstance and adds this entity's aggregate accessors, plus the
    /// callback table through which native code reaches C# overrides.
    /// </summary>
    public class Domainmodel_RepresentationContext : Domainmodel_OdDOMAINMODELInstance
    {
        /// <summary>
        /// Pointer to the native object as this derived type. The base class keeps its own upcast
        /// pointer to the same object, so both must stay valid together until Dispose zeros this
        /// one and then disposes the base.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        private readonly object locker = new object();

        /// <summary>
        /// Wraps an existing native pointer. With cMemoryOwn true, this wrapper deletes the native
        /// object in Dispose; with false, deletion is left to whoever owns it. The base receives
        /// the pointer passed through the native upcast function, because the address of a native
        /// object's base part need not equal the address of the derived object.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Domainmodel_RepresentationContext(System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationContext_SWIGUpcast(cPtr), cMemoryOwn)
        {
            // HandleRef ties the raw pointer to this wrapper, so the wrapper stays reachable for
            // the duration of every native call that receives swigCPtr.
            this.swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_RepresentationContext obj)
        {
            // A null wrapper maps to a HandleRef holding IntPtr.Zero, so callers pass a null
            // native pointer instead of getting a NullReferenceException here.
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Releases the native object at most once. After the first call the handle is zero and the
        /// release block is skipped, yet base.Dispose still runs each time and applies its own
        /// checks to the upcast pointer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            lock (this)
            {
                // A zero handle means the wrapper was never bound or was already disposed; nothing
                // native is touched then.
                if (this.swigCPtr.Handle != System.IntPtr.Zero)
                {
                    // Only an owning wrapper deletes. Wrappers built with false as the ownership
                    // flag just drop their handle and leave the native object alive.
                    if (this.swigCMemOwn)
                    {
                        // The flag is cleared before the delete, so a re-entrant Dispose on the
                        // same thread, which the lock allows, cannot delete the object a second
                        // time.
                        this.swigCMemOwn = false;
                        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_RepresentationContext(this.swigCPtr);
                    }

                    // Zeroing the handle makes every later call through this wrapper pass a null
                    // pointer instead of a dangling one.
                    this.swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }

                base.Dispose(disposing);
            }
        }

        public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc()
        {
            // Returns the class descriptor of the type as a whole, with no instance needed. isA
            // below returns the descriptor of a particular object, which may be a more derived
            // native type.
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationContext_desc(), false, true);
            // Native entry points do not throw across the boundary. They record the error, and
            // this check rethrows it on the managed side. Every wrapper that checks does so right
            // after its native call, so the exception surfaces before the result is used.
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA()
        {
            // If a C# subclass overrides isA, native virtual calls to isA are routed to that
            // override. Calling the plain native isA from the override, for example via
            // base.isA(), would then come straight back into it. The SwigExplicit entry point runs
            // the native class's own implementation instead. Without an override, the ordinary
            // virtual native call is used.
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationContext_isASwigExplicitDomainmodel_RepresentationContext(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationContext_isA(swigCPtr)), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass)
        {
            // Same dispatch choice as isA. A null protocolClass reaches native code as a zero
            // pointer through getCPtr.
            QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationContext_queryXSwigExplicitDomainmodel_RepresentationContext(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationContext_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity)
        {
            // Static call on an entity definition. The entity is passed by pointer and no instance
            // of this class is involved.
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationContext_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public static QUALENIX.Step.DOMAINMODEL.Domainmodel_RepresentationContext createObject(QUALENIX.Sdai.sdai.OdDAI_Model model)
        {
            // Creates the object through the native factory for the given model. The parameterless
            // createObject at the end uses a different native overload. Here and in cast, the
            // second GetRXObject argument is true, while desc, isA and queryX pass false.
            QUALENIX.Step.DOMAINMODEL.Domainmodel_RepresentationContext ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Step.DOMAINMODEL.Domainmodel_RepresentationContext>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationContext_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static QUALENIX.Step.DOMAINMODEL.Domainmodel_RepresentationContext cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj)
        {
            // Native-side downcast of a generic object. What comes back for an object of another
            // type is decided by the native cast, and the result is wrapped as is.
            QUALENIX.Step.DOMAINMODEL.Domainmodel_RepresentationContext ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Step.DOMAINMODEL.Domainmodel_RepresentationContext>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationContext_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public Domainmodel_IdentifierSelect Id()
        {
            // The identifier select is wrapped with true as its second argument, the position that
            // is the ownership flag in this class's own constructor. The aggregate accessors below
            // pass false there instead.
            Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationContext_Id(swigCPtr), true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void getAccuracies(QUALENIX.Sdai.sdai.OdDAIObjectIds Accuracies)
        {
            // Hands native code the raw pointer of a container supplied by the caller. The caller
            // creates and keeps that container, and a null container becomes IntPtr.Zero.
            // getItems, getRepresentations and getUnits follow the same pattern for their
            // aggregates.
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationContext_getAccuracies(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(Accuracies).Handle);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId accuracies()
        {
            // Returns the aggregate as a set wrapper built with false as its second argument.
            // items, representations and units below are built the same way.
            QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationContext_accuracies(swigCPtr), false);
            return ret;
        }

        public void getItems(QUALENIX.Sdai.sdai.OdDAIObjectIds Items)
        {
            // Same container-passing pattern as getAccuracies, applied to the items aggregate.
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationContext_getItems(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(Items).Handle);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId items()
        {
            // Same wrapping as accuracies, for the items aggregate.
            QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationContext_items(swigCPtr), false);
            return ret;
        }

        public void getRepresentations(QUALENIX.Sdai.sdai.OdDAIObjectIds Representations)
        {
            // Same container-passing pattern, for the representations aggregate.
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationContext_getRepresentations(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(Representations).Handle);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId representations()
        {
            // Same wrapping as accuracies, for the representations aggregate.
            QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationContext_representations(swigCPtr), false);
            return ret;
        }

        public void getUnits(QUALENIX.Sdai.sdai.OdDAIObjectIds Units)
        {
            // Same container-passing pattern, for the units aggregate.
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationContext_getUnits(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(Units).Handle);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId units()
        {
            // Same wrapping as accuracies, for the units aggregate.
            QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationContext_units(swigCPtr), false);
            return ret;
        }

        /// <summary>
        /// Creates a fresh native object owned by this wrapper (true), then wires the director
        /// callbacks.
        /// </summary>
        public Domainmodel_RepresentationContext() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_RepresentationContext(), true)
        {
            // The pending-error check comes before SwigDirectorConnect, so a failed native
            // construction throws before any callbacks are registered on a bad pointer.
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            // Must follow this(...), which has already set swigCPtr, because the connect call
            // passes that pointer. The reflection inside uses the runtime type, so constructing a
            // subclass connects that subclass's overrides.
            SwigDirectorConnect();
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
            QUALENIX.Kernel.TD_RootIntegrated.MemoryManager dbMem = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
            QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction newTrans = dbMem.GetCurrentTransaction();
        }

        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName)
        {
            // Same override-aware dispatch as isA. The returned value is wrapped with false as the
            // OdRxValue constructor's second argument.
            QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationContext_getAttrSwigExplicitDomainmodel_RepresentationContext(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationContext_getAttr(swigCPtr, attrName)), false);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType()
        {
            // Same dispatch as isA. The entity definition comes back through GetRXObject with
            // false as the second argument, like desc.
            QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationContext_getInstanceTypeSwigExplicitDomainmodel_RepresentationContext(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationContext_getInstanceType(swigCPtr)), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val)
        {
            // Returns the native bool unchanged. The value is passed by pointer through
            // OdRxValue.getCPtr, so a null val becomes a zero pointer.
            bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationContext_putAttrSwigExplicitDomainmodel_RepresentationContext(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationContext_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public override void setInverseCounterParts()
        {
            // Void variant of the dispatch. When a subclass overrides this and calls
            // base.setInverseCounterParts(), control comes here, SwigDerivedClassHasMethod is
            // true, and the explicit native implementation runs instead of re-entering the
            // override.
            if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationContext_setInverseCounterPartsSwigExplicitDomainmodel_RepresentationContext(swigCPtr); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationContext_setInverseCounterParts(swigCPtr);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public override bool testAttr(string explicitAttrName)
        {
            // Same dispatch as getAttr, returning the native answer for the named attribute.
            bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationContext_testAttrSwigExplicitDomainmodel_RepresentationContext(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationContext_testAttr(swigCPtr, explicitAttrName));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public override void unsetAttr(string explicitAttrName)
        {
            // Same void dispatch as setInverseCounterParts, for clearing the named attribute.
            if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationContext_unsetAttrSwigExplicitDomainmodel_RepresentationContext(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationContext_unsetAttr(swigCPtr, explicitAttrName);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        protected static string getRealClassName(System.IntPtr ptr)
        {
            // Static and pointer-based, so it can name the native class of any raw pointer without
            // creating a wrapper for it first.
            string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationContext_getRealClassName(ptr);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static QUALENIX.Step.DOMAINMODEL.Domainmodel_RepresentationContext createObject()
        {
            // Factory overload without a model, using the second native createObject entry point.
            // The wrapping matches the model overload.
            QUALENIX.Step.DOMAINMODEL.Domainmodel_RepresentationContext ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Step.DOMAINMODEL.Domainmodel_RepresentationContext>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationContext_createObject__SWIG_1(), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Signatures of the native callback table. Delegate N pairs with swigMethodTypes N and
        /// with the SwigDirectorMethod that serves it. IntPtr parameters carry raw native object
        /// pointers, and the director bodies wrap those before calling the managed member.
        /// </summary>
        public delegate System.IntPtr SwigDelegateDomainmodel_RepresentationContext_0(System.IntPtr protocolClass);
        public delegate System.IntPtr SwigDelegateDomainmodel_RepresentationContext_1();
        public delegate void SwigDelegateDomainmodel_RepresentationContext_2(System.IntPtr pSource);
        public delegate int SwigDelegateDomainmodel_RepresentationContext_3();
        public delegate bool SwigDelegateDomainmodel_RepresentationContext_4();
        public delegate System.IntPtr SwigDelegateDomainmodel_RepresentationContext_5();
        public delegate void SwigDelegateDomainmodel_RepresentationContext_6(System.IntPtr pGsNode);
        public delegate System.IntPtr SwigDelegateDomainmodel_RepresentationContext_7();
        public delegate void SwigDelegateDomainmodel_RepresentationContext_8(System.IntPtr arg0);
        public delegate uint SwigDelegateDomainmodel_RepresentationContext_9(System.IntPtr vd);
        public delegate uint SwigDelegateDomainmodel_RepresentationContext_10();
        public delegate System.IntPtr SwigDelegateDomainmodel_RepresentationContext_11();
        public delegate bool SwigDelegateDomainmodel_RepresentationContext_12(string entityName);
        public delegate bool SwigDelegateDomainmodel_RepresentationContext_13(System.IntPtr entityDef);
        public delegate bool SwigDelegateDomainmodel_RepresentationContext_14(string entityName);
        public delegate bool SwigDelegateDomainmodel_RepresentationContext_15(System.IntPtr entityDef);
        public delegate System.IntPtr SwigDelegateDomainmodel_RepresentationContext_16();
        public delegate System.IntPtr SwigDelegateDomainmodel_RepresentationContext_17(string attrName);
        public delegate bool SwigDelegateDomainmodel_RepresentationContext_18(string explicitAttrName);
        public delegate bool SwigDelegateDomainmodel_RepresentationContext_19(System.IntPtr attribute);
        public delegate void SwigDelegateDomainmodel_RepresentationContext_20();
        public delegate void SwigDelegateDomainmodel_RepresentationContext_21();
        public delegate bool SwigDelegateDomainmodel_RepresentationContext_22(string explicitAttrName, System.IntPtr val);
        public delegate bool SwigDelegateDomainmodel_RepresentationContext_23(System.IntPtr explicitAttr, System.IntPtr val);
        public delegate void SwigDelegateDomainmodel_RepresentationContext_24(string explicitAttrName);
        public delegate int SwigDelegateDomainmodel_RepresentationContext_25(System.IntPtr otherInstance);
        public delegate void SwigDelegateDomainmodel_RepresentationContext_26(System.IntPtr otherInstance);
        public delegate bool SwigDelegateDomainmodel_RepresentationContext_27(System.IntPtr otherInstance);
        public delegate System.IntPtr SwigDelegateDomainmodel_RepresentationContext_28();
        /// <summary>
        /// Stored in fields because native code keeps function pointers to these delegates. A
        /// delegate held only by a local could be garbage-collected while native code still calls
        /// it. A field stays null when its member is not overridden.
        /// </summary>
        SwigDelegateDomainmodel_RepresentationContext_0 swigDelegate0;
        SwigDelegateDomainmodel_RepresentationContext_1 swigDelegate1;
        SwigDelegateDomainmodel_RepresentationContext_2 swigDelegate2;
        SwigDelegateDomainmodel_RepresentationContext_3 swigDelegate3;
        SwigDelegateDomainmodel_RepresentationContext_4 swigDelegate4;
        SwigDelegateDomainmodel_RepresentationContext_5 swigDelegate5;
        SwigDelegateDomainmodel_RepresentationContext_6 swigDelegate6;
        SwigDelegateDomainmodel_RepresentationContext_7 swigDelegate7;
        SwigDelegateDomainmodel_RepresentationContext_8 swigDelegate8;
        SwigDelegateDomainmodel_RepresentationContext_9 swigDelegate9;
        SwigDelegateDomainmodel_RepresentationContext_10 swigDelegate10;
        SwigDelegateDomainmodel_RepresentationContext_11 swigDelegate11;
        SwigDelegateDomainmodel_RepresentationContext_12 swigDelegate12;
        SwigDelegateDomainmodel_RepresentationContext_13 swigDelegate13;
        SwigDelegateDomainmodel_RepresentationContext_14 swigDelegate14;
        SwigDelegateDomainmodel_RepresentationContext_15 swigDelegate15;
        SwigDelegateDomainmodel_RepresentationContext_16 swigDelegate16;
        SwigDelegateDomainmodel_RepresentationContext_17 swigDelegate17;
        SwigDelegateDomainmodel_RepresentationContext_18 swigDelegate18;
        SwigDelegateDomainmodel_RepresentationContext_19 swigDelegate19;
        SwigDelegateDomainmodel_RepresentationContext_20 swigDelegate20;
        SwigDelegateDomainmodel_RepresentationContext_21 swigDelegate21;
        SwigDelegateDomainmodel_RepresentationContext_22 swigDelegate22;
        SwigDelegateDomainmodel_RepresentationContext_23 swigDelegate23;
        SwigDelegateDomainmodel_RepresentationContext_24 swigDelegate24;
        SwigDelegateDomainmodel_RepresentationContext_25 swigDelegate25;
        SwigDelegateDomainmodel_RepresentationContext_26 swigDelegate26;
        SwigDelegateDomainmodel_RepresentationContext_27 swigDelegate27;
        SwigDelegateDomainmodel_RepresentationContext_28 swigDelegate28;

        /// <summary>
        /// Builds the callback table. A slot gets a delegate only when the runtime type overrides
        /// the matching member, and all 29 slots go to the native connect call, null for the rest.
        /// Example: a subclass that overrides only testAttr(string) sets swigDelegate18 and leaves
        /// slots 0 to 17 and 19 to 28 null.
        /// </summary>
        private void SwigDirectorConnect()
        {
            if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
                swigDelegate0 = new SwigDelegateDomainmodel_RepresentationContext_0(SwigDirectorMethodqueryX);
            if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
                swigDelegate1 = new SwigDelegateDomainmodel_RepresentationContext_1(SwigDirectorMethodisA);
            if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
                swigDelegate2 = new SwigDelegateDomainmodel_RepresentationContext_2(SwigDirectorMethodcopyFrom);
            if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
                swigDelegate3 = new SwigDelegateDomainmodel_RepresentationContext_3(SwigDirectorMethoddrawableType);
            if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
                swigDelegate4 = new SwigDelegateDomainmodel_RepresentationContext_4(SwigDirectorMethodisPersistent);
            if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
                swigDelegate5 = new SwigDelegateDomainmodel_RepresentationContext_5(SwigDirectorMethodid);
            if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
                swigDelegate6 = new SwigDelegateDomainmodel_RepresentationContext_6(SwigDirectorMethodsetGsNode);
            if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
                swigDelegate7 = new SwigDelegateDomainmodel_RepresentationContext_7(SwigDirectorMethodgsNode);
            if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
                swigDelegate8 = new SwigDelegateDomainmodel_RepresentationContext_8(SwigDirectorMethodsubViewportDraw);
            if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
                swigDelegate9 = new SwigDelegateDomainmodel_RepresentationContext_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
            if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
                swigDelegate10 = new SwigDelegateDomainmodel_RepresentationContext_10(SwigDirectorMethodsubRegenSupportFlags);
            if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
                swigDelegate11 = new SwigDelegateDomainmodel_RepresentationContext_11(SwigDirectorMethodowningModel);
            // isInstanceOf, isKindOf, testAttr and putAttr each have two overloads. Separate
            // parameter-type arrays keep them apart, so overriding one overload connects only its
            // own slot.
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
                swigDelegate12 = new SwigDelegateDomainmodel_RepresentationContext_12(SwigDirectorMethodisInstanceOf__SWIG_0);
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
                swigDelegate13 = new SwigDelegateDomainmodel_RepresentationContext_13(SwigDirectorMethodisInstanceOf__SWIG_1);
            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
                swigDelegate14 = new SwigDelegateDomainmodel_RepresentationContext_14(SwigDirectorMethodisKindOf__SWIG_0);
            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
                swigDelegate15 = new SwigDelegateDomainmodel_RepresentationContext_15(SwigDirectorMethodisKindOf__SWIG_1);
            if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
                swigDelegate16 = new SwigDelegateDomainmodel_RepresentationContext_16(SwigDirectorMethodgetInstanceType);
            if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
                swigDelegate17 = new SwigDelegateDomainmodel_RepresentationContext_17(SwigDirectorMethodgetAttr);
            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
                swigDelegate18 = new SwigDelegateDomainmodel_RepresentationContext_18(SwigDirectorMethodtestAttr);
            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
                swigDelegate19 = new SwigDelegateDomainmodel_RepresentationContext_19(SwigDirectorMethodtestAttr__SWIG_1);
            if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
                swigDelegate20 = new SwigDelegateDomainmodel_RepresentationContext_20(SwigDirectorMethodsetInverseCounterParts);
            if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
                swigDelegate21 = new SwigDelegateDomainmodel_RepresentationContext_21(SwigDirectorMethodresetInverseCounterParts);
            if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
                swigDelegate22 = new SwigDelegateDomainmodel_RepresentationContext_22(SwigDirectorMethodputAttr);
            if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
                swigDelegate23 = new SwigDelegateDomainmodel_RepresentationContext_23(SwigDirectorMethodputAttr__SWIG_1);
            if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
                swigDelegate24 = new SwigDelegateDomainmodel_RepresentationContext_24(SwigDirectorMethodunsetAttr);
            if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
                swigDelegate25 = new SwigDelegateDomainmodel_RepresentationContext_25(SwigDirectorMethodcomparedToLateImpl);
            if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
                swigDelegate26 = new SwigDelegateDomainmodel_RepresentationContext_26(SwigDirectorMethodcopyFromLateImpl);
            if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
                swigDelegate27 = new SwigDelegateDomainmodel_RepresentationContext_27(SwigDirectorMethodcopyFromEarlyImpl);
            if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
                swigDelegate28 = new SwigDelegateDomainmodel_RepresentationContext_28(SwigDirectorMethodgetDynamicAttributesKeyData);
            // Argument order must match the delegate numbering. Moving one argument shifts every
            // later callback into the wrong native slot.
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationContext_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
        }

        /// <summary>
        /// Looks up the instance method with this name and these exact parameter types on the
        /// runtime type, public or not. It reports whether the method's declaring type derives from
        /// this class. IsSubclassOf is false for a type compared with itself, so a plain
        /// Domainmodel_RepresentationContext gets false for every member and never redirects native
        /// calls. For a subclass Sub overriding getAttr(string), GetMethod returns Sub's override,
        /// whose DeclaringType Sub is a subclass, so the result is true.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes)
        {
            System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
            return (methodInfo.DeclaringType.IsSubclassOf(typeof(QUALENIX.Step.DOMAINMODEL.Domainmodel_RepresentationContext)));
        }

        private System.IntPtr SwigDirectorMethodqueryX(System.IntPtr protocolClass)
        {
            // Callback entered from native code. It wraps the incoming class pointer, calls the
            // virtual queryX so the subclass override runs, and hands back the raw handle of the
            // result. A null result yields IntPtr.Zero.
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
        }

        private System.IntPtr SwigDirectorMethodisA()
        {
            // Returns the raw handle of whatever class descriptor the managed isA override
            // reports.
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
        }

        /// <summary>
        /// Void callbacks catch every exception and pass it to DOMAINMODEL_Globals, so no managed
        /// exception unwinds into the native caller. The specific clauses must stay ahead of the
        /// broader ones, because C# rejects a catch clause that follows one for its base type.
        /// </summary>
        private void SwigDirectorMethodcopyFrom(System.IntPtr pSource)
        {
            try
            {
                copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
            {
                // OdError-family exceptions are forwarded as objects. Anything else reaches native
                // code only as its ToString() text.
                DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
            {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
            {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch (System.Exception e)
            {
                DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            }
        }

        private int SwigDirectorMethoddrawableType()
        {
            // The enum result is converted to int to match the native int return of delegate 3.
            return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
        }

        private bool SwigDirectorMethodisPersistent()
        {
            // Forwards the managed persistence answer unchanged as the native bool.
            return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
        }

        private System.IntPtr SwigDirectorMethodid()
        {
            // A value-returning callback cannot simply swallow an exception. Each handler forwards
            // the exception to native code and then rethrows. The throw; also gives every path of
            // the lambda an exit, which a Func<IntPtr> body needs to compile.
            return (System.IntPtr)((System.Func<System.IntPtr>)(() =>
            {
                try
                {
                    // A null id() result gives a HandleRef with IntPtr.Zero, so native code
                    // receives a null stub pointer.
                    System.Runtime.InteropServices.HandleRef tmpId = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
                    return tmpId.Handle;
                }
                catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
                {
                    DOMAINMODEL_Globals.throw_native_OdError(e);
                    throw;
                }
                catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
                {
                    DOMAINMODEL_Globals.throw_native_OdError(e);
                    throw;
                }
                catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
                {
                    DOMAINMODEL_Globals.throw_native_OdError(e);
                    throw;
                }
                catch (System.Exception e)
                {
                    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
                    throw;
                }
            }))();
        }

        /// <summary>
        /// The GsNode pointer is wrapped before calling the managed setter. Errors are forwarded
        /// with the same catch chain as copyFrom.
        /// </summary>
        private void SwigDirectorMethodsetGsNode(System.IntPtr pGsNode)
        {
            try
            {
                ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
            {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
            {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
            {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch (System.Exception e)
            {
                DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            }
        }

        private System.IntPtr SwigDirectorMethodgsNode()
        {
            // Returns the raw handle of the managed gsNode result, or zero when it is null.
            return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
        }

        private void SwigDirectorMethodsubViewportDraw(System.IntPtr arg0)
        {
            try
            {
                // Wraps the viewport-draw pointer and calls the subclass's subViewportDraw, with
                // the same exception forwarding as other void callbacks.
                this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
            {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
            {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
            {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch (System.Exception e)
            {
                DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            }
        }

        private uint SwigDirectorMethodsubViewportDrawLogicalFlags(System.IntPtr vd)
        {
            // The viewport-draw pointer is wrapped the same way as in subViewportDraw, and the
            // uint flags go back unchanged.
            return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
        }

        private uint SwigDirectorMethodsubRegenSupportFlags()
        {
            // Returns the managed regen-support flags as the native uint.
            return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
        }

        private System.IntPtr SwigDirectorMethodowningModel()
        {
            // Hands back the raw pointer of the owning model, or zero when the managed call
            // returns null.
            return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
        }

        private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName)
        {
            // Name-based overload, slot 12. The entity-definition overload below is slot 13.
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
        }

        private bool SwigDirectorMethodisInstanceOf__SWIG_1(System.IntPtr entityDef)
        {
            // Wraps the entity-definition pointer before asking the managed isInstanceOf overload
            // that takes an OdDAI_Entity.
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
        }

        private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName)
        {
            // Name-based isKindOf, slot 14. The entity-definition overload below is slot 15.
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
        }

        private bool SwigDirectorMethodisKindOf__SWIG_1(System.IntPtr entityDef)
        {
            // Same wrapping as the isInstanceOf entity overload, for isKindOf.
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
        }

        private System.IntPtr SwigDirectorMethodgetInstanceType()
        {
            // Returns the raw pointer of the entity definition reported by the managed
            // getInstanceType.
            return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
        }

        private System.IntPtr SwigDirectorMethodgetAttr(string attrName)
        {
            // Same forward-then-rethrow shape as the id callback, because a value must be returned
            // to native code.
            return (System.IntPtr)((System.Func<System.IntPtr>)(() =>
            {
                try
                {
                    // Only the raw handle of the returned value crosses back; a null result gives
                    // IntPtr.Zero.
                    System.Runtime.InteropServices.HandleRef tmpC__swig_disp_ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
                    return tmpC__swig_disp_ret.Handle;
                }
                catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
                {
                    DOMAINMODEL_Globals.throw_native_OdError(e);
                    throw;
                }
                catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
                {
                    DOMAINMODEL_Globals.throw_native_OdError(e);
                    throw;
                }
                catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
                {
                    DOMAINMODEL_Globals.throw_native_OdError(e);
                    throw;
                }
                catch (System.Exception e)
                {
                    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
                    throw;
                }
            }))();
        }

        private bool SwigDirectorMethodtestAttr(string explicitAttrName)
        {
            // Name-based testAttr, slot 18.
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
        }

        private bool SwigDirectorMethodtestAttr__SWIG_1(System.IntPtr attribute)
        {
            // The attribute pointer is wrapped with true as the second GetRXObject argument,
            // unlike most conversions in these callbacks, which pass false.
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
        }

        private void SwigDirectorMethodsetInverseCounterParts()
        {
            try
            {
                // Runs the subclass override. If that override calls
                // base.setInverseCounterParts(), the explicit native implementation is chosen, so
                // control does not come back here.
                setInverseCounterParts();
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
            {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
            {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
            {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch (System.Exception e)
            {
                DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            }
        }

        private void SwigDirectorMethodresetInverseCounterParts()
        {
            try
            {
                // Same forwarding as setInverseCounterParts, for the reset step.
                resetInverseCounterParts();
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
            {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
            {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
            {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch (System.Exception e)
            {
                DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            }
        }

        private bool SwigDirectorMethodputAttr(string explicitAttrName, System.IntPtr val)
        {
            // The incoming value pointer is wrapped with false as the OdRxValue second argument,
            // the position that means non-owning in this class's own constructor.
            return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
        }

        private bool SwigDirectorMethodputAttr__SWIG_1(System.IntPtr explicitAttr, System.IntPtr val)
        {
            // Explicit-attribute overload, slot 23. It wraps the attribute with true as the second
            // GetRXObject argument, as testAttr's attribute overload does.
            return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
        }

        private void SwigDirectorMethodunsetAttr(string explicitAttrName)
        {
            try
            {
                // Calls the virtual unsetAttr, which runs the subclass override. A base call from
                // that override takes the explicit native path.
                unsetAttr(explicitAttrName);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
            {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
            {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
            {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch (System.Exception e)
            {
                DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            }
        }

        private int SwigDirectorMethodcomparedToLateImpl(System.IntPtr otherInstance)
        {
            // Converts the comparison enum to int, matching delegate 25's int return.
            return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        }

        private void SwigDirectorMethodcopyFromLateImpl(System.IntPtr otherInstance)
        {
            try
            {
                // Wraps the other instance pointer and copies through the managed override, with
                // the usual exception forwarding.
                copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
            {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
            {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
            {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch (System.Exception e)
            {
                DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            }
        }

        private bool SwigDirectorMethodcopyFromEarlyImpl(System.IntPtr otherInstance)
        {
            // Returns the managed override's bool for the early copy step unchanged.
            return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        }

        private System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData()
        {
            // Same forward-then-rethrow shape as the id callback. A null key collection gives
            // IntPtr.Zero.
            return (System.IntPtr)((System.Func<System.IntPtr>)(() =>
            {
                try
                {
                    System.Runtime.InteropServices.HandleRef tmpC__swig_disp_ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
                    return tmpC__swig_disp_ret.Handle;
                }
                catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
                {
                    DOMAINMODEL_Globals.throw_native_OdError(e);
                    throw;
                }
                catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
                {
                    DOMAINMODEL_Globals.throw_native_OdError(e);
                    throw;
                }
                catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
                {
                    DOMAINMODEL_Globals.throw_native_OdError(e);
                    throw;
                }
                catch (System.Exception e)
                {
                    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
                    throw;
                }
            }))();
        }

        /// <summary>
        /// Parameter-type lists for the reflection lookups, shared by all instances. Entry N
        /// belongs to delegate N. An empty array matches only the parameterless overload, for
        /// example swigMethodTypes1 finds isA().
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
        /// Entries 12 and 14 (string) and entries 13 and 15 (OdDAI_Entity) are what separate the
        /// two isInstanceOf and isKindOf overloads in SwigDerivedClassHasMethod.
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
        /// Entries 22 and 23 differ only in the first parameter type, string versus
        /// OdDAI_ExplicitAttribute, which keeps the two putAttr overloads apart.
        /// </summary>
        private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
        private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
        private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
        private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
        private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
        private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
        private static System.Type[] swigMethodTypes28 = new System.Type[] {  };
    }
}
