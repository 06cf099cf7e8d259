/*
 * Wraps a native target-area object so .NET code can create, cast, query and edit it, and lets a
 * .NET subclass override its virtual behaviour. Each wrapper method forwards to a
 * DOMAINMODEL_GlobalsPINVOKE entry point with the native handle in swigCPtr, then throws any
 * exception the native side left pending. For overridable calls, reflection first checks whether a
 * subclass declares the method; if so, the explicit native entry point is used so the native
 * implementation runs instead of looping back. The parameterless constructor creates the native
 * object, then SwigDirectorConnect gives the native side one delegate per overridden method, so
 * native calls reach the matching SwigDirectorMethod and then the .NET override. Dispose deletes
 * the native object only while this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// The ownership flag swigCMemOwn, which Dispose reads and clears, is inherited from the base
    /// chain. The base also keeps its own handle, built from the upcast pointer passed in the
    /// constructor.
    /// </summary>
    public class Domainmodel_TargetArea : Domainmodel_DatumTarget {
        /// <summary>
        /// Native pointer to this object as its own class, used by every call in this class.
        /// HandleRef, with this as its wrapper, keeps this object reachable while a P/Invoke call
        /// that uses the handle is running.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// One field per director slot, 0 to 28, each paired with swigMethodTypesN and the delegate
        /// type with the same number. A slot stays null unless a subclass overrides that method.
        /// Holding the delegates in fields keeps them alive as long as this object, so the garbage
        /// collector cannot reclaim one while native code still holds a pointer to it.
        /// </summary>
        private Domainmodel_TargetArea.SwigDelegateDomainmodel_TargetArea_0 swigDelegate0;
        private Domainmodel_TargetArea.SwigDelegateDomainmodel_TargetArea_1 swigDelegate1;
        private Domainmodel_TargetArea.SwigDelegateDomainmodel_TargetArea_2 swigDelegate2;
        private Domainmodel_TargetArea.SwigDelegateDomainmodel_TargetArea_3 swigDelegate3;
        private Domainmodel_TargetArea.SwigDelegateDomainmodel_TargetArea_4 swigDelegate4;
        private Domainmodel_TargetArea.SwigDelegateDomainmodel_TargetArea_5 swigDelegate5;
        private Domainmodel_TargetArea.SwigDelegateDomainmodel_TargetArea_6 swigDelegate6;
        private Domainmodel_TargetArea.SwigDelegateDomainmodel_TargetArea_7 swigDelegate7;
        private Domainmodel_TargetArea.SwigDelegateDomainmodel_TargetArea_8 swigDelegate8;
        private Domainmodel_TargetArea.SwigDelegateDomainmodel_TargetArea_9 swigDelegate9;
        private Domainmodel_TargetArea.SwigDelegateDomainmodel_TargetArea_10 swigDelegate10;
        private Domainmodel_TargetArea.SwigDelegateDomainmodel_TargetArea_11 swigDelegate11;
        private Domainmodel_TargetArea.SwigDelegateDomainmodel_TargetArea_12 swigDelegate12;
        private Domainmodel_TargetArea.SwigDelegateDomainmodel_TargetArea_13 swigDelegate13;
        private Domainmodel_TargetArea.SwigDelegateDomainmodel_TargetArea_14 swigDelegate14;
        private Domainmodel_TargetArea.SwigDelegateDomainmodel_TargetArea_15 swigDelegate15;
        private Domainmodel_TargetArea.SwigDelegateDomainmodel_TargetArea_16 swigDelegate16;
        private Domainmodel_TargetArea.SwigDelegateDomainmodel_TargetArea_17 swigDelegate17;
        private Domainmodel_TargetArea.SwigDelegateDomainmodel_TargetArea_18 swigDelegate18;
        private Domainmodel_TargetArea.SwigDelegateDomainmodel_TargetArea_19 swigDelegate19;
        private Domainmodel_TargetArea.SwigDelegateDomainmodel_TargetArea_20 swigDelegate20;
        private Domainmodel_TargetArea.SwigDelegateDomainmodel_TargetArea_21 swigDelegate21;
        private Domainmodel_TargetArea.SwigDelegateDomainmodel_TargetArea_22 swigDelegate22;
        private Domainmodel_TargetArea.SwigDelegateDomainmodel_TargetArea_23 swigDelegate23;
        private Domainmodel_TargetArea.SwigDelegateDomainmodel_TargetArea_24 swigDelegate24;
        private Domainmodel_TargetArea.SwigDelegateDomainmodel_TargetArea_25 swigDelegate25;
        private Domainmodel_TargetArea.SwigDelegateDomainmodel_TargetArea_26 swigDelegate26;
        private Domainmodel_TargetArea.SwigDelegateDomainmodel_TargetArea_27 swigDelegate27;
        /// <summary>
        /// This is the last slot. director_connect receives all 29 fields in index order, so a new
        /// slot needs a field, a type array, a delegate type, a SwigDirectorConnect branch and an
        /// argument in that call, all with the same number.
        /// </summary>
        private Domainmodel_TargetArea.SwigDelegateDomainmodel_TargetArea_28 swigDelegate28;
        private object locker = new object();
        
        /// <summary>
        /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose later deletes the
        /// native object: true hands ownership to this wrapper, false only borrows the object.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Domainmodel_TargetArea(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetArea_SWIGUpcast(cPtr), cMemoryOwn) {
            // Stored apart from the base handle, because the base receives the pointer after
            // Domainmodel_TargetArea_SWIGUpcast converts it, and that need not be the same
            // address.
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_TargetArea obj) {
            // A null wrapper maps to a zero handle, so a native call is given a null pointer
            // instead of a NullReferenceException being thrown in managed code.
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Releases the native object at most once and always passes disposal on to the base class,
        /// whether this wrapper owned the object or not.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Locking this instance means two concurrent Dispose calls cannot both see a non-zero
            // handle and delete the same native object twice.
            lock(this) {
                // A zero handle means this wrapper was already disposed or holds no object, so
                // only the base disposal below runs.
                if((swigCPtr.Handle != global::System.IntPtr.Zero)) {
                    if (swigCMemOwn) {
                        // The ownership flag is cleared before the delete call, so no later path
                        // treats this wrapper as the owner of a freed object.
                        swigCMemOwn = false;
                        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_TargetArea(swigCPtr);
                    }
                    // The handle is reset whether the object was owned or only borrowed. Later
                    // calls through this wrapper then pass a null pointer instead of the old
                    // address.
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                // Runs inside the lock on every path, so the base also releases its upcast handle
                // even when this class's handle was already zero.
                base.Dispose(disposing);
            }
        }
        
        /// <summary>
        /// Static descriptor from Domainmodel_TargetArea_desc. new hides the base's desc, so
        /// calling through this type returns this descriptor and not the datum target's.
        /// </summary>
        public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass tmpReturn = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetArea_desc(), false, true);
            // The native side does not throw across the P/Invoke boundary. It records the
            // exception as pending, and this check right after the call throws the stored
            // exception in managed code. Every wrapper below repeats this check.
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return tmpReturn;
        }
        
        /// <summary>
        /// When a subclass overrides isA, this body runs only through that subclass's base.isA().
        /// It therefore takes the explicit native entry, which answers for the native class without
        /// dispatching back through the director into the override and recursing.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
            // Example: on a plain Domainmodel_TargetArea, isA is declared in this class, so
            // SwigDerivedClassHasMethod returns false and the ordinary Domainmodel_TargetArea_isA
            // entry is called.
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass tmpReturn = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetArea_isASwigExplicitDomainmodel_TargetArea(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetArea_isA(swigCPtr)), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return tmpReturn;
        }
        
        /// <summary>
        /// Uses the same explicit-or-ordinary choice as isA, keyed on queryX(OdRxClass) through
        /// swigMethodTypes0. protocolClass is passed as its native pointer, and the native result
        /// is wrapped as an OdRxObject.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxObject tmpReturn = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetArea_queryXSwigExplicitDomainmodel_TargetArea(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetArea_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return tmpReturn;
        }
        
        /// <summary>
        /// Hides the base initializer. It passes only the entity's native pointer, and what is set
        /// up on the entity is decided by the native Domainmodel_TargetArea_initEntity.
        /// </summary>
        public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetArea_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Creates an instance in the given model through the __SWIG_0 native factory. The
        /// parameterless createObject further down uses __SWIG_1. Like cast, it passes true as
        /// GetRXObject's second argument, where desc and isA pass false.
        /// </summary>
        public new static Domainmodel_TargetArea createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
            Domainmodel_TargetArea tmpReturn = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_TargetArea>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetArea_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return tmpReturn;
        }
        
        /// <summary>
        /// Converts through the native cast function rather than a .NET cast. pObj may be a wrapper
        /// typed as some base class even when its native object belongs to this class, and a .NET
        /// cast of such a wrapper would fail.
        /// </summary>
        public new static Domainmodel_TargetArea cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
            Domainmodel_TargetArea tmpReturn = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_TargetArea>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetArea_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return tmpReturn;
        }
        
        /// <summary>
        /// Hides the base accessor. The returned pointer is wrapped in a new OdDAIObjectId with
        /// false as the second argument, the same flag getAttr passes to its OdRxValue.
        /// </summary>
        public new QUALENIX.Sdai.sdai.OdDAIObjectId getIsDefinedBy() {
            QUALENIX.Sdai.sdai.OdDAIObjectId tmpReturn = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetArea_getIsDefinedBy(swigCPtr), false);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return tmpReturn;
        }
        
        /// <summary>
        /// Counterpart of getIsDefinedBy. Both go through this class's own handle and native
        /// entries, not the base's, because the base members are hidden with new.
        /// </summary>
        public new void setIsDefinedBy(QUALENIX.Sdai.sdai.OdDAIObjectId IsDefinedBy) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetArea_setIsDefinedBy(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(IsDefinedBy));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Reads the attribute named attrName. When a subclass overrides getAttr(string), the
        /// explicit entry keeps base.getAttr from running back into the override through slot 17.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
            // The result is wrapped without taking ownership (false), so disposing the OdRxValue
            // never frees the native value.
            QUALENIX.Kernel.TD_RootIntegrated.OdRxValue tmpReturn = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetArea_getAttrSwigExplicitDomainmodel_TargetArea(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetArea_getAttr(swigCPtr, attrName)), false);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return tmpReturn;
        }
        
        /// <summary>
        /// Returns the entity definition of this instance. The explicit branch is taken only when a
        /// subclass declares getInstanceType(), which is checked with the empty signature
        /// swigMethodTypes16.
        /// </summary>
        public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
            QUALENIX.Sdai.sdai.OdDAI_Entity tmpReturn = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetArea_getInstanceTypeSwigExplicitDomainmodel_TargetArea(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetArea_getInstanceType(swigCPtr)), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return tmpReturn;
        }
        
        /// <summary>
        /// Writes val to the named attribute and returns the native success flag. The check uses
        /// swigMethodTypes22 only, so a subclass that overrides just the OdDAI_ExplicitAttribute
        /// overload of putAttr still goes through the ordinary native entry here.
        /// </summary>
        public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
            bool tmpReturn = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetArea_putAttrSwigExplicitDomainmodel_TargetArea(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetArea_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return tmpReturn;
        }
        
        /// <summary>
        /// Reports whether the named attribute is set. The check covers only the string overload
        /// (swigMethodTypes18); the attribute-object overload has its own slot, 19.
        /// </summary>
        public override bool testAttr(string explicitAttrName) {
            bool tmpReturn = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetArea_testAttrSwigExplicitDomainmodel_TargetArea(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetArea_testAttr(swigCPtr, explicitAttrName));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return tmpReturn;
        }
        
        /// <summary>
        /// Unsets the named attribute. It has no result, so the explicit-or-ordinary choice is an
        /// if/else statement instead of the conditional expression used in the value-returning
        /// wrappers.
        /// </summary>
        public override void unsetAttr(string explicitAttrName) {
            if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetArea_unsetAttrSwigExplicitDomainmodel_TargetArea(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetArea_unsetAttr(swigCPtr, explicitAttrName);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Static and given a raw pointer, so the native class name can be read for an address that
        /// no wrapper has been built for. It is protected and hides the base version.
        /// </summary>
        protected new static string getRealClassName(global::System.IntPtr ptr) {
            string tmpReturn = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetArea_getRealClassName(ptr);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return tmpReturn;
        }
        
        /// <summary>
        /// Creates an instance without a model through the __SWIG_1 native factory. Unlike the
        /// public constructor, this method does not call SwigDirectorConnect itself.
        /// </summary>
        public new static Domainmodel_TargetArea createObject() {
            Domainmodel_TargetArea tmpReturn = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_TargetArea>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetArea_createObject__SWIG_1(), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return tmpReturn;
        }
        
        /// <summary>
        /// Creates a new native object and takes ownership of it (true). The pending-exception
        /// check must come before the director setup, because the setup needs the valid native
        /// handle that this(...) stored in swigCPtr.
        /// </summary>
        public Domainmodel_TargetArea() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_TargetArea(), true) {
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            // Connects every overridden virtual to the native side. It must follow the this(...)
            // call, because director_connect receives swigCPtr.
            SwigDirectorConnect();
            // Hands this instance, with its delegate fields filled just before, to DelegateHolder.
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
            QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }
        
        /// <summary>
        /// Builds the callback table in index order. Slot N gets a delegate only when a subclass
        /// declares the method with the parameter types in swigMethodTypesN. Otherwise it stays
        /// null, and the native object keeps its own implementation for that call. Example: a
        /// subclass that overrides only getAttr(string) sets swigDelegate17 and leaves the other 28
        /// slots null.
        /// </summary>
        private void SwigDirectorConnect() {
            if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
                swigDelegate0 = new SwigDelegateDomainmodel_TargetArea_0(SwigDirectorMethodqueryX);
            if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
                swigDelegate1 = new SwigDelegateDomainmodel_TargetArea_1(SwigDirectorMethodisA);
            if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
                swigDelegate2 = new SwigDelegateDomainmodel_TargetArea_2(SwigDirectorMethodcopyFrom);
            if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
                swigDelegate3 = new SwigDelegateDomainmodel_TargetArea_3(SwigDirectorMethoddrawableType);
            if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
                swigDelegate4 = new SwigDelegateDomainmodel_TargetArea_4(SwigDirectorMethodisPersistent);
            if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
                swigDelegate5 = new SwigDelegateDomainmodel_TargetArea_5(SwigDirectorMethodid);
            if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
                swigDelegate6 = new SwigDelegateDomainmodel_TargetArea_6(SwigDirectorMethodsetGsNode);
            if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
                swigDelegate7 = new SwigDelegateDomainmodel_TargetArea_7(SwigDirectorMethodgsNode);
            if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
                swigDelegate8 = new SwigDelegateDomainmodel_TargetArea_8(SwigDirectorMethodsubViewportDraw);
            if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
                swigDelegate9 = new SwigDelegateDomainmodel_TargetArea_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
            if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
                swigDelegate10 = new SwigDelegateDomainmodel_TargetArea_10(SwigDirectorMethodsubRegenSupportFlags);
            if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
                swigDelegate11 = new SwigDelegateDomainmodel_TargetArea_11(SwigDirectorMethodowningModel);
            // isInstanceOf, isKindOf, testAttr and putAttr each appear twice. The type arrays
            // (string against OdDAI_Entity, OdDAI_Attribute or OdDAI_ExplicitAttribute) tell the
            // overloads apart, so each overload fills its own slot.
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
                swigDelegate12 = new SwigDelegateDomainmodel_TargetArea_12(SwigDirectorMethodisInstanceOf__SWIG_0);
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
                swigDelegate13 = new SwigDelegateDomainmodel_TargetArea_13(SwigDirectorMethodisInstanceOf__SWIG_1);
            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
                swigDelegate14 = new SwigDelegateDomainmodel_TargetArea_14(SwigDirectorMethodisKindOf__SWIG_0);
            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
                swigDelegate15 = new SwigDelegateDomainmodel_TargetArea_15(SwigDirectorMethodisKindOf__SWIG_1);
            if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
                swigDelegate16 = new SwigDelegateDomainmodel_TargetArea_16(SwigDirectorMethodgetInstanceType);
            if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
                swigDelegate17 = new SwigDelegateDomainmodel_TargetArea_17(SwigDirectorMethodgetAttr);
            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
                swigDelegate18 = new SwigDelegateDomainmodel_TargetArea_18(SwigDirectorMethodtestAttr);
            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
                swigDelegate19 = new SwigDelegateDomainmodel_TargetArea_19(SwigDirectorMethodtestAttr__SWIG_1);
            if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
                swigDelegate20 = new SwigDelegateDomainmodel_TargetArea_20(SwigDirectorMethodsetInverseCounterParts);
            if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
                swigDelegate21 = new SwigDelegateDomainmodel_TargetArea_21(SwigDirectorMethodresetInverseCounterParts);
            if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
                swigDelegate22 = new SwigDelegateDomainmodel_TargetArea_22(SwigDirectorMethodputAttr);
            if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
                swigDelegate23 = new SwigDelegateDomainmodel_TargetArea_23(SwigDirectorMethodputAttr__SWIG_1);
            if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
                swigDelegate24 = new SwigDelegateDomainmodel_TargetArea_24(SwigDirectorMethodunsetAttr);
            if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
                swigDelegate25 = new SwigDelegateDomainmodel_TargetArea_25(SwigDirectorMethodcomparedToLateImpl);
            if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
                swigDelegate26 = new SwigDelegateDomainmodel_TargetArea_26(SwigDirectorMethodcopyFromLateImpl);
            if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
                swigDelegate27 = new SwigDelegateDomainmodel_TargetArea_27(SwigDirectorMethodcopyFromEarlyImpl);
            if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
                swigDelegate28 = new SwigDelegateDomainmodel_TargetArea_28(SwigDirectorMethodgetDynamicAttributesKeyData);
            // All 29 delegates are passed by position, and the native side tells the slots apart
            // only by that position, so this argument order must match the numbering of the
            // fields.
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetArea_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
        }
        
        /// <summary>
        /// Looks up, on the runtime type, an instance method (public or non-public) with exactly
        /// this name and these parameter types, and checks whether its declaring class is a strict
        /// subclass of Domainmodel_TargetArea. IsSubclassOf is false for the type itself, so a
        /// method declared here or inherited from Domainmodel_DatumTarget counts as not overridden.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
            global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(
                                                              methodName, 
                                                              global::System.Reflection.BindingFlags.Instance | 
                                                              global::System.Reflection.BindingFlags.Public | 
                                                              global::System.Reflection.BindingFlags.NonPublic, 
                                                              null, 
                                                              methodTypes, 
                                                              null);
            // Example: for a subclass MyArea that overrides isA(), GetMethod("isA", empty types)
            // returns MyArea.isA. Its DeclaringType is MyArea, so the result is true. On a plain
            // Domainmodel_TargetArea the DeclaringType is Domainmodel_TargetArea, and the result
            // is false.
            bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_TargetArea));
            return hasDerivedMethod;
        }
        
        /// <summary>
        /// The native object calls this through swigDelegate0. It wraps the raw protocol-class
        /// pointer, calls the virtual queryX so the subclass override runs, and returns the raw
        /// pointer of the result.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
        }

        /// <summary>
        /// Slot 1 callback. It returns the raw handle of the descriptor chosen by the override, so
        /// the native side sees the class that the .NET subclass reports.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodisA() {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
        }
        
        /// <summary>
        /// A void callback has no result to carry an error, so every exception is caught and
        /// reported to the native side through DOMAINMODEL_Globals instead of unwinding through
        /// native frames.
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
            } catch (System.Exception e) {
              // An exception that is not an Od type loses its type and reaches native code only as
              // its ToString text, which includes the type name, the message and the stack trace.
              DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// The enum result is converted to int, which is the return type of slot 3.
        /// </summary>
        private int SwigDirectorMethoddrawableType() {
            return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
        }

        /// <summary>
        /// Called through the OdGiDrawable view of this object. Unlike the void callbacks, it has
        /// no exception handling around the call.
        /// </summary>
        private bool SwigDirectorMethodisPersistent() {
            return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
        }

        /// <summary>
        /// Value-returning callbacks that handle exceptions are wrapped in a Func so the try block
        /// can return the handle directly. Each catch must end in a throw, because the lambda has
        /// to return or throw on every path.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodid() {
            return new Func<global::System.IntPtr>(() => {
            try {
              HandleRef tmpReturn = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
              return tmpReturn.Handle;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
              // After the error is reported to the native side, the managed exception is thrown
              // again, so the lambda ends without a return value.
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
            }}).Invoke();
        }

        /// <summary>
        /// Wraps the native cache pointer as an OdGsCache and passes it to the setGsNode of the
        /// OdGiDrawable view, with the same catch pattern as the other void callbacks.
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
            } catch (System.Exception e) {
              DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Counterpart of setGsNode. It returns the raw handle of whatever cache the override
        /// reports.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodgsNode() {
            global::System.Runtime.InteropServices.HandleRef tmpReturn = QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode());
            return tmpReturn.Handle;
        }

        /// <summary>
        /// arg0 is the native viewport draw context, wrapped as OdGiViewportDraw for the call. Any
        /// failure in the override is reported through the catches below.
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
            } catch (System.Exception e) {
              DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Passes the wrapped draw context to the override and converts its flags to uint, the
        /// return type of slot 9.
        /// </summary>
        private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
            return (uint)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
        }

        /// <summary>
        /// Converts the override's regeneration flags to uint for slot 10. It takes no arguments
        /// and has no exception handling.
        /// </summary>
        private uint SwigDirectorMethodsubRegenSupportFlags() {
            return (uint)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
        }

        /// <summary>
        /// Goes through the OdDAI_OdDAIObjectSDAI view and returns the raw handle of the model that
        /// the override reports.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodowningModel() {
            global::System.Runtime.InteropServices.HandleRef tmpReturn = QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel());
            return tmpReturn.Handle;
        }

        /// <summary>
        /// String overload for slot 12. The entity name crosses the boundary as a managed string,
        /// and no wrapping is needed.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
        }

        /// <summary>
        /// Entity-definition overload for slot 13. The native pointer is wrapped as OdDAI_Entity
        /// with false as GetRXObject's second argument.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
        }

        /// <summary>
        /// Name-based isKindOf for slot 14, forwarded through the OdDAI_OdDAIObjectSDAI view.
        /// </summary>
        private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
        }

        /// <summary>
        /// Definition-based isKindOf for slot 15, wrapped the same way as the slot 13 callback.
        /// </summary>
        private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
        }

        /// <summary>
        /// Returns the raw handle of the entity definition that the override reports, for slot 16.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
            global::System.Runtime.InteropServices.HandleRef tmpReturn = QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType());
            return tmpReturn.Handle;
        }

        /// <summary>
        /// Slot 17 callback. It calls getAttr through the OdDAI_OdDAIObjectSDAI view so the
        /// subclass override runs, and returns the raw pointer of the OdRxValue it produced. It
        /// uses the same Func and rethrow pattern as the id callback.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
            return new Func<global::System.IntPtr>(() => {
            try {
              HandleRef tmpReturn = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
              return tmpReturn.Handle;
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
            }}).Invoke();
        }

        /// <summary>
        /// Slot 18 callback for the string overload of testAttr. It has no exception handling.
        /// </summary>
        private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
        }

        /// <summary>
        /// Unlike most callbacks here, this one wraps the attribute pointer with true as
        /// GetRXObject's second argument, as putAttr__SWIG_1 also does.
        /// </summary>
        private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
        }

        /// <summary>
        /// Slot 20 callback. No arguments cross the boundary, and errors are reported the same way
        /// as in copyFrom.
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
            } catch (System.Exception e) {
              DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Slot 21 callback, the counterpart of setInverseCounterParts, with the same error
        /// reporting.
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
            } catch (System.Exception e) {
              DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// val is wrapped without taking ownership, so the native value stays with the caller and
        /// is not freed when this temporary wrapper is disposed.
        /// </summary>
        private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
            return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
        }

        /// <summary>
        /// Resolves to the attribute-object overload of putAttr, the one matched by
        /// swigMethodTypes23. Its value is wrapped without ownership, as in the string overload.
        /// </summary>
        private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
            return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
        }

        /// <summary>
        /// Slot 24 callback. The name is passed to the virtual unsetAttr, and errors are reported
        /// to the native side.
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
        /// The override's result is converted to int for slot 25, whatever type comparedToLateImpl
        /// declares.
        /// </summary>
        private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
            return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        }

        /// <summary>
        /// Wraps the other instance and copies from it through the override, reporting failures
        /// with the usual catches.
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
            } catch (System.Exception e) {
              DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Returns the override's bool directly, with no exception handling, unlike
        /// copyFromLateImpl.
        /// </summary>
        private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
            return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        }

        /// <summary>
        /// Returns the raw handle of the key collection built by the override, with the same Func
        /// and rethrow pattern as getAttr.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
            return new Func<global::System.IntPtr>(() => {
            try {
              HandleRef tmpReturn = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
              return tmpReturn.Handle;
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
            }}).Invoke();
        }

        /// <summary>
        /// Parameter-type signatures for SwigDerivedClassHasMethod, one per slot, with index N
        /// paired to swigDelegateN. An empty array selects the parameterless overload, so
        /// swigMethodTypes1 finds isA() and no overload that takes arguments.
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
        /// <summary>
        /// Indices 12 and 13 differ only in parameter type, string against OdDAI_Entity, and this
        /// is what separates the two isInstanceOf slots. Pairs 14/15, 18/19 and 22/23 work the same
        /// way.
        /// </summary>
        private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
        private static Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
        private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
        private static Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
        private static Type[] swigMethodTypes16 = new Type[] {  };
        private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
        private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
        private static Type[] swigMethodTypes19 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
        private static Type[] swigMethodTypes20 = new Type[] {  };
        private static Type[] swigMethodTypes21 = new Type[] {  };
        /// <summary>
        /// Gives the full putAttr(string, OdRxValue) signature. GetMethod needs every parameter
        /// type to match exactly, so omitting one entry would find a different overload or none.
        /// </summary>
        private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
        private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
        private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
        private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
        private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
        private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
        private static Type[] swigMethodTypes28 = new Type[] {  };
        /// <summary>
        /// Callback signatures seen by the native side: object arguments and results cross as
        /// IntPtr, names as string, flags as uint and enums as int. They are declared out of
        /// numeric order, but delegate type N is used for swigDelegateN and checked with
        /// swigMethodTypesN.
        /// </summary>
        public delegate global::System.IntPtr SwigDelegateDomainmodel_TargetArea_0(global::System.IntPtr protocolClass);
        public delegate global::System.IntPtr SwigDelegateDomainmodel_TargetArea_1();
        public delegate uint SwigDelegateDomainmodel_TargetArea_10();
        public delegate global::System.IntPtr SwigDelegateDomainmodel_TargetArea_11();
        public delegate bool SwigDelegateDomainmodel_TargetArea_12(string entityName);
        public delegate bool SwigDelegateDomainmodel_TargetArea_13(global::System.IntPtr entityDef);
        public delegate bool SwigDelegateDomainmodel_TargetArea_14(string entityName);
        public delegate bool SwigDelegateDomainmodel_TargetArea_15(global::System.IntPtr entityDef);
        public delegate global::System.IntPtr SwigDelegateDomainmodel_TargetArea_16();
        public delegate global::System.IntPtr SwigDelegateDomainmodel_TargetArea_17(string attrName);
        public delegate bool SwigDelegateDomainmodel_TargetArea_18(string explicitAttrName);
        public delegate bool SwigDelegateDomainmodel_TargetArea_19(global::System.IntPtr attribute);
        public delegate void SwigDelegateDomainmodel_TargetArea_2(global::System.IntPtr pSource);
        public delegate void SwigDelegateDomainmodel_TargetArea_20();
        public delegate void SwigDelegateDomainmodel_TargetArea_21();
        public delegate bool SwigDelegateDomainmodel_TargetArea_22(string explicitAttrName, global::System.IntPtr val);
        public delegate bool SwigDelegateDomainmodel_TargetArea_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
        public delegate void SwigDelegateDomainmodel_TargetArea_24(string explicitAttrName);
        /// <summary>
        /// Carries the int that SwigDirectorMethodcomparedToLateImpl converts from the override's
        /// comparison result.
        /// </summary>
        public delegate int SwigDelegateDomainmodel_TargetArea_25(global::System.IntPtr otherInstance);
        public delegate void SwigDelegateDomainmodel_TargetArea_26(global::System.IntPtr otherInstance);
        public delegate bool SwigDelegateDomainmodel_TargetArea_27(global::System.IntPtr otherInstance);
        public delegate global::System.IntPtr SwigDelegateDomainmodel_TargetArea_28();
        public delegate int SwigDelegateDomainmodel_TargetArea_3();
        public delegate bool SwigDelegateDomainmodel_TargetArea_4();
        public delegate global::System.IntPtr SwigDelegateDomainmodel_TargetArea_5();
        public delegate void SwigDelegateDomainmodel_TargetArea_6(global::System.IntPtr pGsNode);
        public delegate global::System.IntPtr SwigDelegateDomainmodel_TargetArea_7();
        public delegate void SwigDelegateDomainmodel_TargetArea_8(global::System.IntPtr arg0);
        public delegate uint SwigDelegateDomainmodel_TargetArea_9(global::System.IntPtr vd);
    }
}
