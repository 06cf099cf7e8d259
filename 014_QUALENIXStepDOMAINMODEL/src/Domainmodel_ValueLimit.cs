/*
 * Wraps a native value-limit object so managed code can create, cast, query and edit it, and lets
 * managed subclasses override its native virtual methods. Each public method passes the native
 * pointer in swigCPtr to a DOMAINMODEL_GlobalsPINVOKE entry point, then checks
 * SWIGPendingException and rethrows any error recorded during that call. The parameterless
 * constructor builds a new native object and then calls SwigDirectorConnect. SwigDirectorConnect
 * uses reflection to find the virtual methods a subclass overrides and registers a delegate for
 * each, so native calls of those virtuals come back into the private SwigDirectorMethod adapters.
 * The adapters wrap raw pointers, call the managed virtual and return raw handles, while the
 * public overriding wrappers use the same reflection test to choose between the ordinary and the
 * SwigExplicit native entry point.
 */
namespace QUALENIX.Step.DOMAINMODEL {
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Derives from Domainmodel_NumericalValue and adds its own native pointer, the
    /// overridable-virtual plumbing and the value-limit-specific Qualifier accessor.
    /// </summary>
    public class Domainmodel_ValueLimit : Domainmodel_NumericalValue {
        
        /// <summary>
        /// Native pointer of this object, paired with the wrapper in a HandleRef so the wrapper
        /// stays reachable for the length of each platform-invoke call that uses it; Dispose
        /// replaces it with a zero handle, and getCPtr hands it to other wrappers.
        /// </summary>
        private HandleRef swigCPtr;
        
        /// <summary>
        /// Wraps an existing native pointer without connecting any override delegates; cMemoryOwn
        /// decides whether Dispose deletes the native object. The base class receives the pointer
        /// after Domainmodel_ValueLimit_SWIGUpcast, while this class keeps cPtr unchanged for calls
        /// that expect the derived native type.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Domainmodel_ValueLimit(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueLimit_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Gives other wrappers the handle to pass to native calls; a null argument yields a
        /// HandleRef holding IntPtr.Zero instead of throwing, so null can be passed through as a
        /// null native pointer.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(Domainmodel_ValueLimit obj) {
            return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// One slot per overridable native virtual, numbered 0 to 28. SwigDirectorConnect fills a
        /// slot only when the runtime type overrides the matching method, and the rest stay null.
        /// Holding the delegates in fields keeps them reachable as long as this object is, which
        /// the garbage collector needs while native code holds function pointers made from them.
        /// </summary>
        private SwigDelegateDomainmodel_ValueLimit_0 swigDelegate0;
        private SwigDelegateDomainmodel_ValueLimit_1 swigDelegate1;
        private SwigDelegateDomainmodel_ValueLimit_2 swigDelegate2;
        private SwigDelegateDomainmodel_ValueLimit_3 swigDelegate3;
        private SwigDelegateDomainmodel_ValueLimit_4 swigDelegate4;
        private SwigDelegateDomainmodel_ValueLimit_5 swigDelegate5;
        private SwigDelegateDomainmodel_ValueLimit_6 swigDelegate6;
        private SwigDelegateDomainmodel_ValueLimit_7 swigDelegate7;
        private SwigDelegateDomainmodel_ValueLimit_8 swigDelegate8;
        private SwigDelegateDomainmodel_ValueLimit_9 swigDelegate9;
        private SwigDelegateDomainmodel_ValueLimit_10 swigDelegate10;
        private SwigDelegateDomainmodel_ValueLimit_11 swigDelegate11;
        private SwigDelegateDomainmodel_ValueLimit_12 swigDelegate12;
        private SwigDelegateDomainmodel_ValueLimit_13 swigDelegate13;
        private SwigDelegateDomainmodel_ValueLimit_14 swigDelegate14;
        private SwigDelegateDomainmodel_ValueLimit_15 swigDelegate15;
        private SwigDelegateDomainmodel_ValueLimit_16 swigDelegate16;
        private SwigDelegateDomainmodel_ValueLimit_17 swigDelegate17;
        private SwigDelegateDomainmodel_ValueLimit_18 swigDelegate18;
        private SwigDelegateDomainmodel_ValueLimit_19 swigDelegate19;
        private SwigDelegateDomainmodel_ValueLimit_20 swigDelegate20;
        private SwigDelegateDomainmodel_ValueLimit_21 swigDelegate21;
        private SwigDelegateDomainmodel_ValueLimit_22 swigDelegate22;
        private SwigDelegateDomainmodel_ValueLimit_23 swigDelegate23;
        private SwigDelegateDomainmodel_ValueLimit_24 swigDelegate24;
        private SwigDelegateDomainmodel_ValueLimit_25 swigDelegate25;
        private SwigDelegateDomainmodel_ValueLimit_26 swigDelegate26;
        private SwigDelegateDomainmodel_ValueLimit_27 swigDelegate27;
        private SwigDelegateDomainmodel_ValueLimit_28 swigDelegate28;
        
