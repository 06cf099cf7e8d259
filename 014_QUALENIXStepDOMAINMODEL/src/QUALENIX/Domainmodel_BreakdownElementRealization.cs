/*
 * Wraps a native breakdown-element-realization instance for managed code and lets managed
 * subclasses override its virtual members. Outgoing calls go through DOMAINMODEL_GlobalsPINVOKE
 * entry points using the pointer in swigCPtr, and each one checks for an error the native side
 * left pending and rethrows it in managed code. Incoming calls arrive when native code invokes a
 * delegate that SwigDirectorConnect registered. The matching SwigDirectorMethod handler turns raw
 * pointers into wrappers, runs the managed member, and returns a pointer or reports an error back.
 * The public constructor creates the native object before it connects the delegates, and Dispose
 * deletes that object only when this wrapper owns it.
 */
namespace QUALENIX
{
    namespace Step
    {
        namespace DOMAINMODEL
        {
            using System;
            using System.Runtime.InteropServices;

            /// <summary>
            /// Managed code may derive from this class and override its virtual members. Those
            /// overrides then run both for managed callers and for native code, which reaches them
            /// through the delegates connected in the parameterless constructor.
            /// </summary>
            public class Domainmodel_BreakdownElementRealization : Domainmodel_OdDOMAINMODELInstance
            {
                /// <summary>
                /// Pointer to the native object as this class's own type. It is kept separate from
                /// the upcast pointer given to the base constructor, and Dispose resets it to
                /// IntPtr.Zero.
                /// </summary>
                private HandleRef swigCPtr;
                /// <summary>
                /// Delegate slots 0 to 28 pair by index with swigMethodTypes0 to swigMethodTypes28.
                /// A slot is filled only when a derived class declares the matching member;
                /// otherwise it stays null. Keeping the delegates in fields keeps them reachable
                /// from managed code, because the garbage collector may collect a delegate that
                /// only native code still points to.
                /// </summary>
                private Domainmodel_BreakdownElementRealization.SwigDelegateDomainmodel_BreakdownElementRealization_0 swigDelegate0;
                private Domainmodel_BreakdownElementRealization.SwigDelegateDomainmodel_BreakdownElementRealization_1 swigDelegate1;
                private Domainmodel_BreakdownElementRealization.SwigDelegateDomainmodel_BreakdownElementRealization_2 swigDelegate2;
                private Domainmodel_BreakdownElementRealization.SwigDelegateDomainmodel_BreakdownElementRealization_3 swigDelegate3;
                private Domainmodel_BreakdownElementRealization.SwigDelegateDomainmodel_BreakdownElementRealization_4 swigDelegate4;
                private Domainmodel_BreakdownElementRealization.SwigDelegateDomainmodel_BreakdownElementRealization_5 swigDelegate5;
                private Domainmodel_BreakdownElementRealization.SwigDelegateDomainmodel_BreakdownElementRealization_6 swigDelegate6;
                private Domainmodel_BreakdownElementRealization.SwigDelegateDomainmodel_BreakdownElementRealization_7 swigDelegate7;
                private Domainmodel_BreakdownElementRealization.SwigDelegateDomainmodel_BreakdownElementRealization_8 swigDelegate8;
                private Domainmodel_BreakdownElementRealization.SwigDelegateDomainmodel_BreakdownElementRealization_9 swigDelegate9;
                private Domainmodel_BreakdownElementRealization.SwigDelegateDomainmodel_BreakdownElementRealization_10 swigDelegate10;
                private Domainmodel_BreakdownElementRealization.SwigDelegateDomainmodel_BreakdownElementRealization_11 swigDelegate11;
                private Domainmodel_BreakdownElementRealization.SwigDelegateDomainmodel_BreakdownElementRealization_12 swigDelegate12;
                private Domainmodel_BreakdownElementRealization.SwigDelegateDomainmodel_BreakdownElementRealization_13 swigDelegate13;
                private Domainmodel_BreakdownElementRealization.SwigDelegateDomainmodel_BreakdownElementRealization_14 swigDelegate14;
                private Domainmodel_BreakdownElementRealization.SwigDelegateDomainmodel_BreakdownElementRealization_15 swigDelegate15;
                private Domainmodel_BreakdownElementRealization.SwigDelegateDomainmodel_BreakdownElementRealization_16 swigDelegate16;
                private Domainmodel_BreakdownElementRealization.SwigDelegateDomainmodel_BreakdownElementRealization_17 swigDelegate17;
                private Domainmodel_BreakdownElementRealization.SwigDelegateDomainmodel_BreakdownElementRealization_18 swigDelegate18;
                private Domainmodel_BreakdownElementRealization.SwigDelegateDomainmodel_BreakdownElementRealization_19 swigDelegate19;
                private Domainmodel_BreakdownElementRealization.SwigDelegateDomainmodel_BreakdownElementRealization_20 swigDelegate20;
                private Domainmodel_BreakdownElementRealization.SwigDelegateDomainmodel_BreakdownElementRealization_21 swigDelegate21;
                private Domainmodel_BreakdownElementRealization.SwigDelegateDomainmodel_BreakdownElementRealization_22 swigDelegate22;
                private Domainmodel_BreakdownElementRealization.SwigDelegateDomainmodel_BreakdownElementRealization_23 swigDelegate23;
                private Domainmodel_BreakdownElementRealization.SwigDelegateDomainmodel_BreakdownElementRealization_24 swigDelegate24;
                private Domainmodel_BreakdownElementRealization.SwigDelegateDomainmodel_BreakdownElementRealization_25 swigDelegate25;
                private Domainmodel_BreakdownElementRealization.SwigDelegateDomainmodel_BreakdownElementRealization_26 swigDelegate26;
                private Domainmodel_BreakdownElementRealization.SwigDelegateDomainmodel_BreakdownElementRealization_27 swigDelegate27;
                private Domainmodel_BreakdownElementRealization.SwigDelegateDomainmodel_BreakdownElementRealization_28 swigDelegate28;
                private object locker = new object();

