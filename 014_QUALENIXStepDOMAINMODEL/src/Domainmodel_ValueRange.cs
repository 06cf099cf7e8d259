/*
 * Wraps a native value-range object that holds a lower and an upper double limit, and lets managed
 * subclasses override its virtual methods so that native code calls back into them. Each managed
 * call passes the native handle in swigCPtr to a DOMAINMODEL_GlobalsPINVOKE entry point, then
 * checks the pending-exception slot and throws whatever the native side recorded. For overridable
 * methods, a reflection test on the runtime type decides between the plain native entry and the
 * explicit one that runs this class's own native implementation. The public parameterless
 * constructor creates a native object and registers a callback delegate for each method a subclass
 * overrides. Native code invokes those delegates, which wrap raw pointers, call the override and
 * hand results or exceptions back. Dispose deletes the native object once, and only when this
 * wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
    using System;
    using System.Runtime.InteropServices;
    
    public class Domainmodel_ValueRange : Domainmodel_ValueWithUnit {
        /// <summary>
        /// Handle to the native object as this class sees it. The base class receives the pointer
        /// converted by the upcast call, so the two may differ. Dispose sets this to a zero handle,
        /// and later native calls through this wrapper then pass IntPtr.Zero.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Callback delegates, one per overridable method, indexed to match swigMethodTypes and the
        /// delegate types declared at the end of the class. A slot stays null unless a subclass
        /// overrides that overload. Keeping the delegates in fields makes them reachable for the
        /// garbage collector while this wrapper lives, because native code holds only their
        /// function pointers.
        /// </summary>
        private Domainmodel_ValueRange.SwigDelegateDomainmodel_ValueRange_0 swigDelegate0;
        private Domainmodel_ValueRange.SwigDelegateDomainmodel_ValueRange_1 swigDelegate1;
        private Domainmodel_ValueRange.SwigDelegateDomainmodel_ValueRange_2 swigDelegate2;
        private Domainmodel_ValueRange.SwigDelegateDomainmodel_ValueRange_3 swigDelegate3;
        private Domainmodel_ValueRange.SwigDelegateDomainmodel_ValueRange_4 swigDelegate4;
        private Domainmodel_ValueRange.SwigDelegateDomainmodel_ValueRange_5 swigDelegate5;
        private Domainmodel_ValueRange.SwigDelegateDomainmodel_ValueRange_6 swigDelegate6;
        private Domainmodel_ValueRange.SwigDelegateDomainmodel_ValueRange_7 swigDelegate7;
        private Domainmodel_ValueRange.SwigDelegateDomainmodel_ValueRange_8 swigDelegate8;
        private Domainmodel_ValueRange.SwigDelegateDomainmodel_ValueRange_9 swigDelegate9;
        private Domainmodel_ValueRange.SwigDelegateDomainmodel_ValueRange_10 swigDelegate10;
        private Domainmodel_ValueRange.SwigDelegateDomainmodel_ValueRange_11 swigDelegate11;
        private Domainmodel_ValueRange.SwigDelegateDomainmodel_ValueRange_12 swigDelegate12;
        private Domainmodel_ValueRange.SwigDelegateDomainmodel_ValueRange_13 swigDelegate13;
        private Domainmodel_ValueRange.SwigDelegateDomainmodel_ValueRange_14 swigDelegate14;
        private Domainmodel_ValueRange.SwigDelegateDomainmodel_ValueRange_15 swigDelegate15;
        private Domainmodel_ValueRange.SwigDelegateDomainmodel_ValueRange_16 swigDelegate16;
        private Domainmodel_ValueRange.SwigDelegateDomainmodel_ValueRange_17 swigDelegate17;
        private Domainmodel_ValueRange.SwigDelegateDomainmodel_ValueRange_18 swigDelegate18;
        private Domainmodel_ValueRange.SwigDelegateDomainmodel_ValueRange_19 swigDelegate19;
        private Domainmodel_ValueRange.SwigDelegateDomainmodel_ValueRange_20 swigDelegate20;
        private Domainmodel_ValueRange.SwigDelegateDomainmodel_ValueRange_21 swigDelegate21;
        private Domainmodel_ValueRange.SwigDelegateDomainmodel_ValueRange_22 swigDelegate22;
        private Domainmodel_ValueRange.SwigDelegateDomainmodel_ValueRange_23 swigDelegate23;
        private Domainmodel_ValueRange.SwigDelegateDomainmodel_ValueRange_24 swigDelegate24;
        private Domainmodel_ValueRange.SwigDelegateDomainmodel_ValueRange_25 swigDelegate25;
        private Domainmodel_ValueRange.SwigDelegateDomainmodel_ValueRange_26 swigDelegate26;
        private Domainmodel_ValueRange.SwigDelegateDomainmodel_ValueRange_27 swigDelegate27;
        private Domainmodel_ValueRange.SwigDelegateDomainmodel_ValueRange_28 swigDelegate28;
        
        private object locker = new object();
        
        /// <summary>
        /// Wraps an existing native pointer. The base constructor gets the upcast pointer and
        /// cMemoryOwn, and swigCPtr keeps the pointer as given. Dispose deletes the native object
        /// only when the ownership flag that results from cMemoryOwn is set.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Domainmodel_ValueRange(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueRange_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Returns the raw handle for passing an instance to native calls. A null obj yields a
        /// handle holding IntPtr.Zero, so a null argument reaches native code as a zero pointer
        /// instead of causing a managed null dereference here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(Domainmodel_ValueRange obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// The lock on this instance serialises concurrent Dispose calls on the same object, so two
        /// threads cannot both pass the handle check and delete the native object twice.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    // Ownership is cleared before the delete, so any re-entry cannot delete again.
                    // A wrapper that does not own its pointer only drops the handle and leaves the
                    // native object alive.
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ValueRange(swigCPtr);
                    }
                    // With the handle zeroed, a second Dispose skips this whole block.
                    // base.Dispose still runs on every call, including repeated ones.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }
        
        /// <summary>
        /// Static and takes no instance pointer, so it returns the native runtime class descriptor
        /// for this type before any object exists. GetRXObject gets false as its first flag, as isA
        /// and queryX do.
        /// </summary>
        public static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
            global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueRange_desc(), false, true);
            // Every native call in this class is followed by this check. A native failure is left
            // in the pending slot, and this line throws it as a managed exception before ret is
            // returned, so a caller never receives a result from a failed call.
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// When a subclass declares its own isA(), the explicit native entry is used. A call that
        /// reaches this method, for example base.isA() from inside the override, then runs this
        /// class's native implementation instead of being routed back through the callback to the
        /// same override, which would recurse. Without an override, the plain virtual entry is
        /// used.
        /// </summary>
        public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
            global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueRange_isASwigExplicitDomainmodel_ValueRange(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueRange_isA(swigCPtr)), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Uses the same override test as isA, with the OdRxClass parameter signature in
        /// swigMethodTypes0. The protocol class goes to native code as a handle, and the returned
        /// object is wrapped with the same flags as isA.
        /// </summary>
        public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
            global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueRange_queryXSwigExplicitDomainmodel_ValueRange(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueRange_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Static. It only passes the entity definition's handle to the native initialisation for
        /// this type, so no instance is needed.
        /// </summary>
        public static void initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueRange_initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Creates a new native instance within the given model and wraps it. This is the overload
        /// that maps to the _SWIG_0 native entry. Unlike desc and isA, it passes true as the first
        /// GetRXObject flag for the newly created object.
        /// </summary>
        public static Domainmodel_ValueRange createObject(global::QUALENIX.Sdai.sdai.OdDAI_Model model) {
            Domainmodel_ValueRange ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ValueRange>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueRange_createObject__SWIG_0(global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Converts a general OdRxObject through the native cast entry rather than a managed type
        /// test, so the outcome for an object of another type is decided by the native call. The
        /// result is wrapped with the same flags as createObject.
        /// </summary>
        public static Domainmodel_ValueRange cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
            Domainmodel_ValueRange ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ValueRange>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueRange_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Reads the lower limit directly from the native object each time. This wrapper keeps no
        /// copy, so the value always reflects the latest set call made through any wrapper of the
        /// same native object.
        /// </summary>
        public double getLowerLimit() {
            double ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueRange_getLowerLimit(swigCPtr);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// The value is passed on unchanged. Nothing in this method rejects NaN, infinities or a
        /// lower limit above the current upper limit.
        /// </summary>
        public void setLowerLimit(double LowerLimit) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueRange_setLowerLimit(swigCPtr, LowerLimit);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Reads the upper limit directly from the native object; like getLowerLimit it keeps no
        /// cached value.
        /// </summary>
        public double getUpperLimit() {
            double ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueRange_getUpperLimit(swigCPtr);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// As with setLowerLimit, no check here relates the new upper limit to the lower one.
        /// Setting 5.0 while the lower limit is 10.0 reaches the native setter as is.
        /// </summary>
        public void setUpperLimit(double UpperLimit) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueRange_setUpperLimit(swigCPtr, UpperLimit);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Creates and owns a new native object. The pending-exception check runs first, so a
        /// failed native construction throws before any callbacks are registered.
        /// SwigDirectorConnect needs swigCPtr to be set, and because it uses GetType(), a subclass
        /// under construction is already seen as the subclass, even though the subclass constructor
        /// body has not yet run.
        /// </summary>
        public Domainmodel_ValueRange() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ValueRange(), true) {
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            SwigDirectorConnect();
            global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
            global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager _tempMemMgr = global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
            global::QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction _curTransaction = _tempMemMgr.GetCurrentTransaction();
        }
        
        /// <summary>
        /// Same override test as isA, keyed on the string signature in swigMethodTypes17. The
        /// returned native pointer is wrapped directly in a new OdRxValue with false as its second
        /// argument, not through GetRXObject.
        /// </summary>
        public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
            global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueRange_getAttrSwigExplicitDomainmodel_ValueRange(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueRange_getAttr(swigCPtr, attrName)), false);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Override test against the parameterless signature in swigMethodTypes16; the returned
        /// entity definition is wrapped like the isA result.
        /// </summary>
        public override global::QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
            global::QUALENIX.Sdai.sdai.OdDAI_Entity ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueRange_getInstanceTypeSwigExplicitDomainmodel_ValueRange(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueRange_getInstanceType(swigCPtr)), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Chooses the entry by whether a subclass overrides putAttr(string, OdRxValue), the
        /// signature in swigMethodTypes22. The native boolean result is returned only after the
        /// pending-exception check.
        /// </summary>
        public override bool putAttr(string explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
            bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueRange_putAttrSwigExplicitDomainmodel_ValueRange(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueRange_putAttr(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Tests the string overload only, the signature in swigMethodTypes18. An override of
        /// testAttr(OdDAI_Attribute) alone does not switch this call to the explicit entry.
        /// </summary>
        public override bool testAttr(string explicitAttrName) {
            bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueRange_testAttrSwigExplicitDomainmodel_ValueRange(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueRange_testAttr(swigCPtr, explicitAttrName));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Void form of the same pattern: the override test for the string signature in
        /// swigMethodTypes24 picks the entry point, and then any pending native exception is
        /// thrown.
        /// </summary>
        public override void unsetAttr(string explicitAttrName) {
            if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueRange_unsetAttrSwigExplicitDomainmodel_ValueRange(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueRange_unsetAttr(swigCPtr, explicitAttrName);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Takes a raw pointer rather than an instance, so it can ask native code for the real
        /// class name of an object that has not been wrapped yet.
        /// </summary>
        protected static string getRealClassName(System.IntPtr ptr) {
            string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueRange_getRealClassName(ptr);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Parameterless overload that maps to the separate _SWIG_1 native entry. It wraps the
        /// result with the same flags as the overload that takes a model.
        /// </summary>
        public static Domainmodel_ValueRange createObject() {
            Domainmodel_ValueRange ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ValueRange>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueRange_createObject__SWIG_1(), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Builds the callback table. For each index from 0 to 28 it checks the method name
        /// together with swigMethodTypes at that index, and it creates the delegate only when a
        /// subclass overrides that exact overload. For example, a subclass that overrides only
        /// getAttr(string) gets swigDelegate17 and leaves the other 28 slots null.
        /// </summary>
        private void SwigDirectorConnect() {
            if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
                swigDelegate0 = new SwigDelegateDomainmodel_ValueRange_0(SwigDirectorMethodqueryX);
            if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
                swigDelegate1 = new SwigDelegateDomainmodel_ValueRange_1(SwigDirectorMethodisA);
            if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
                swigDelegate2 = new SwigDelegateDomainmodel_ValueRange_2(SwigDirectorMethodcopyFrom);
            if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
                swigDelegate3 = new SwigDelegateDomainmodel_ValueRange_3(SwigDirectorMethoddrawableType);
            if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
                swigDelegate4 = new SwigDelegateDomainmodel_ValueRange_4(SwigDirectorMethodisPersistent);
            if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
                swigDelegate5 = new SwigDelegateDomainmodel_ValueRange_5(SwigDirectorMethodid);
            if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
                swigDelegate6 = new SwigDelegateDomainmodel_ValueRange_6(SwigDirectorMethodsetGsNode);
            if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
                swigDelegate7 = new SwigDelegateDomainmodel_ValueRange_7(SwigDirectorMethodgsNode);
            if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
                swigDelegate8 = new SwigDelegateDomainmodel_ValueRange_8(SwigDirectorMethodsubViewportDraw);
            if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
                swigDelegate9 = new SwigDelegateDomainmodel_ValueRange_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
            if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
                swigDelegate10 = new SwigDelegateDomainmodel_ValueRange_10(SwigDirectorMethodsubRegenSupportFlags);
            if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
                swigDelegate11 = new SwigDelegateDomainmodel_ValueRange_11(SwigDirectorMethodowningModel);
            // isInstanceOf, isKindOf, testAttr and putAttr each appear twice with different
            // parameter arrays, so each overload gets its own slot and its own callback.
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
                swigDelegate12 = new SwigDelegateDomainmodel_ValueRange_12(SwigDirectorMethodisInstanceOf__SWIG_0);
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
                swigDelegate13 = new SwigDelegateDomainmodel_ValueRange_13(SwigDirectorMethodisInstanceOf__SWIG_1);
            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
                swigDelegate14 = new SwigDelegateDomainmodel_ValueRange_14(SwigDirectorMethodisKindOf__SWIG_0);
            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
                swigDelegate15 = new SwigDelegateDomainmodel_ValueRange_15(SwigDirectorMethodisKindOf__SWIG_1);
            if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
                swigDelegate16 = new SwigDelegateDomainmodel_ValueRange_16(SwigDirectorMethodgetInstanceType);
            if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
                swigDelegate17 = new SwigDelegateDomainmodel_ValueRange_17(SwigDirectorMethodgetAttr);
            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
                swigDelegate18 = new SwigDelegateDomainmodel_ValueRange_18(SwigDirectorMethodtestAttr);
            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
                swigDelegate19 = new SwigDelegateDomainmodel_ValueRange_19(SwigDirectorMethodtestAttr__SWIG_1);
            if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
                swigDelegate20 = new SwigDelegateDomainmodel_ValueRange_20(SwigDirectorMethodsetInverseCounterParts);
            if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
                swigDelegate21 = new SwigDelegateDomainmodel_ValueRange_21(SwigDirectorMethodresetInverseCounterParts);
            if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
                swigDelegate22 = new SwigDelegateDomainmodel_ValueRange_22(SwigDirectorMethodputAttr);
            if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
                swigDelegate23 = new SwigDelegateDomainmodel_ValueRange_23(SwigDirectorMethodputAttr__SWIG_1);
            if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
                swigDelegate24 = new SwigDelegateDomainmodel_ValueRange_24(SwigDirectorMethodunsetAttr);
            if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
                swigDelegate25 = new SwigDelegateDomainmodel_ValueRange_25(SwigDirectorMethodcomparedToLateImpl);
            if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
                swigDelegate26 = new SwigDelegateDomainmodel_ValueRange_26(SwigDirectorMethodcopyFromLateImpl);
            if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
                swigDelegate27 = new SwigDelegateDomainmodel_ValueRange_27(SwigDirectorMethodcopyFromEarlyImpl);
            if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
                swigDelegate28 = new SwigDelegateDomainmodel_ValueRange_28(SwigDirectorMethodgetDynamicAttributesKeyData);
            // All 29 slots, including the null ones, are passed in index order, so this argument
            // list must stay in the same order as the native connect function's parameters.
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueRange_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
        }
        
        /// <summary>
        /// Looks up the named instance method, public or non-public, on the runtime type with
        /// exactly the given parameter types, and reports whether the class that declares it lies
        /// below Domainmodel_ValueRange. For a subclass Sub that overrides isA, the method found is
        /// declared in Sub, so the result is true. On a plain instance the declaring type is this
        /// class or an ancestor, and IsSubclassOf is false for the type itself. The lookup runs on
        /// every call to the overridable wrappers above, not only at construction.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
            System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
            bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ValueRange));
            return hasDerivedMethod;
        }
        
        /// <summary>
        /// Called from native code. It wraps the incoming pointer with GetRXObject(ptr, false,
        /// false), calls the virtual queryX so that the override runs, and returns the raw Handle
        /// of the result. There is no try block, so an exception from the override is not passed to
        /// the DOMAINMODEL_Globals forwarding helpers.
        /// </summary>
        private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
            return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
        }
        
        /// <summary>
        /// Returns the handle of the class descriptor from the virtual isA; like queryX, it has no
        /// exception handling.
        /// </summary>
        private IntPtr SwigDirectorMethodisA() {
            return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
        }
        
        /// <summary>
        /// Void callbacks with a try block catch everything. OdEdEmptyInput, OdEdOtherInput and
        /// OdError are each handed to throw_native_OdError, and any other exception reaches
        /// throw_native_exception_string as its ToString() text, which carries only the type,
        /// message and stack trace, not the exception object.
        /// </summary>
        private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
            try {
                this.copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
            } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
            }catch (global::System.Exception exc) {
DOMAINMODEL_Globals.throw_native_exception_string(exc.ToString()); }}
        
        /// <summary>
        /// The cast to OdGiDrawable still reaches the subclass override because the call is
        /// virtual. The result is converted to int to match the int return of delegate type 3.
        /// </summary>
        private int SwigDirectorMethoddrawableType() {
            return (int)((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
        }
        
        /// <summary>
        /// Returns the override's bool unchanged; no exception handling.
        /// </summary>
        private bool SwigDirectorMethodisPersistent() {
            return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
        }
        
        /// <summary>
        /// Value-returning callbacks with a try block forward the exception the same way as the
        /// void ones, then rethrow it. C# requires every path of a non-void method to return a
        /// value or throw, and no value exists after a failure.
        /// </summary>
        private IntPtr SwigDirectorMethodid() {
            {
            try {
              HandleRef ret = global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
              return ret.Handle;
            } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
            }
            catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
            }
            catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
            }
            catch (global::System.Exception exc) {
DOMAINMODEL_Globals.throw_native_exception_string(exc.ToString()); throw exc; } };
        }
        
        /// <summary>
        /// Wraps the cache pointer and passes it to the virtual setGsNode; exceptions are forwarded
        /// like in the copyFrom callback.
        /// </summary>
        private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
            try {
                ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
            } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
            }catch (global::System.Exception exc) {
DOMAINMODEL_Globals.throw_native_exception_string(exc.ToString()); }}
        
        /// <summary>
        /// Returns the handle of whatever cache object the override reports.
        /// </summary>
        private IntPtr SwigDirectorMethodgsNode() {
            return global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
        }
        
        /// <summary>
        /// Wraps the viewport-draw pointer and calls subViewportDraw on this instance, forwarding
        /// any exception to native code as the other void callbacks do.
        /// </summary>
        private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
            try {
                this.subViewportDraw(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
            } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
            }catch (global::System.Exception exc) {
DOMAINMODEL_Globals.throw_native_exception_string(exc.ToString()); }}
        
        /// <summary>
        /// Wraps the same kind of viewport-draw pointer as subViewportDraw and returns the
        /// override's uint flags unchanged.
        /// </summary>
        private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
            return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
        }
        
        /// <summary>
        /// Returns the uint flags from the override unchanged.
        /// </summary>
        private uint SwigDirectorMethodsubRegenSupportFlags() {
            return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
        }
        
        /// <summary>
        /// Returns the handle of the model that the override reports as owner; no exception
        /// handling.
        /// </summary>
        private IntPtr SwigDirectorMethodowningModel() {
            return global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
        }
        
        /// <summary>
        /// The string overload passes the entity name straight through, with no conversion.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
            return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
        }
        
        /// <summary>
        /// The entity-definition overload wraps the pointer as OdDAI_Entity first, so the
        /// OdDAI_Entity overload of isInstanceOf is chosen.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
            return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
        }
        
        /// <summary>
        /// String form of isKindOf; the name is passed through unchanged.
        /// </summary>
        private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
            return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
        }
        
        /// <summary>
        /// Entity-definition form of isKindOf; the pointer is wrapped as OdDAI_Entity before the
        /// call.
        /// </summary>
        private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
            return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
        }
        
        /// <summary>
        /// Returns the handle of the entity definition from the override.
        /// </summary>
        private IntPtr SwigDirectorMethodgetInstanceType() {
            return global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
        }
        
        /// <summary>
        /// Returns the handle of the OdRxValue produced by the override. A failure is forwarded and
        /// then rethrown, as in the id callback.
        /// </summary>
        private IntPtr SwigDirectorMethodgetAttr(string attrName) {
            {
            try {
              HandleRef ret = global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
              return ret.Handle;
            } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
            }
            catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
            }
            catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
            }
            catch (global::System.Exception exc) {
DOMAINMODEL_Globals.throw_native_exception_string(exc.ToString()); throw exc; } };
        }
        
        /// <summary>
        /// String form of testAttr; it returns the override's bool and has no exception handling.
        /// </summary>
        private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
            return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
        }
        
        /// <summary>
        /// Unlike most callbacks, this one wraps the attribute with true as the first GetRXObject
        /// flag; the explicit-attribute putAttr callback does the same.
        /// </summary>
        private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
            return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
        }
        
        /// <summary>
        /// Calls the override and forwards any exception. It takes no arguments and returns nothing
        /// to native code.
        /// </summary>
        private void SwigDirectorMethodsetInverseCounterParts() {
            try {
                setInverseCounterParts();
            } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
            }catch (global::System.Exception exc) {
DOMAINMODEL_Globals.throw_native_exception_string(exc.ToString()); }}
        
        /// <summary>
        /// Same structure as the setInverseCounterParts callback, for the reset operation.
        /// </summary>
        private void SwigDirectorMethodresetInverseCounterParts() {
            try {
                resetInverseCounterParts();
            } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
            }catch (global::System.Exception exc) {
DOMAINMODEL_Globals.throw_native_exception_string(exc.ToString()); }}
        
        /// <summary>
        /// Wraps the value pointer in a new OdRxValue with false as its second argument, the same
        /// form getAttr uses for returned values. It has no try block, so exceptions are not
        /// forwarded.
        /// </summary>
        private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
            return putAttr(explicitAttrName, new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
        }
        
        /// <summary>
        /// Wraps the explicit attribute with true as the first flag, as in the attribute form of
        /// testAttr, and then calls the putAttr overload that takes OdDAI_ExplicitAttribute.
        /// </summary>
        private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
            return putAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
        }
        
        /// <summary>
        /// Calls the virtual unsetAttr, so a subclass override runs. Exceptions are forwarded like
        /// in the other void callbacks.
        /// </summary>
        private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
            try {
                unsetAttr(explicitAttrName);
            } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
            }catch (global::System.Exception exc) {
DOMAINMODEL_Globals.throw_native_exception_string(exc.ToString()); }}
        
        /// <summary>
        /// The comparison result is cast to int to match the int return of delegate type 25; no
        /// exception handling.
        /// </summary>
        private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
            return (int)comparedToLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        }
        
        /// <summary>
        /// Wraps the other instance and calls copyFromLateImpl; failures are forwarded to native
        /// code.
        /// </summary>
        private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
            try {
                copyFromLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
            } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
            }catch (global::System.Exception exc) {
DOMAINMODEL_Globals.throw_native_exception_string(exc.ToString()); }}
        
        /// <summary>
        /// Returns the override's bool directly; unlike the late copy, it has no try block.
        /// </summary>
        private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
            return copyFromEarlyImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        }
        
        /// <summary>
        /// Returns the handle of the key collection from the override. Failures are forwarded and
        /// then rethrown, as in the id and getAttr callbacks.
        /// </summary>
        private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
            {
            try {
              HandleRef ret = global::QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
              return ret.Handle;
            } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
            }
            catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
            }
            catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
            }
            catch (global::System.Exception exc) {
DOMAINMODEL_Globals.throw_native_exception_string(exc.ToString()); throw exc; } };
        }
        
        /// <summary>
        /// Parameter signatures for the reflection test, one per callback index. An empty array
        /// selects the parameterless overload. The string array at index 12 and the OdDAI_Entity
        /// array at index 13 are what tell the two isInstanceOf overloads apart.
        /// </summary>
        private static Type[] swigMethodTypes0 = new Type[]{typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
        private static Type[] swigMethodTypes1 = new Type[]{};
        private static Type[] swigMethodTypes2 = new Type[]{typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
        private static Type[] swigMethodTypes3 = new Type[]{};
        private static Type[] swigMethodTypes4 = new Type[]{};
        private static Type[] swigMethodTypes5 = new Type[]{};
        private static Type[] swigMethodTypes6 = new Type[]{typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
        private static Type[] swigMethodTypes7 = new Type[]{};
        private static Type[] swigMethodTypes8 = new Type[]{typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
        private static Type[] swigMethodTypes9 = new Type[]{typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
        private static Type[] swigMethodTypes10 = new Type[]{};
        private static Type[] swigMethodTypes11 = new Type[]{};
        private static Type[] swigMethodTypes12 = new Type[]{typeof(string)};
        private static Type[] swigMethodTypes13 = new Type[]{typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity)};
        private static Type[] swigMethodTypes14 = new Type[]{typeof(string)};
        private static Type[] swigMethodTypes15 = new Type[]{typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity)};
        private static Type[] swigMethodTypes16 = new Type[]{};
        private static Type[] swigMethodTypes17 = new Type[]{typeof(string)};
        private static Type[] swigMethodTypes18 = new Type[]{typeof(string)};
        private static Type[] swigMethodTypes19 = new Type[]{typeof(global::QUALENIX.Sdai.sdai.OdDAI_Attribute)};
        private static Type[] swigMethodTypes20 = new Type[]{};
        private static Type[] swigMethodTypes21 = new Type[]{};
        /// <summary>
        /// Two-element arrays must list the parameters in declaration order for GetMethod to find
        /// the two-parameter putAttr overloads.
        /// </summary>
        private static Type[] swigMethodTypes22 = new Type[]{typeof(string), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
        private static Type[] swigMethodTypes23 = new Type[]{typeof(global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
        private static Type[] swigMethodTypes24 = new Type[]{typeof(string)};
        private static Type[] swigMethodTypes25 = new Type[]{typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
        private static Type[] swigMethodTypes26 = new Type[]{typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
        private static Type[] swigMethodTypes27 = new Type[]{typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
        private static Type[] swigMethodTypes28 = new Type[]{};
        /// <summary>
        /// Callback signatures, declared out of index order. Delegate type i pairs with
        /// swigDelegate i and swigMethodTypes i. Managed objects cross as IntPtr, while strings,
        /// bool, int and uint cross as they are.
        /// </summary>
        public delegate System.IntPtr SwigDelegateDomainmodel_ValueRange_0(System.IntPtr protocolClass);
        public delegate System.IntPtr SwigDelegateDomainmodel_ValueRange_1();
        public delegate uint SwigDelegateDomainmodel_ValueRange_10();
        public delegate System.IntPtr SwigDelegateDomainmodel_ValueRange_11();
        public delegate bool SwigDelegateDomainmodel_ValueRange_12(string entityName);
        public delegate bool SwigDelegateDomainmodel_ValueRange_13(System.IntPtr entityDef);
        public delegate bool SwigDelegateDomainmodel_ValueRange_14(string entityName);
        public delegate bool SwigDelegateDomainmodel_ValueRange_15(System.IntPtr entityDef);
        public delegate System.IntPtr SwigDelegateDomainmodel_ValueRange_16();
        public delegate System.IntPtr SwigDelegateDomainmodel_ValueRange_17(string attrName);
        public delegate bool SwigDelegateDomainmodel_ValueRange_18(string explicitAttrName);
        public delegate bool SwigDelegateDomainmodel_ValueRange_19(System.IntPtr attribute);
        public delegate void SwigDelegateDomainmodel_ValueRange_2(System.IntPtr pSource);
        public delegate void SwigDelegateDomainmodel_ValueRange_20();
        public delegate void SwigDelegateDomainmodel_ValueRange_21();
        public delegate bool SwigDelegateDomainmodel_ValueRange_22(string explicitAttrName, System.IntPtr val);
        public delegate bool SwigDelegateDomainmodel_ValueRange_23(System.IntPtr explicitAttr, System.IntPtr val);
        public delegate void SwigDelegateDomainmodel_ValueRange_24(string explicitAttrName);
        public delegate int SwigDelegateDomainmodel_ValueRange_25(System.IntPtr otherInstance);
        public delegate void SwigDelegateDomainmodel_ValueRange_26(System.IntPtr otherInstance);
        public delegate bool SwigDelegateDomainmodel_ValueRange_27(System.IntPtr otherInstance);
        public delegate System.IntPtr SwigDelegateDomainmodel_ValueRange_28();
        /// <summary>
        /// The drawable type and the comparison result in delegate 25 both cross as int, which is
        /// why their callbacks cast the results.
        /// </summary>
        public delegate int SwigDelegateDomainmodel_ValueRange_3();
        public delegate bool SwigDelegateDomainmodel_ValueRange_4();
        public delegate System.IntPtr SwigDelegateDomainmodel_ValueRange_5();
        public delegate void SwigDelegateDomainmodel_ValueRange_6(System.IntPtr pGsNode);
        public delegate System.IntPtr SwigDelegateDomainmodel_ValueRange_7();
        public delegate void SwigDelegateDomainmodel_ValueRange_8(System.IntPtr arg0);
        public delegate uint SwigDelegateDomainmodel_ValueRange_9(System.IntPtr vd);
        
    }

}