        /// <summary>
        /// Callback signatures for the native side: objects pass as raw IntPtr, names as string,
        /// and enum results as int. The number in each name matches a swigDelegate field, a
        /// swigMethodTypes array and an argument position in director_connect, so all four must
        /// stay aligned when a virtual is added or removed.
        /// </summary>
        public delegate global::System.IntPtr SwigDelegateDomainmodel_ValueLimit_0(global::System.IntPtr protocolClass);
        public delegate global::System.IntPtr SwigDelegateDomainmodel_ValueLimit_1();
        public delegate void SwigDelegateDomainmodel_ValueLimit_2(global::System.IntPtr pSource);
        /// <summary>
        /// Integer form of drawableType; the adapter casts the managed enum result to int to fit
        /// this shape.
        /// </summary>
        public delegate int SwigDelegateDomainmodel_ValueLimit_3();
        public delegate bool SwigDelegateDomainmodel_ValueLimit_4();
        public delegate global::System.IntPtr SwigDelegateDomainmodel_ValueLimit_5();
        public delegate void SwigDelegateDomainmodel_ValueLimit_6(global::System.IntPtr pGsNode);
        public delegate global::System.IntPtr SwigDelegateDomainmodel_ValueLimit_7();
        public delegate void SwigDelegateDomainmodel_ValueLimit_8(global::System.IntPtr arg0);
        public delegate uint SwigDelegateDomainmodel_ValueLimit_9(global::System.IntPtr vd);
        public delegate uint SwigDelegateDomainmodel_ValueLimit_10();
        public delegate global::System.IntPtr SwigDelegateDomainmodel_ValueLimit_11();
        /// <summary>
        /// This and delegate 13 serve the two isInstanceOf overloads; 14 and 15, 18 and 19, and 22
        /// and 23 pair the same way, each overload with its own slot because reflection tests each
        /// parameter list separately.
        /// </summary>
        public delegate bool SwigDelegateDomainmodel_ValueLimit_12(string entityName);
        public delegate bool SwigDelegateDomainmodel_ValueLimit_13(global::System.IntPtr entityDef);
        public delegate bool SwigDelegateDomainmodel_ValueLimit_14(string entityName);
        public delegate bool SwigDelegateDomainmodel_ValueLimit_15(global::System.IntPtr entityDef);
        public delegate global::System.IntPtr SwigDelegateDomainmodel_ValueLimit_16();
        public delegate global::System.IntPtr SwigDelegateDomainmodel_ValueLimit_17(string attrName);
        public delegate bool SwigDelegateDomainmodel_ValueLimit_18(string explicitAttrName);
        public delegate bool SwigDelegateDomainmodel_ValueLimit_19(global::System.IntPtr attribute);
        public delegate void SwigDelegateDomainmodel_ValueLimit_20();
        public delegate void SwigDelegateDomainmodel_ValueLimit_21();
        public delegate bool SwigDelegateDomainmodel_ValueLimit_22(string explicitAttrName, global::System.IntPtr val);
        public delegate bool SwigDelegateDomainmodel_ValueLimit_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
        public delegate void SwigDelegateDomainmodel_ValueLimit_24(string explicitAttrName);
        public delegate int SwigDelegateDomainmodel_ValueLimit_25(global::System.IntPtr otherInstance);
        public delegate void SwigDelegateDomainmodel_ValueLimit_26(global::System.IntPtr otherInstance);
        public delegate bool SwigDelegateDomainmodel_ValueLimit_27(global::System.IntPtr otherInstance);
        public delegate global::System.IntPtr SwigDelegateDomainmodel_ValueLimit_28();
        
        private object locker = new object();
        
        /// <summary>
        /// Runs under a lock on this instance. The native delete happens only when the handle is
        /// non-zero and this wrapper owns the memory, and swigCMemOwn is cleared before the delete,
        /// so a repeated call cannot delete twice. The handle is then set to zero, so a second
        /// Dispose goes straight to base.Dispose, which is called in every case. Example: an object
        /// from new Domainmodel_ValueLimit() owns its native object and deletes it on the first
        /// call; one built with cMemoryOwn false only drops its handle.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ValueLimit(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }
        