                /// <summary>
                /// The base receives the pointer converted by the Upcast entry point, while
                /// swigCPtr keeps cPtr unchanged for this class's own entry points. cMemoryOwn is
                /// passed on to the base; Dispose below deletes the native object only when
                /// swigCMemOwn is set. This constructor only wraps an existing pointer and connects
                /// no delegates.
                /// </summary>
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                public Domainmodel_BreakdownElementRealization(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRealization_SWIGUpcast(cPtr), cMemoryOwn) { this.swigCPtr = new HandleRef(this, cPtr); }

                /// <summary>
                /// A null argument yields a zero handle, so null reaches native code as a null
                /// pointer instead of causing an exception here. Because HandleRef refers to the
                /// wrapper, it also keeps the wrapper reachable while a native call that receives
                /// it is running.
                /// </summary>
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                public static HandleRef getCPtr(Domainmodel_BreakdownElementRealization obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }

                /// <summary>
                /// Releases the native side at most once and then always runs the base cleanup.
                /// With ownership, the first call deletes the native object and zeroes the handle.
                /// A second call finds IntPtr.Zero and goes straight to base.Dispose. Without
                /// ownership, only the handle is dropped and the native object is left alone.
                /// </summary>
                protected override void Dispose(bool disposing)
                {
                    // Serializes concurrent Dispose calls on the same wrapper, so only one of them
                    // can see a nonzero handle with ownership still set.
                    lock (this)
                    {
                        if (this.swigCPtr.Handle != IntPtr.Zero)
                        {
                            if (this.swigCMemOwn)
                            {
                                // The flag is cleared before the delete, so a later Dispose cannot
                                // delete the same native object again even if the handle were
                                // still set.
                                this.swigCMemOwn = false;
                                DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_BreakdownElementRealization(this.swigCPtr);
                            }
                            // Zeroing the handle makes any later Dispose skip the delete branch.
                            // Later calls on this wrapper then pass a null pointer to native code.
                            this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                        }
                        // Runs whether or not a native object was present, so the base releases
                        // its own state on every Dispose.
                        base.Dispose(disposing);
                    }
                }