        /// <summary>
        /// Returns the class descriptor of the native type; it needs no instance. The result is
        /// wrapped by GetRXObject with flags false, true, whereas createObject and cast pass true,
        /// true.
        /// </summary>
        public static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
                global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueLimit_desc(), false, true);
            // Every native call in this class is followed by this check, so an error recorded on
            // the native side during the call is thrown here as a managed exception and the
            // wrapped result is never returned.
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Reports the runtime class. When a subclass overrides isA, the SwigExplicit entry point
        /// runs the native implementation directly, so a base.isA() call inside the override does
        /// not dispatch through the director back to that same override and recurse; without an
        /// override, the ordinary virtual entry point is used.
        /// </summary>
        public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
          global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueLimit_isASwigExplicitDomainmodel_ValueLimit(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueLimit_isA(swigCPtr)), false, true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Same two-way dispatch as isA, keyed on the single-OdRxClass signature in
        /// swigMethodTypes0; the protocol class reaches native code through OdRxClass.getCPtr.
        /// </summary>
        public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
          global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueLimit_queryXSwigExplicitDomainmodel_ValueLimit(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueLimit_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Static; hands the entity definition's pointer to the native initializer, so the
        /// pending-exception check is its only visible outcome.
        /// </summary>
        public static void initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueLimit_initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Creates a native object through the model-taking overload (__SWIG_0); the parameterless
        /// createObject uses __SWIG_1. Both wrap the result with GetRXObject flags true, true, the
        /// same flags cast uses.
        /// </summary>
        public static Domainmodel_ValueLimit createObject(global::QUALENIX.Sdai.sdai.OdDAI_Model model) {
          Domainmodel_ValueLimit ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ValueLimit>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueLimit_createObject__SWIG_0(global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Converts a general object to this type through the native cast entry point; the object's
        /// pointer is taken with OdRxObject.getCPtr, and the returned pointer is wrapped by
        /// GetRXObject.
        /// </summary>
        public static Domainmodel_ValueLimit cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
          Domainmodel_ValueLimit ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ValueLimit>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueLimit_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }


        /// <summary>
        /// Unlike the other getters, this builds its wrapper directly with new and passes true as
        /// the constructor's second argument instead of going through GetRXObject.
        /// </summary>
        public Domainmodel_TypeQualifierSelect Qualifier() {
          Domainmodel_TypeQualifierSelect ret = new Domainmodel_TypeQualifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueLimit_Qualifier(swigCPtr), true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// The chained constructor first creates the native object and stores swigCPtr with
        /// ownership true. The pending-exception check comes before SwigDirectorConnect, so if
        /// native creation reported an error no delegate is ever registered. After connecting, this
        /// object is passed to DelegateHolder.OnHoldSwigDirectorDelegates, and the current
        /// transaction of the memory manager is requested last.
        /// </summary>
        public Domainmodel_ValueLimit() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ValueLimit(), true) {
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            SwigDirectorConnect();
                        QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
                QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
                memoryManager.GetCurrentTransaction();
        }

        /// <summary>
        /// Reads an attribute by name. The override test uses the string-only signature in
        /// swigMethodTypes17, and the native result is wrapped in a new OdRxValue with false as its
        /// second argument.
        /// </summary>
        public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
          global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueLimit_getAttrSwigExplicitDomainmodel_ValueLimit(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueLimit_getAttr(swigCPtr, attrName)), false);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Same dispatch pattern as isA, tested against the parameterless signature in
        /// swigMethodTypes16; the entity definition comes back through GetRXObject with flags
        /// false, true.
        /// </summary>
        public override global::QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
          global::QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueLimit_getInstanceTypeSwigExplicitDomainmodel_ValueLimit(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueLimit_getInstanceType(swigCPtr)), false, true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Writes an attribute by name. The override test checks only the (string, OdRxValue)
        /// signature in swigMethodTypes22, so a subclass that overrides just the
        /// OdDAI_ExplicitAttribute overload does not change which entry point this method calls.
        /// </summary>
        public override bool putAttr(string explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
          bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueLimit_putAttrSwigExplicitDomainmodel_ValueLimit(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueLimit_putAttr(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Tests an attribute by name; the override check uses the string signature in
        /// swigMethodTypes18, not the OdDAI_Attribute overload in 19.
        /// </summary>
        public override bool testAttr(string explicitAttrName) {
          bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueLimit_testAttrSwigExplicitDomainmodel_ValueLimit(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueLimit_testAttr(swigCPtr, explicitAttrName));
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Void form of the same dispatch: exactly one of the two native calls runs, then the
        /// pending check.
        /// </summary>
        public override void unsetAttr(string explicitAttrName) {
          if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueLimit_unsetAttrSwigExplicitDomainmodel_ValueLimit(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueLimit_unsetAttr(swigCPtr, explicitAttrName);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Static and protected: takes any raw pointer and returns the native class name as a
        /// string, with no wrapper involved.
        /// </summary>
        protected static string getRealClassName(global::System.IntPtr ptr) {
            string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueLimit_getRealClassName(ptr);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Parameterless factory; unlike new Domainmodel_ValueLimit(), the object built here does
        /// not pass through SwigDirectorConnect in this class.
        /// </summary>
        public static Domainmodel_ValueLimit createObject() {
          Domainmodel_ValueLimit ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ValueLimit>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueLimit_createObject__SWIG_1(), true, true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

    /// <summary>
    /// Called only from the parameterless constructor, so wrappers built around an existing pointer
    /// never register delegates. For each of the 29 slots it asks SwigDerivedClassHasMethod whether
    /// the runtime type overrides that virtual, and creates a delegate only then. Example: a
    /// subclass that overrides only getAttr(string) fills swigDelegate17, and the other 28
    /// arguments to director_connect are null.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateDomainmodel_ValueLimit_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateDomainmodel_ValueLimit_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateDomainmodel_ValueLimit_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateDomainmodel_ValueLimit_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateDomainmodel_ValueLimit_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateDomainmodel_ValueLimit_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateDomainmodel_ValueLimit_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateDomainmodel_ValueLimit_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateDomainmodel_ValueLimit_8(SwigDirectorMethodsubViewportDraw);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateDomainmodel_ValueLimit_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateDomainmodel_ValueLimit_10(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateDomainmodel_ValueLimit_11(SwigDirectorMethodowningModel);
      // isInstanceOf, isKindOf, testAttr and putAttr each appear twice with different
      // swigMethodTypes arrays, so each overload is tested and bound to its own adapter.
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateDomainmodel_ValueLimit_12(SwigDirectorMethodisInstanceOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateDomainmodel_ValueLimit_13(SwigDirectorMethodisInstanceOf__SWIG_1);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateDomainmodel_ValueLimit_14(SwigDirectorMethodisKindOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateDomainmodel_ValueLimit_15(SwigDirectorMethodisKindOf__SWIG_1);
      if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateDomainmodel_ValueLimit_16(SwigDirectorMethodgetInstanceType);
      if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateDomainmodel_ValueLimit_17(SwigDirectorMethodgetAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateDomainmodel_ValueLimit_18(SwigDirectorMethodtestAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateDomainmodel_ValueLimit_19(SwigDirectorMethodtestAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateDomainmodel_ValueLimit_20(SwigDirectorMethodsetInverseCounterParts);
      if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateDomainmodel_ValueLimit_21(SwigDirectorMethodresetInverseCounterParts);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateDomainmodel_ValueLimit_22(SwigDirectorMethodputAttr);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateDomainmodel_ValueLimit_23(SwigDirectorMethodputAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateDomainmodel_ValueLimit_24(SwigDirectorMethodunsetAttr);
      if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateDomainmodel_ValueLimit_25(SwigDirectorMethodcomparedToLateImpl);
      if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateDomainmodel_ValueLimit_26(SwigDirectorMethodcopyFromLateImpl);
      if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateDomainmodel_ValueLimit_27(SwigDirectorMethodcopyFromEarlyImpl);
      if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateDomainmodel_ValueLimit_28(SwigDirectorMethodgetDynamicAttributesKeyData);
      // Argument position is the slot number; putting a delegate in the wrong position would route
      // a native virtual to the wrong adapter.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueLimit_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
    }

    /// <summary>
    /// Looks up the instance method, public or not, that has exactly the given parameter types on
    /// the runtime type, and reports whether it is declared in a strict subclass of
    /// Domainmodel_ValueLimit. IsSubclassOf is false for the type itself and for its ancestors, so
    /// on a plain Domainmodel_ValueLimit every check is false and the ordinary entry points are
    /// used. Example: for a class Derived that overrides testAttr(string), the found method is
    /// declared by Derived and the result is true.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ValueLimit));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Called from native code with a raw protocol-class pointer: wraps it with GetRXObject flags
    /// false, false, calls the virtual queryX, which reaches the subclass override, and returns the
    /// raw handle of the result.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject retRxObj = queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false));
      return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(retRxObj).Handle;
    }

    /// <summary>
    /// Returns the raw handle of the descriptor the override produces.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Void adapters like this one catch everything: OdEdEmptyInput, OdEdOtherInput and OdError are
    /// passed to DOMAINMODEL_Globals.throw_native_OdError, and any other exception is passed as its
    /// ToString text to throw_native_exception_string. None is rethrown, so the adapter returns
    /// normally to its native caller.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }  catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
 catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
 catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError oe) {
      DOMAINMODEL_Globals.throw_native_OdError(oe);
    }
 catch(global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
 }

    /// <summary>
    /// The managed enum result is cast to int to match delegate 3; there is no try block, so an
    /// exception from the override is not caught here.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)(this).drawableType();
    }

    private bool SwigDirectorMethodisPersistent() {
      return (this).isPersistent();
    }

    /// <summary>
    /// Adapters that return a value and handle errors run their body in a lambda invoked at once;
    /// each catch reports the error through DOMAINMODEL_Globals and then rethrows, so every path
    /// ends in a return or a throw. Unlike the void adapters, these let the managed exception leave
    /// the adapter.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodid() {

        return new System.Func<global::System.IntPtr>(() => {
            try {
                // The id object is reduced to its raw handle through OdDbStub.getCPtr.
                global::System.Runtime.InteropServices.HandleRef tmp = global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr((this).id());
                return tmp.Handle;
            } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
                throw e;
            } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
                throw e;
            } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError oe) {
                DOMAINMODEL_Globals.throw_native_OdError(oe);
                throw oe;
            } catch(global::System.Exception e) {
                DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
                throw e;
            }
        })();
    }

    /// <summary>
    /// Same catch chain as the copyFrom adapter; the native pointer is wrapped as OdGsCache before
    /// the override sees it.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      (this).setGsNode(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    }  catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
 catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
 catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError oe) {
      DOMAINMODEL_Globals.throw_native_OdError(oe);
    }
 catch(global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
 }

    /// <summary>
    /// Returns the raw handle of the cache node the override reports.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgsNode() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr((this).gsNode()).Handle;
    }

    /// <summary>
    /// Wraps the viewport-draw pointer as OdGiViewportDraw and runs the override inside the usual
    /// catch chain.
    /// </summary>
    private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      (this).subViewportDraw(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    }  catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
 catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
 catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError oe) {
      DOMAINMODEL_Globals.throw_native_OdError(oe);
    }
 catch(global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
 }

    /// <summary>
    /// The flags come back as uint unchanged, with no exception handling.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
      return (this).subViewportDrawLogicalFlags(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }

    /// <summary>
    /// Parameterless flag query; the uint result is returned unchanged.
    /// </summary>
    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return (this).subRegenSupportFlags();
    }

    /// <summary>
    /// Returns the raw handle of the owning model through OdDAI_Model.getCPtr.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodowningModel() {
      return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr((this).owningModel()).Handle;
    }

    /// <summary>
    /// Name-based overload, bound to slot 12; the entity-definition overload below uses slot 13.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
      return this.isInstanceOf(entityName);
    }

    /// <summary>
    /// Wraps the entity definition with flags false, false and returns the override's answer
    /// unchanged.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
      return this.isInstanceOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }

    /// <summary>
    /// Name-based isKindOf for slot 14; slot 15 below takes an entity definition.
    /// </summary>
    private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
      return this.isKindOf(entityName);
    }

    /// <summary>
    /// Same wrapping as the entity-definition isInstanceOf adapter.
    /// </summary>
    private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
      return this.isKindOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }

    /// <summary>
    /// Returns the raw handle of the entity definition the override reports.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
      return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr((this).getInstanceType()).Handle;
    }

    /// <summary>
    /// Uses the same immediately invoked lambda and rethrowing catch chain as the id adapter; the
    /// override's OdRxValue result is reduced to its raw handle.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {

        return new System.Func<global::System.IntPtr>(() => {
            try {
                global::System.Runtime.InteropServices.HandleRef tmp = global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(this.getAttr(attrName));
                return tmp.Handle;
            } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
                throw e;
            } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
                throw e;
            } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError oe) {
                DOMAINMODEL_Globals.throw_native_OdError(oe);
                throw oe;
            } catch(global::System.Exception e) {
                DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
                throw e;
            }
        })();
    }

    /// <summary>
    /// Name-based testAttr for slot 18; the result is returned with no exception handling.
    /// </summary>
    private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
      return this.testAttr(explicitAttrName);
    }

    /// <summary>
    /// Wraps the attribute with GetRXObject flags true, false, unlike most adapters here, which
    /// pass false, false; the putAttr adapter for explicit attributes does the same.
    /// </summary>
    private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
      return this.testAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
    }

    /// <summary>
    /// Runs the override inside the catch chain used by all void adapters.
    /// </summary>
    private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      (this).setInverseCounterParts();
    }  catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
 catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
 catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError oe) {
      DOMAINMODEL_Globals.throw_native_OdError(oe);
    }
 catch(global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
 }

    /// <summary>
    /// Same catch chain as setInverseCounterParts.
    /// </summary>
    private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      (this).resetInverseCounterParts();
    }  catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
 catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
 catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError oe) {
      DOMAINMODEL_Globals.throw_native_OdError(oe);
    }
 catch(global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
 }

    /// <summary>
    /// Wraps the native value pointer in a new OdRxValue with false as second argument, passes it
    /// with the name to the override, and returns the bool result unchanged.
    /// </summary>
    private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
      return this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    /// <summary>
    /// Attribute-object overload for slot 23: the explicit attribute is wrapped with flags true,
    /// false, and the value is wrapped as in the name-based adapter.
    /// </summary>
    private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
      return this.putAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    /// <summary>
    /// Calls the override by name inside the catch chain used by the other void adapters.
    /// </summary>
    private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    }  catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
 catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
 catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError oe) {
      DOMAINMODEL_Globals.throw_native_OdError(oe);
    }
 catch(global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
 }

    /// <summary>
    /// Wraps the other instance as OdDAI_ApplicationInstance and casts the override's comparison
    /// result to int for delegate 25.
    /// </summary>
    private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
      return (int)comparedToLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Same wrapping as comparedToLateImpl, run inside the void adapters' catch chain.
    /// </summary>
    private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      (this).copyFromLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }  catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
 catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
 catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError oe) {
      DOMAINMODEL_Globals.throw_native_OdError(oe);
    }
 catch(global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
 }

    /// <summary>
    /// Returns the override's bool result directly, with no exception handling.
    /// </summary>
    private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
      return (this).copyFromEarlyImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Lambda-and-rethrow pattern again; the key collection is reduced to its raw handle through
    /// OdDAI_AttributeKeyCollection.getCPtr.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {

        return new System.Func<global::System.IntPtr>(() => {
            try {
                global::System.Runtime.InteropServices.HandleRef tmp = global::QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
                return tmp.Handle;
            } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
                throw e;
            } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
                throw e;
            } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError oe) {
                DOMAINMODEL_Globals.throw_native_OdError(oe);
                throw oe;
            } catch(global::System.Exception e) {
                DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
                throw e;
            }
        })();
    }

    /// <summary>
    /// Parameter lists for SwigDerivedClassHasMethod, numbered like the delegates. GetMethod
    /// matches them exactly, so each array must list the types in the order the managed method
    /// declares them.
    /// </summary>
    private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    /// <summary>
    /// An empty array selects the parameterless overload, here isA.
    /// </summary>
    private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
    private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
    private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
    /// <summary>
    /// Arrays 12, 14, 17, 18 and 24 are identical but serve different method names, so each keeps
    /// its own slot.
    /// </summary>
    private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
    private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
    private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
    /// <summary>
    /// Separates testAttr(OdDAI_Attribute) from the string overload in array 18.
    /// </summary>
    private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Attribute) };
    private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
    /// <summary>
    /// Two-parameter list for putAttr(string, OdRxValue); the public putAttr wrapper tests this
    /// one.
    /// </summary>
    private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    /// <summary>
    /// Matches the putAttr overload that takes an OdDAI_ExplicitAttribute object instead of a name.
    /// </summary>
    private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
    /// <summary>
    /// Arrays 25, 26 and 27 share one parameter type but are looked up under three different method
    /// names.
    /// </summary>
    private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    /// <summary>
    /// Last slot, the parameterless getDynamicAttributesKeyData; a new virtual would need array 29
    /// alongside a matching delegate, field and director_connect argument.
    /// </summary>
    private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
  }

}