                /// <summary>
                /// Static class descriptor fetched from native code without any instance. isA, by
                /// contrast, reports the class of a particular object, which a managed override can
                /// change.
                /// </summary>
                public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc()
                {
                    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRealization_desc(), false, true);
                    // Native entry points do not throw across the call boundary; they record an
                    // error, and this check raises it as a managed exception before ret is
                    // returned. Every native call in this class is followed by the same check.
                    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                /// <summary>
                /// When a managed subclass declares isA, this base version calls the explicit
                /// native entry, which runs only the native implementation. The virtual entry would
                /// dispatch through swigDelegate1 and SwigDirectorMethodisA back into the override,
                /// so an override calling base.isA() would recurse without end. With no override,
                /// the ordinary virtual entry is used. The reflection check runs on every call.
                /// </summary>
                public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA()
                {
                    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(
                SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRealization_isASwigExplicitDomainmodel_BreakdownElementRealization(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRealization_isA(swigCPtr), false, true);
                    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                /// <summary>
                /// Uses the same override-aware choice as isA, looked up with the single OdRxClass
                /// parameter in swigMethodTypes0, so that an override can call base.queryX without
                /// looping back into itself.
                /// </summary>
                public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass)
                {
                    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(
                SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRealization_queryXSwigExplicitDomainmodel_BreakdownElementRealization(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRealization_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
                    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                /// <summary>
                /// Static and instance-free: it passes the entity definition to native code and
                /// returns nothing, only possibly throwing the pending native error.
                /// </summary>
                public static void initEntity(Sdai.sdai.OdDAI_Entity entity)
                {
                    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRealization_initEntity(Sdai.sdai.OdDAI_Entity.getCPtr(entity));
                    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                }

                /// <summary>
                /// Creates the native instance through the model-taking entry point and wraps it
                /// with true, true, the same flags cast uses. desc and isA pass false as the first
                /// flag instead.
                /// </summary>
                public static Domainmodel_BreakdownElementRealization createObject(Sdai.sdai.OdDAI_Model model)
                {
                    Domainmodel_BreakdownElementRealization ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_BreakdownElementRealization>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRealization_createObject__SWIG_0(Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
                    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                /// <summary>
                /// Native code decides whether pObj can be viewed as this type, and the pointer it
                /// returns is wrapped as is. What comes back for an object of another type is up to
                /// the native cast.
                /// </summary>
                public static Domainmodel_BreakdownElementRealization cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj)
                {
                    Domainmodel_BreakdownElementRealization ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_BreakdownElementRealization>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRealization_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
                    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                /// <summary>
                /// Each call builds a new select wrapper around the value native code returns,
                /// constructed with true as its second argument. classifiedAs passes false for that
                /// argument.
                /// </summary>
                public QUALENIX.Step.DOMAINMODEL.Domainmodel_IdentifierSelect Id()
                {
                    QUALENIX.Step.DOMAINMODEL.Domainmodel_IdentifierSelect ret = new QUALENIX.Step.DOMAINMODEL.Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRealization_Id(swigCPtr), true);
                    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                /// <summary>
                /// Same pattern as Id: a new Domainmodel_DescriptorSelect is built from the native
                /// result on every call.
                /// </summary>
                public QUALENIX.Step.DOMAINMODEL.Domainmodel_DescriptorSelect Description()
                {
                    QUALENIX.Step.DOMAINMODEL.Domainmodel_DescriptorSelect ret = new QUALENIX.Step.DOMAINMODEL.Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRealization_Description(swigCPtr), true);
                    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                /// <summary>
                /// Fills a collection the caller supplies instead of returning one. The caller must
                /// create ClassifiedAs before the call and read the ids from it afterward. Only the
                /// raw Handle of its pointer is passed, not the HandleRef.
                /// </summary>
                public void getClassifiedAs(Sdai.sdai.OdDAIObjectIds ClassifiedAs)
                {
                    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRealization_getClassifiedAs(swigCPtr, Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
                    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                }

                /// <summary>
                /// Returns the set itself, as opposed to getClassifiedAs, which copies the ids into
                /// a caller-supplied collection.
                /// </summary>
                public Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs()
                {
                    // The set is wrapped without ownership, so it stays valid only as long as the
                    // native instance that owns it.
                    Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRealization_classifiedAs(swigCPtr), false);
                    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                /// <summary>
                /// Returns a new Domainmodel_ClassSelect built around the native value, with the
                /// same construction flag as Id.
                /// </summary>
                public QUALENIX.Step.DOMAINMODEL.Domainmodel_ClassSelect RelationType()
                {
                    QUALENIX.Step.DOMAINMODEL.Domainmodel_ClassSelect ret = new QUALENIX.Step.DOMAINMODEL.Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRealization_RelationType(swigCPtr), true);
                    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                /// <summary>
                /// Returns the relating side as a select wrapper; the select type admits either a
                /// breakdown element or an alternative solution.
                /// </summary>
                public QUALENIX.Step.DOMAINMODEL.Domainmodel_BreakdownElementOrAlternativeSolutionSelect Relating()
                {
                    QUALENIX.Step.DOMAINMODEL.Domainmodel_BreakdownElementOrAlternativeSolutionSelect ret = new QUALENIX.Step.DOMAINMODEL.Domainmodel_BreakdownElementOrAlternativeSolutionSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRealization_Relating(swigCPtr), true);
                    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                /// <summary>
                /// Returns the related side as a select wrapper; the select type admits either a
                /// breakdown element or an occurrence.
                /// </summary>
                public QUALENIX.Step.DOMAINMODEL.Domainmodel_BreakdownElementOrOccurrenceSelect Related()
                {
                    QUALENIX.Step.DOMAINMODEL.Domainmodel_BreakdownElementOrOccurrenceSelect ret = new QUALENIX.Step.DOMAINMODEL.Domainmodel_BreakdownElementOrOccurrenceSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRealization_Related(swigCPtr), true);
                    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                /// <summary>
                /// Creates and owns a new native instance, then makes it call back into managed
                /// code. The order matters: the pending-error check must pass before anything else
                /// runs, and SwigDirectorConnect needs swigCPtr, which the chained constructor has
                /// just set.
                /// </summary>
                public Domainmodel_BreakdownElementRealization() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_BreakdownElementRealization(), true)
                {
                    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    // Registers delegates only for members the runtime type overrides. For an
                    // instance of this exact class, every slot stays null.
                    SwigDirectorConnect();
                    // Hands this object to DelegateHolder right after its delegate fields have
                    // been filled.
                    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
                    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
                }

                /// <summary>
                /// Reads an attribute by name with the same override-aware dispatch as isA, using
                /// swigMethodTypes17 for the lookup.
                /// </summary>
                public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName)
                {
                    // The result is wrapped without taking ownership.
                    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRealization_getAttrSwigExplicitDomainmodel_BreakdownElementRealization(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRealization_getAttr(swigCPtr, attrName), false);
                    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                /// <summary>
                /// Returns the entity definition describing this instance's type, using the
                /// override-aware dispatch keyed on the empty parameter list in swigMethodTypes16.
                /// </summary>
                public override Sdai.sdai.OdDAI_Entity getInstanceType()
                {
                    Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRealization_getInstanceTypeSwigExplicitDomainmodel_BreakdownElementRealization(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRealization_getInstanceType(swigCPtr), false, true);
                    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                /// <summary>
                /// This class declares only the string-keyed form of putAttr.
                /// SwigDirectorMethodputAttr__SWIG_1 calls the form taking an
                /// OdDAI_ExplicitAttribute, which is declared elsewhere. The native result is
                /// returned unchanged as the success flag.
                /// </summary>
                public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val)
                {
                    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRealization_putAttrSwigExplicitDomainmodel_BreakdownElementRealization(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRealization_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
                    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                /// <summary>
                /// Asks native code whether the named attribute is set, with the override check
                /// matching the string-only overload in swigMethodTypes18.
                /// </summary>
                public override bool testAttr(string explicitAttrName)
                {
                    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRealization_testAttrSwigExplicitDomainmodel_BreakdownElementRealization(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRealization_testAttr(swigCPtr, explicitAttrName);
                    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                /// <summary>
                /// Has no return value, so the two dispatch branches are written as an if/else
                /// statement instead of a conditional expression.
                /// </summary>
                public override void unsetAttr(string explicitAttrName)
                {
                    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRealization_unsetAttrSwigExplicitDomainmodel_BreakdownElementRealization(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRealization_unsetAttr(swigCPtr, explicitAttrName);
                    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                }

                /// <summary>
                /// Takes a raw pointer instead of a wrapper, so it can be asked about a native
                /// object for which no managed wrapper has been built.
                /// </summary>
                protected static string getRealClassName(IntPtr ptr)
                {
                    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRealization_getRealClassName(ptr);
                    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                /// <summary>
                /// Same as createObject(model) but uses the entry point that takes no model.
                /// </summary>
                public static Domainmodel_BreakdownElementRealization createObject()
                {
                    Domainmodel_BreakdownElementRealization ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_BreakdownElementRealization>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRealization_createObject__SWIG_1(), true, true);
                    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                /// <summary>
                /// Decides which members native code should call back into managed code for. It
                /// checks each overridable member against the runtime type, creates a delegate only
                /// for those the subclass declares, then passes all 29 slots to native code in one
                /// call.
                /// </summary>
                private void SwigDirectorConnect()
                {
                    // Index n always uses swigMethodTypesn for the check and swigDelegaten for the
                    // slot. A new member must get the same index in the field list, the type
                    // array, the delegate type and the director_connect argument list.
                    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
                        swigDelegate0 = new SwigDelegateDomainmodel_BreakdownElementRealization_0(SwigDirectorMethodqueryX);
                    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
                        swigDelegate1 = new SwigDelegateDomainmodel_BreakdownElementRealization_1(SwigDirectorMethodisA);
                    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
                        swigDelegate2 = new SwigDelegateDomainmodel_BreakdownElementRealization_2(SwigDirectorMethodcopyFrom);
                    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
                        swigDelegate3 = new SwigDelegateDomainmodel_BreakdownElementRealization_3(SwigDirectorMethoddrawableType);
                    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
                        swigDelegate4 = new SwigDelegateDomainmodel_BreakdownElementRealization_4(SwigDirectorMethodisPersistent);
                    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
                        swigDelegate5 = new SwigDelegateDomainmodel_BreakdownElementRealization_5(SwigDirectorMethodid);
                    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
                        swigDelegate6 = new SwigDelegateDomainmodel_BreakdownElementRealization_6(SwigDirectorMethodsetGsNode);
                    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
                        swigDelegate7 = new SwigDelegateDomainmodel_BreakdownElementRealization_7(SwigDirectorMethodgsNode);
                    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
                        swigDelegate8 = new SwigDelegateDomainmodel_BreakdownElementRealization_8(SwigDirectorMethodsubViewportDraw);
                    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
                        swigDelegate9 = new SwigDelegateDomainmodel_BreakdownElementRealization_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
                    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
                        swigDelegate10 = new SwigDelegateDomainmodel_BreakdownElementRealization_10(SwigDirectorMethodsubRegenSupportFlags);
                    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
                        swigDelegate11 = new SwigDelegateDomainmodel_BreakdownElementRealization_11(SwigDirectorMethodowningModel);
                    // isInstanceOf has two overloads, taking a string name or an OdDAI_Entity.
                    // Slots 12 and 13 are checked separately through their type arrays, so a
                    // subclass may override just one of them.
                    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
                        swigDelegate12 = new SwigDelegateDomainmodel_BreakdownElementRealization_12(SwigDirectorMethodisInstanceOf__SWIG_0);
                    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
                        swigDelegate13 = new SwigDelegateDomainmodel_BreakdownElementRealization_13(SwigDirectorMethodisInstanceOf__SWIG_1);
                    // Slots 14 and 15 split isKindOf the same way, by entity name or by entity
                    // definition.
                    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
                        swigDelegate14 = new SwigDelegateDomainmodel_BreakdownElementRealization_14(SwigDirectorMethodisKindOf__SWIG_0);
                    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
                        swigDelegate15 = new SwigDelegateDomainmodel_BreakdownElementRealization_15(SwigDirectorMethodisKindOf__SWIG_1);
                    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
                        swigDelegate16 = new SwigDelegateDomainmodel_BreakdownElementRealization_16(SwigDirectorMethodgetInstanceType);
                    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
                        swigDelegate17 = new SwigDelegateDomainmodel_BreakdownElementRealization_17(SwigDirectorMethodgetAttr);
                    // Slots 18 and 19 split testAttr by string name or OdDAI_Attribute; slots 22
                    // and 23 below do the same for putAttr.
                    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
                        swigDelegate18 = new SwigDelegateDomainmodel_BreakdownElementRealization_18(SwigDirectorMethodtestAttr);
                    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
                        swigDelegate19 = new SwigDelegateDomainmodel_BreakdownElementRealization_19(SwigDirectorMethodtestAttr__SWIG_1);
                    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
                        swigDelegate20 = new SwigDelegateDomainmodel_BreakdownElementRealization_20(SwigDirectorMethodsetInverseCounterParts);
                    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
                        swigDelegate21 = new SwigDelegateDomainmodel_BreakdownElementRealization_21(SwigDirectorMethodresetInverseCounterParts);
                    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
                        swigDelegate22 = new SwigDelegateDomainmodel_BreakdownElementRealization_22(SwigDirectorMethodputAttr);
                    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
                        swigDelegate23 = new SwigDelegateDomainmodel_BreakdownElementRealization_23(SwigDirectorMethodputAttr__SWIG_1);
                    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
                        swigDelegate24 = new SwigDelegateDomainmodel_BreakdownElementRealization_24(SwigDirectorMethodunsetAttr);
                    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
                        swigDelegate25 = new SwigDelegateDomainmodel_BreakdownElementRealization_25(SwigDirectorMethodcomparedToLateImpl);
                    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
                        swigDelegate26 = new SwigDelegateDomainmodel_BreakdownElementRealization_26(SwigDirectorMethodcopyFromLateImpl);
                    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
                        swigDelegate27 = new SwigDelegateDomainmodel_BreakdownElementRealization_27(SwigDirectorMethodcopyFromEarlyImpl);
                    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
                        swigDelegate28 = new SwigDelegateDomainmodel_BreakdownElementRealization_28(SwigDirectorMethodgetDynamicAttributesKeyData);

                    // All slots are passed, null ones included, strictly in index order. The
                    // native side identifies each callback only by its position in this argument
                    // list.
                    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRealization_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
                }

                /// <summary>
                /// Returns true only when a class deriving from this one declares the member with
                /// exactly the given parameter types. For class X :
                /// Domainmodel_BreakdownElementRealization overriding isA(), GetMethod finds X.isA,
                /// its DeclaringType is X, and X is a subclass, so the result is true. For a plain
                /// instance, the member is declared here or higher up, and the result is false.
                /// </summary>
                private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes)
                {
                    // GetType() gives the runtime type, so a subclass's declaration is found. The
                    // exact parameter types select one overload, for example putAttr(string,
                    // OdRxValue) rather than putAttr(OdDAI_ExplicitAttribute, OdRxValue).
                    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
                    // IsSubclassOf returns false for the type itself, so a member declared by this
                    // class or by one of its bases gives false.
                    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_BreakdownElementRealization));
                    return hasDerivedMethod;
                }

                /// <summary>
                /// Called from native code: wraps protocolClass, runs the virtual queryX (which
                /// reaches the subclass override), and returns the raw pointer of the result.
                /// Native code never sees the managed wrapper.
                /// </summary>
                private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) { return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(this.queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle; }
                /// <summary>
                /// Returns the raw pointer of whatever class the managed isA override reports.
                /// </summary>
                private IntPtr SwigDirectorMethodisA() { return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(this.isA()).Handle; }

                /// <summary>
                /// Callback for copyFrom. Every exception from the managed member is caught here
                /// and reported to the native side through DOMAINMODEL_Globals. Od error types are
                /// passed as error objects, and any other exception as its ToString text. The
                /// method has no return value, so nothing follows the report.
                /// </summary>
                private void SwigDirectorMethodcopyFrom(IntPtr pSource)
                {
                    try
                    {
                        this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
                    }
                    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
                    {
                        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
                    }
                    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput other)
                    {
                        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(other);
                    }
                    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oder)
                    {
                        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(oder);
                    }
                    catch (System.Exception ge)
                    {
                        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ge.ToString());
                    }
                }

                /// <summary>
                /// The managed enum result is passed to native code as its int value.
                /// </summary>
                private int SwigDirectorMethoddrawableType() { return (int)this.drawableType(); }
                private bool SwigDirectorMethodisPersistent() { return (bool)this.isPersistent(); }

                /// <summary>
                /// Returns the pointer of the object id from the managed id member. Errors are
                /// reported to the native side in the same way as in SwigDirectorMethodcopyFrom.
                /// </summary>
                private IntPtr SwigDirectorMethodid()
                {
                    try
                    {
                        return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(this.id()).Handle;
                    }
                    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
                    {
                        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
                        // After the error is reported, the exception is rethrown. The method
                        // returns IntPtr, and C# requires every path either to return a value or
                        // to throw.
                        throw e;
                    }
                    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput other)
                    {
                        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(other);
                        throw other;
                    }
                    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oder)
                    {
                        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(oder);
                        throw oder;
                    }
                    catch (System.Exception ge)
                    {
                        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ge.ToString());
                        throw ge;
                    }
                }

                /// <summary>
                /// Wraps pGsNode as an OdGsCache without taking ownership and passes it to the
                /// managed setGsNode. Errors are reported in the same way as in
                /// SwigDirectorMethodcopyFrom.
                /// </summary>
                private void SwigDirectorMethodsetGsNode(IntPtr pGsNode)
                {
                    try
                    {
                        this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
                    }
                    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
                    {
                        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
                    }
                    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput other)
                    {
                        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(other);
                    }
                    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oder)
                    {
                        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(oder);
                    }
                    catch (System.Exception ge)
                    {
                        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ge.ToString());
                    }
                }

                /// <summary>
                /// Returns the raw pointer of the cache node the managed gsNode member reports.
                /// Unlike the void callbacks, it has no catch clauses.
                /// </summary>
                private IntPtr SwigDirectorMethodgsNode() { return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(this.gsNode()).Handle; }

                /// <summary>
                /// Wraps the native viewport-draw context and runs the managed subViewportDraw.
                /// Errors are reported in the same way as in SwigDirectorMethodcopyFrom.
                /// </summary>
                private void SwigDirectorMethodsubViewportDraw(IntPtr arg0)
                {
                    try
                    {
                        this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
                    }
                    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
                    {
                        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
                    }
                    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput other)
                    {
                        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(other);
                    }
                    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oder)
                    {
                        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(oder);
                    }
                    catch (System.Exception ge)
                    {
                        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ge.ToString());
                    }
                }

                /// <summary>
                /// Wraps vd the same way as subViewportDraw and passes the managed flags result to
                /// native code as uint.
                /// </summary>
                private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) { return (uint)this.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false)); }
                /// <summary>
                /// Passes the managed flags result to native code as uint; it takes no arguments.
                /// </summary>
                private uint SwigDirectorMethodsubRegenSupportFlags() { return (uint)this.subRegenSupportFlags(); }
                /// <summary>
                /// Returns the raw pointer of the model that the managed owningModel member
                /// reports.
                /// </summary>
                private IntPtr SwigDirectorMethodowningModel() { return Sdai.sdai.OdDAI_Model.getCPtr(this.owningModel()).Handle; }
                /// <summary>
                /// The string form is forwarded unchanged; the next line wraps the native entity
                /// definition before calling the OdDAI_Entity overload.
                /// </summary>
                private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) { return (bool)this.isInstanceOf(entityName); }
                private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) { return (bool)this.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Sdai.sdai.OdDAI_Entity>(entityDef, false, false)); }
                /// <summary>
                /// Same split as isInstanceOf: the name form forwards the string, and the
                /// definition form wraps entityDef first.
                /// </summary>
                private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) { return (bool)this.isKindOf(entityName); }
                private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) { return (bool)this.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Sdai.sdai.OdDAI_Entity>(entityDef, false, false)); }
                /// <summary>
                /// Returns the raw pointer of the entity definition that the managed
                /// getInstanceType reports.
                /// </summary>
                private IntPtr SwigDirectorMethodgetInstanceType() { return Sdai.sdai.OdDAI_Entity.getCPtr(this.getInstanceType()).Handle; }

                /// <summary>
                /// Returns the raw pointer of the OdRxValue produced by the managed getAttr. Errors
                /// are reported and then rethrown, as in SwigDirectorMethodid.
                /// </summary>
                private IntPtr SwigDirectorMethodgetAttr(string attrName)
                {
                    try
                    {
                        return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(this.getAttr(attrName)).Handle;
                    }
                    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
                    {
                        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
                        throw e;
                    }
                    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput other)
                    {
                        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(other);
                        throw other;
                    }
                    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oder)
                    {
                        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(oder);
                        throw oder;
                    }
                    catch (System.Exception ge)
                    {
                        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ge.ToString());
                        throw ge;
                    }
                }

                /// <summary>
                /// The string overload forwards the name unchanged.
                /// </summary>
                private bool SwigDirectorMethodtestAttr(string explicitAttrName) { return (bool)this.testAttr(explicitAttrName); }
                /// <summary>
                /// Wraps the native attribute with true as the first flag, while the other
                /// callbacks here wrap their arguments with false, false.
                /// </summary>
                private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) { return (bool)this.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Sdai.sdai.OdDAI_Attribute>(attribute, true, false)); }

                /// <summary>
                /// Runs the managed setInverseCounterParts with no arguments. Errors are reported
                /// in the same way as in SwigDirectorMethodcopyFrom.
                /// </summary>
                private void SwigDirectorMethodsetInverseCounterParts()
                {
                    try
                    {
                        this.setInverseCounterParts();
                    }
                    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
                    {
                        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
                    }
                    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput other)
                    {
                        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(other);
                    }
                    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oder)
                    {
                        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(oder);
                    }
                    catch (System.Exception ge)
                    {
                        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ge.ToString());
                    }
                }

                /// <summary>
                /// Counterpart of the setInverseCounterParts callback with the same error
                /// reporting; it forwards to resetInverseCounterParts.
                /// </summary>
                private void SwigDirectorMethodresetInverseCounterParts()
                {
                    try
                    {
                        this.resetInverseCounterParts();
                    }
                    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
                    {
                        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
                    }
                    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput other)
                    {
                        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(other);
                    }
                    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oder)
                    {
                        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(oder);
                    }
                    catch (System.Exception ge)
                    {
                        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ge.ToString());
                    }
                }

                /// <summary>
                /// val is wrapped with ownership false, so disposing the temporary OdRxValue leaves
                /// the native value in place.
                /// </summary>
                private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) { return (bool)this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false)); }
                /// <summary>
                /// Wraps the explicit-attribute pointer with true as the first flag and val without
                /// ownership, then calls the OdDAI_ExplicitAttribute overload of putAttr.
                /// </summary>
                private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) { return (bool)this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false)); }

                /// <summary>
                /// Forwards the name to the managed unsetAttr. Errors are reported in the same way
                /// as in SwigDirectorMethodcopyFrom.
                /// </summary>
                private void SwigDirectorMethodunsetAttr(string explicitAttrName)
                {
                    try
                    {
                        this.unsetAttr(explicitAttrName);
                    }
                    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
                    {
                        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
                    }
                    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput other)
                    {
                        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(other);
                    }
                    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oder)
                    {
                        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(oder);
                    }
                    catch (System.Exception ge)
                    {
                        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ge.ToString());
                    }
                }

                /// <summary>
                /// Wraps the other instance and passes the managed comparison result to native code
                /// as its int value.
                /// </summary>
                private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) { return (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false)); }

                /// <summary>
                /// Wraps the other instance and runs the managed copyFromLateImpl. Errors are
                /// reported in the same way as in SwigDirectorMethodcopyFrom.
                /// </summary>
                private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance)
                {
                    try
                    {
                        this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
                    }
                    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
                    {
                        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
                    }
                    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput other)
                    {
                        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(other);
                    }
                    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oder)
                    {
                        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(oder);
                    }
                    catch (System.Exception ge)
                    {
                        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ge.ToString());
                    }
                }
                /// <summary>
                /// Wraps the other instance and returns the managed result as the bool native code
                /// receives.
                /// </summary>
                private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) { return (bool)this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false)); }

                /// <summary>
                /// Returns the raw pointer of the attribute key collection from the managed member.
                /// Errors are reported and then rethrown, as in SwigDirectorMethodid.
                /// </summary>
                private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData()
                {
                    try
                    {
                        return Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData()).Handle;
                    }
                    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
                    {
                        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
                        throw e;
                    }
                    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput other)
                    {
                        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(other);
                        throw other;
                    }
                    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oder)
                    {
                        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(oder);
                        throw oder;
                    }
                    catch (System.Exception ge)
                    {
                        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ge.ToString());
                        throw ge;
                    }
                }
                /// <summary>
                /// Parameter type lists for the reflection lookup in SwigDerivedClassHasMethod, one
                /// per delegate slot. An empty array matches only the parameterless overload.
                /// </summary>
                private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
                private static Type[] swigMethodTypes1 = new Type[] {  };
                private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
                private static Type[] swigMethodTypes3 = new Type[] {  };
                private static Type[] swigMethodTypes4 = new Type[] {  };
                private static Type[] swigMethodTypes5 = new Type[] {  };
                private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
                private static Type[] swigMethodTypes7 = new Type[] {  };
                private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
                private static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
                private static Type[] swigMethodTypes10 = new Type[] {  };
                private static Type[] swigMethodTypes11 = new Type[] {  };
                private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
                private static Type[] swigMethodTypes13 = new Type[] { typeof(Sdai.sdai.OdDAI_Entity) };
                private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
                private static Type[] swigMethodTypes15 = new Type[] { typeof(Sdai.sdai.OdDAI_Entity) };
                private static Type[] swigMethodTypes16 = new Type[] {  };
                private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
                private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
                private static Type[] swigMethodTypes19 = new Type[] { typeof(Sdai.sdai.OdDAI_Attribute) };
                private static Type[] swigMethodTypes20 = new Type[] {  };
                private static Type[] swigMethodTypes21 = new Type[] {  };
                private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
                private static Type[] swigMethodTypes23 = new Type[] { typeof(Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
                private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
                private static Type[] swigMethodTypes25 = new Type[] { typeof(Sdai.sdai.OdDAI_ApplicationInstance) };
                private static Type[] swigMethodTypes26 = new Type[] { typeof(Sdai.sdai.OdDAI_ApplicationInstance) };
                private static Type[] swigMethodTypes27 = new Type[] { typeof(Sdai.sdai.OdDAI_ApplicationInstance) };
                private static Type[] swigMethodTypes28 = new Type[] {  };
                /// <summary>
                /// Native-facing signatures: object arguments and results travel as IntPtr, names
                /// as string, and enums and flags as int or uint. Delegate n takes the handler
                /// registered for slot n. The declarations are listed in text order (0, 1, 10, 11,
                /// …), not numeric order.
                /// </summary>
                public delegate IntPtr SwigDelegateDomainmodel_BreakdownElementRealization_0(IntPtr protocolClass);
                public delegate IntPtr SwigDelegateDomainmodel_BreakdownElementRealization_1();
                public delegate uint SwigDelegateDomainmodel_BreakdownElementRealization_10();
                public delegate IntPtr SwigDelegateDomainmodel_BreakdownElementRealization_11();
                public delegate bool SwigDelegateDomainmodel_BreakdownElementRealization_12(string entityName);
                public delegate bool SwigDelegateDomainmodel_BreakdownElementRealization_13(IntPtr entityDef);
                public delegate bool SwigDelegateDomainmodel_BreakdownElementRealization_14(string entityName);
                public delegate bool SwigDelegateDomainmodel_BreakdownElementRealization_15(IntPtr entityDef);
                public delegate IntPtr SwigDelegateDomainmodel_BreakdownElementRealization_16();
                public delegate IntPtr SwigDelegateDomainmodel_BreakdownElementRealization_17(string attrName);
                public delegate bool SwigDelegateDomainmodel_BreakdownElementRealization_18(string explicitAttrName);
                public delegate bool SwigDelegateDomainmodel_BreakdownElementRealization_19(IntPtr attribute);
                public delegate void SwigDelegateDomainmodel_BreakdownElementRealization_2(IntPtr pSource);
                public delegate void SwigDelegateDomainmodel_BreakdownElementRealization_20();
                public delegate void SwigDelegateDomainmodel_BreakdownElementRealization_21();
                public delegate bool SwigDelegateDomainmodel_BreakdownElementRealization_22(string explicitAttrName, IntPtr val);
                public delegate bool SwigDelegateDomainmodel_BreakdownElementRealization_23(IntPtr explicitAttr, IntPtr val);
                public delegate void SwigDelegateDomainmodel_BreakdownElementRealization_24(string explicitAttrName);
                public delegate int SwigDelegateDomainmodel_BreakdownElementRealization_25(IntPtr otherInstance);
                public delegate void SwigDelegateDomainmodel_BreakdownElementRealization_26(IntPtr otherInstance);
                public delegate bool SwigDelegateDomainmodel_BreakdownElementRealization_27(IntPtr otherInstance);
                public delegate IntPtr SwigDelegateDomainmodel_BreakdownElementRealization_28();
                public delegate int SwigDelegateDomainmodel_BreakdownElementRealization_3();
                public delegate bool SwigDelegateDomainmodel_BreakdownElementRealization_4();
                public delegate IntPtr SwigDelegateDomainmodel_BreakdownElementRealization_5();
                public delegate void SwigDelegateDomainmodel_BreakdownElementRealization_6(IntPtr pGsNode);
                public delegate IntPtr SwigDelegateDomainmodel_BreakdownElementRealization_7();
                public delegate void SwigDelegateDomainmodel_BreakdownElementRealization_8(IntPtr arg0);
                public delegate uint SwigDelegateDomainmodel_BreakdownElementRealization_9(IntPtr vd);

            }

        }
    }
}
