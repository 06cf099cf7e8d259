/*
 * Wraps one native domain-model instance that carries a modifier type and a modifier value, and
 * exposes it to managed code through P/Invoke calls on DOMAINMODEL_GlobalsPINVOKE. Each wrapper
 * method passes swigCPtr to a native entry point, then checks SWIGPendingException and rethrows
 * any error the native side queued during that call. Virtual members ask SwigDerivedClassHasMethod
 * whether a managed subclass overrides them, and use that answer to pick a native entry point. In
 * the other direction, the parameterless constructor registers delegates so that native virtual
 * calls reach managed overrides. Whether Dispose deletes the native object depends on the
 * ownership flag given at construction.
 */
namespace QUALENIX.Step.DOMAINMODEL {
    using System;
    using System.Dynamic;
    using System.Runtime.InteropServices;
    using QUALENIX.Sdai.sdai;
    using QUALENIX.Kernel.TD_RootIntegrated;
    /// <summary>
    /// The base class receives an upcast pointer, while this class keeps its own swigCPtr to the
    /// same native object typed as this class, so calls declared here use the exact native type.
    /// </summary>
    public class Domainmodel_DatumReferenceModifierWithValue : Domainmodel_OdDOMAINMODELInstance {
        /// <summary>
        /// Wraps an existing native pointer. The pointer is converted by the upcast entry point
        /// before it reaches the base constructor. When cMemoryOwn is true, Dispose deletes the
        /// native object; when it is false, the wrapper only borrows it. This constructor does not
        /// call SwigDirectorConnect, so wrappers built from existing pointers (createObject, cast)
        /// do not route native virtual calls to managed overrides.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Domainmodel_DatumReferenceModifierWithValue(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceModifierWithValue_SWIGUpcast(cPtr), cMemoryOwn) {
            // Set after the base constructor has run, and keeps the original, un-upcast pointer.
            // HandleRef keeps this wrapper reachable for the duration of each P/Invoke call that
            // receives it.
            swigCPtr = new HandleRef(this, cPtr);
        }
        /// <summary>
        /// Returns a null handle for a null wrapper, so callers can pass a missing argument to
        /// native code as a zero pointer instead of failing on a null reference.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(Domainmodel_DatumReferenceModifierWithValue obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        /// <summary>
        /// Runs under a lock on this wrapper, so two threads disposing it at once cannot both reach
        /// the native delete. The native object is deleted only when this wrapper owns it. The
        /// handle is zeroed in both cases, so later calls pass a null pointer. base.Dispose runs
        /// even when the handle was already zero, which lets the base release its own handle.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock (this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // The flag is cleared before the native delete, so a repeated Dispose
                        // finds it false and does not delete the same object a second time.
                        swigCMemOwn = false;
                        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_DatumReferenceModifierWithValue(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }
        /// <summary>
        /// Returns the native class descriptor for this type without needing an instance. It passes
        /// false as the first flag to GetRXObject, where createObject and cast pass true.
        /// </summary>
        public static OdRxClass desc() {
            OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceModifierWithValue_desc(), false, true );
            // The native side records failures instead of throwing across the boundary. This check
            // must come immediately after the native call, before the result is used, or the error
            // would surface later in an unrelated call.
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Uses reflection on every call. If a managed subclass overrides isA, the explicit entry
        /// point is used; it runs this class's native implementation directly instead of
        /// dispatching virtually, which would route back through the director into the managed
        /// override. For a plain instance, GetType() is this class, and IsSubclassOf of a type
        /// against itself is false, so the ordinary virtual entry point is chosen.
        /// </summary>
        public override OdRxClass isA() {
          OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceModifierWithValue_isASwigExplicitDomainmodel_DatumReferenceModifierWithValue(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceModifierWithValue_isA(swigCPtr), false, true );
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
        /// <summary>
        /// Uses the same override-based dispatch as isA. The protocol class is passed as its native
        /// handle, and the result is wrapped as an OdRxObject.
        /// </summary>
        public override OdRxObject queryX(OdRxClass protocolClass) {
          OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceModifierWithValue_queryXSwigExplicitDomainmodel_DatumReferenceModifierWithValue(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceModifierWithValue_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true );
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
        /// <summary>
        /// Static call that hands the entity definition's handle to native code. No instance of
        /// this class is involved.
        /// </summary>
        public static void initEntity(OdDAI_Entity entity) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceModifierWithValue_initEntity(OdDAI_Entity.getCPtr(entity));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// Creates a new native instance inside the given model and wraps it with true as the first
        /// GetRXObject flag, the same as cast and the parameterless createObject.
        /// </summary>
        public static Domainmodel_DatumReferenceModifierWithValue createObject(OdDAI_Model model) {
            Domainmodel_DatumReferenceModifierWithValue ret = Helpers.GetRXObject<Domainmodel_DatumReferenceModifierWithValue>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceModifierWithValue_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true );
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Converts a general OdRxObject into this wrapper type through native code, passing the
        /// source only as its native handle.
        /// </summary>
        public static Domainmodel_DatumReferenceModifierWithValue cast(OdRxObject pObj) {
            Domainmodel_DatumReferenceModifierWithValue ret = Helpers.GetRXObject<Domainmodel_DatumReferenceModifierWithValue>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceModifierWithValue_cast(OdRxObject.getCPtr(pObj)), true, true );
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Native code returns a plain int, which is cast to the enum without a range check. An int
        /// with no named member still produces an enum value rather than an exception.
        /// </summary>
        public Domainmodel_DatumReferenceModifierTypeEnum getModifierType() {
        int ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceModifierWithValue_getModifierType(swigCPtr);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return (Domainmodel_DatumReferenceModifierTypeEnum)ret;
      }
        /// <summary>
        /// The enum is sent to native code as its underlying int value.
        /// </summary>
        public  void setModifierType(Domainmodel_DatumReferenceModifierTypeEnum ModifierType) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceModifierWithValue_setModifierType(swigCPtr, (int)ModifierType);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// Builds a new OdDAIObjectId wrapper around the pointer native code returns, so each call
        /// yields a separate managed object.
        /// </summary>
        public OdDAIObjectId getModifierValue() {
          OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceModifierWithValue_getModifierValue(swigCPtr), false);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
        /// <summary>
        /// Passes the identifier only as its native handle, so the stored value is whatever the
        /// native object holds at that moment.
        /// </summary>
        public  void setModifierValue(OdDAIObjectId ModifierValue) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceModifierWithValue_setModifierValue(swigCPtr, OdDAIObjectId.getCPtr(ModifierValue));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// Creates a fresh native object that this wrapper owns (true). The pending-exception check
        /// comes before SwigDirectorConnect because connecting passes swigCPtr, which must refer to
        /// a successfully created object. Only this constructor connects the director, so only
        /// instances built this way let native code call managed overrides. The instance is handed
        /// to DelegateHolder after the delegates have been created.
        /// </summary>
        public Domainmodel_DatumReferenceModifierWithValue() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_DatumReferenceModifierWithValue(), true) {
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            SwigDirectorConnect();
            DelegateHolder.OnHoldSwigDirectorDelegates(this);
            MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }
        /// <summary>
        /// Looks up an attribute by name, using the same override-based choice of native entry
        /// point as isA. The result is wrapped with false as the OdRxValue constructor's second
        /// argument.
        /// </summary>
        public override OdRxValue getAttr(string attrName) {
            OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceModifierWithValue_getAttrSwigExplicitDomainmodel_DatumReferenceModifierWithValue(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceModifierWithValue_getAttr(swigCPtr, attrName), false);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Returns the entity definition describing this instance, dispatched the same way as isA.
        /// </summary>
        public override OdDAI_Entity getInstanceType() {
          OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceModifierWithValue_getInstanceTypeSwigExplicitDomainmodel_DatumReferenceModifierWithValue(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceModifierWithValue_getInstanceType(swigCPtr), false, true );
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
        /// <summary>
        /// Writes an attribute by name and returns the native success flag. The value goes across
        /// as its native handle, so native code reads it during the call.
        /// </summary>
        public override bool putAttr(string explicitAttrName, OdRxValue val) {
          bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceModifierWithValue_putAttrSwigExplicitDomainmodel_DatumReferenceModifierWithValue(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceModifierWithValue_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
        /// <summary>
        /// Returns whether the named attribute currently holds a value, as reported by native code.
        /// </summary>
        public override bool testAttr(string explicitAttrName) {
          bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceModifierWithValue_testAttrSwigExplicitDomainmodel_DatumReferenceModifierWithValue(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceModifierWithValue_testAttr(swigCPtr, explicitAttrName);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
        /// <summary>
        /// Has no return value, so the choice between the explicit and the ordinary entry point is
        /// written as an if/else rather than a conditional expression.
        /// </summary>
        public override void unsetAttr(string explicitAttrName) {
            if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceModifierWithValue_unsetAttrSwigExplicitDomainmodel_DatumReferenceModifierWithValue(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceModifierWithValue_unsetAttr(swigCPtr, explicitAttrName);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// Takes a raw pointer rather than a wrapper and asks native code for the class name of the
        /// object it points to.
        /// </summary>
        protected static string getRealClassName(IntPtr ptr) {
            string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceModifierWithValue_getRealClassName(ptr);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Overload with no model argument. It maps to a different native entry point than the
        /// model-taking createObject, and wraps the result with the same flags.
        /// </summary>
        public static Domainmodel_DatumReferenceModifierWithValue createObject() {
            Domainmodel_DatumReferenceModifierWithValue ret = Helpers.GetRXObject<Domainmodel_DatumReferenceModifierWithValue>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceModifierWithValue_createObject__SWIG_1(), true, true );
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

      /// <summary>
      /// Delegate types whose signatures match the native callback slots. Index N lines up with
      /// swigDelegateN and swigMethodTypesN. For example, delegate 22 takes (string, IntPtr), which
      /// matches swigMethodTypes22 {string, OdRxValue} for the putAttr overload by name; the
      /// OdRxValue travels as an IntPtr.
      /// </summary>
      public delegate IntPtr SwigDelegateDomainmodel_DatumReferenceModifierWithValue_0(IntPtr protocolClass);
      public delegate IntPtr SwigDelegateDomainmodel_DatumReferenceModifierWithValue_1();
      public delegate void SwigDelegateDomainmodel_DatumReferenceModifierWithValue_2(IntPtr pSource);
      public delegate int SwigDelegateDomainmodel_DatumReferenceModifierWithValue_3();
      public delegate bool SwigDelegateDomainmodel_DatumReferenceModifierWithValue_4();
      public delegate IntPtr SwigDelegateDomainmodel_DatumReferenceModifierWithValue_5();
      public delegate void SwigDelegateDomainmodel_DatumReferenceModifierWithValue_6(IntPtr pGsNode);
      public delegate IntPtr SwigDelegateDomainmodel_DatumReferenceModifierWithValue_7();
      public delegate void SwigDelegateDomainmodel_DatumReferenceModifierWithValue_8(IntPtr arg0);
      public delegate uint SwigDelegateDomainmodel_DatumReferenceModifierWithValue_9(IntPtr vd);
      public delegate uint SwigDelegateDomainmodel_DatumReferenceModifierWithValue_10();
      public delegate IntPtr SwigDelegateDomainmodel_DatumReferenceModifierWithValue_11();
      public delegate bool SwigDelegateDomainmodel_DatumReferenceModifierWithValue_12(string entityName);
      public delegate bool SwigDelegateDomainmodel_DatumReferenceModifierWithValue_13(IntPtr entityDef);
      public delegate bool SwigDelegateDomainmodel_DatumReferenceModifierWithValue_14(string entityName);
      public delegate bool SwigDelegateDomainmodel_DatumReferenceModifierWithValue_15(IntPtr entityDef);
      public delegate IntPtr SwigDelegateDomainmodel_DatumReferenceModifierWithValue_16();
      public delegate IntPtr SwigDelegateDomainmodel_DatumReferenceModifierWithValue_17(string attrName);
      public delegate bool SwigDelegateDomainmodel_DatumReferenceModifierWithValue_18(string explicitAttrName);
      public delegate bool SwigDelegateDomainmodel_DatumReferenceModifierWithValue_19(IntPtr attribute);
      public delegate void SwigDelegateDomainmodel_DatumReferenceModifierWithValue_20();
      public delegate void SwigDelegateDomainmodel_DatumReferenceModifierWithValue_21();
      public delegate bool SwigDelegateDomainmodel_DatumReferenceModifierWithValue_22(string explicitAttrName, IntPtr val);
      public delegate bool SwigDelegateDomainmodel_DatumReferenceModifierWithValue_23(IntPtr explicitAttr, IntPtr val);
      public delegate void SwigDelegateDomainmodel_DatumReferenceModifierWithValue_24(string explicitAttrName);
      public delegate int SwigDelegateDomainmodel_DatumReferenceModifierWithValue_25(IntPtr otherInstance);
      public delegate void SwigDelegateDomainmodel_DatumReferenceModifierWithValue_26(IntPtr otherInstance);
      public delegate bool SwigDelegateDomainmodel_DatumReferenceModifierWithValue_27(IntPtr otherInstance);
      public delegate IntPtr SwigDelegateDomainmodel_DatumReferenceModifierWithValue_28();

      private Object locker = new Object();
      /// <summary>
      /// Native pointer typed as this class. It becomes zero after Dispose, and every instance
      /// method passes it as the first native argument.
      /// </summary>
      private HandleRef swigCPtr;
      /// <summary>
      /// Each delegate is stored in a field so the garbage collector does not collect it while
      /// native code still holds the function pointer made from it. A field stays null when its
      /// method is not overridden.
      /// </summary>
      private SwigDelegateDomainmodel_DatumReferenceModifierWithValue_0 swigDelegate0;
      private SwigDelegateDomainmodel_DatumReferenceModifierWithValue_1 swigDelegate1;
      private SwigDelegateDomainmodel_DatumReferenceModifierWithValue_2 swigDelegate2;
      private SwigDelegateDomainmodel_DatumReferenceModifierWithValue_3 swigDelegate3;
      private SwigDelegateDomainmodel_DatumReferenceModifierWithValue_4 swigDelegate4;
      private SwigDelegateDomainmodel_DatumReferenceModifierWithValue_5 swigDelegate5;
      private SwigDelegateDomainmodel_DatumReferenceModifierWithValue_6 swigDelegate6;
      private SwigDelegateDomainmodel_DatumReferenceModifierWithValue_7 swigDelegate7;
      private SwigDelegateDomainmodel_DatumReferenceModifierWithValue_8 swigDelegate8;
      private SwigDelegateDomainmodel_DatumReferenceModifierWithValue_9 swigDelegate9;
      private SwigDelegateDomainmodel_DatumReferenceModifierWithValue_10 swigDelegate10;
      private SwigDelegateDomainmodel_DatumReferenceModifierWithValue_11 swigDelegate11;
      private SwigDelegateDomainmodel_DatumReferenceModifierWithValue_12 swigDelegate12;
      private SwigDelegateDomainmodel_DatumReferenceModifierWithValue_13 swigDelegate13;
      private SwigDelegateDomainmodel_DatumReferenceModifierWithValue_14 swigDelegate14;
      private SwigDelegateDomainmodel_DatumReferenceModifierWithValue_15 swigDelegate15;
      private SwigDelegateDomainmodel_DatumReferenceModifierWithValue_16 swigDelegate16;
      private SwigDelegateDomainmodel_DatumReferenceModifierWithValue_17 swigDelegate17;
      private SwigDelegateDomainmodel_DatumReferenceModifierWithValue_18 swigDelegate18;
      private SwigDelegateDomainmodel_DatumReferenceModifierWithValue_19 swigDelegate19;
      private SwigDelegateDomainmodel_DatumReferenceModifierWithValue_20 swigDelegate20;
      private SwigDelegateDomainmodel_DatumReferenceModifierWithValue_21 swigDelegate21;
      private SwigDelegateDomainmodel_DatumReferenceModifierWithValue_22 swigDelegate22;
      private SwigDelegateDomainmodel_DatumReferenceModifierWithValue_23 swigDelegate23;
      private SwigDelegateDomainmodel_DatumReferenceModifierWithValue_24 swigDelegate24;
      private SwigDelegateDomainmodel_DatumReferenceModifierWithValue_25 swigDelegate25;
      private SwigDelegateDomainmodel_DatumReferenceModifierWithValue_26 swigDelegate26;
      private SwigDelegateDomainmodel_DatumReferenceModifierWithValue_27 swigDelegate27;
      private SwigDelegateDomainmodel_DatumReferenceModifierWithValue_28 swigDelegate28;
  
      /// <summary>
      /// Walks all 29 overridable methods, indices 0 through 28. It creates a delegate only for
      /// methods a managed subclass overrides, then registers the whole set with native code in one
      /// call. Native code receives null for the slots that keep their native behaviour.
      /// </summary>
      private void SwigDirectorConnect() {
        if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
          swigDelegate0 = new SwigDelegateDomainmodel_DatumReferenceModifierWithValue_0(SwigDirectorMethodqueryX);
        if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
          swigDelegate1 = new SwigDelegateDomainmodel_DatumReferenceModifierWithValue_1(SwigDirectorMethodisA);
        if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
          swigDelegate2 = new SwigDelegateDomainmodel_DatumReferenceModifierWithValue_2(SwigDirectorMethodcopyFrom);
        if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
          swigDelegate3 = new SwigDelegateDomainmodel_DatumReferenceModifierWithValue_3(SwigDirectorMethoddrawableType);
        if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
          swigDelegate4 = new SwigDelegateDomainmodel_DatumReferenceModifierWithValue_4(SwigDirectorMethodisPersistent);
        if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
          swigDelegate5 = new SwigDelegateDomainmodel_DatumReferenceModifierWithValue_5(SwigDirectorMethodid);
        if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
          swigDelegate6 = new SwigDelegateDomainmodel_DatumReferenceModifierWithValue_6(SwigDirectorMethodsetGsNode);
        if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
          swigDelegate7 = new SwigDelegateDomainmodel_DatumReferenceModifierWithValue_7(SwigDirectorMethodgsNode);
        if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
          swigDelegate8 = new SwigDelegateDomainmodel_DatumReferenceModifierWithValue_8(SwigDirectorMethodsubViewportDraw);
        if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
          swigDelegate9 = new SwigDelegateDomainmodel_DatumReferenceModifierWithValue_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
        if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
          swigDelegate10 = new SwigDelegateDomainmodel_DatumReferenceModifierWithValue_10(SwigDirectorMethodsubRegenSupportFlags);
        if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
          swigDelegate11 = new SwigDelegateDomainmodel_DatumReferenceModifierWithValue_11(SwigDirectorMethodowningModel);
        // Two overloads share the name isInstanceOf, so the two type arrays keep them apart: index
        // 12 matches the string form and index 13 matches the OdDAI_Entity form.
        if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
          swigDelegate12 = new SwigDelegateDomainmodel_DatumReferenceModifierWithValue_12(SwigDirectorMethodisInstanceOf__SWIG_0);
        if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
          swigDelegate13 = new SwigDelegateDomainmodel_DatumReferenceModifierWithValue_13(SwigDirectorMethodisInstanceOf__SWIG_1);
        if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
          swigDelegate14 = new SwigDelegateDomainmodel_DatumReferenceModifierWithValue_14(SwigDirectorMethodisKindOf__SWIG_0);
        if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
          swigDelegate15 = new SwigDelegateDomainmodel_DatumReferenceModifierWithValue_15(SwigDirectorMethodisKindOf__SWIG_1);
        if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
          swigDelegate16 = new SwigDelegateDomainmodel_DatumReferenceModifierWithValue_16(SwigDirectorMethodgetInstanceType);
        if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
          swigDelegate17 = new SwigDelegateDomainmodel_DatumReferenceModifierWithValue_17(SwigDirectorMethodgetAttr);
        if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
          swigDelegate18 = new SwigDelegateDomainmodel_DatumReferenceModifierWithValue_18(SwigDirectorMethodtestAttr);
        // Second testAttr overload, keyed by an attribute object rather than a name, matched
        // through swigMethodTypes19.
        if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
          swigDelegate19 = new SwigDelegateDomainmodel_DatumReferenceModifierWithValue_19(SwigDirectorMethodtestAttr__SWIG_1);
        if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
          swigDelegate20 = new SwigDelegateDomainmodel_DatumReferenceModifierWithValue_20(SwigDirectorMethodsetInverseCounterParts);
        if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
          swigDelegate21 = new SwigDelegateDomainmodel_DatumReferenceModifierWithValue_21(SwigDirectorMethodresetInverseCounterParts);
        if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
          swigDelegate22 = new SwigDelegateDomainmodel_DatumReferenceModifierWithValue_22(SwigDirectorMethodputAttr);
        // putAttr overload that takes an explicit attribute object instead of a name, paired with
        // swigMethodTypes23.
        if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
          swigDelegate23 = new SwigDelegateDomainmodel_DatumReferenceModifierWithValue_23(SwigDirectorMethodputAttr__SWIG_1);
        if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
          swigDelegate24 = new SwigDelegateDomainmodel_DatumReferenceModifierWithValue_24(SwigDirectorMethodunsetAttr);
        if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
          swigDelegate25 = new SwigDelegateDomainmodel_DatumReferenceModifierWithValue_25(SwigDirectorMethodcomparedToLateImpl);
        if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
          swigDelegate26 = new SwigDelegateDomainmodel_DatumReferenceModifierWithValue_26(SwigDirectorMethodcopyFromLateImpl);
        if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
          swigDelegate27 = new SwigDelegateDomainmodel_DatumReferenceModifierWithValue_27(SwigDirectorMethodcopyFromEarlyImpl);
        if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
          swigDelegate28 = new SwigDelegateDomainmodel_DatumReferenceModifierWithValue_28(SwigDirectorMethodgetDynamicAttributesKeyData);
        // Argument order must follow the delegate indices, because native code assigns each
        // position to a fixed virtual slot.
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceModifierWithValue_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
      }
  
      /// <summary>
      /// Finds the instance method with exactly the given parameter types, public or not, on the
      /// runtime type. The lookup returns the most-derived declaration of that method. IsSubclassOf
      /// is strict, so a declaration on this class or on one of its bases gives false, and only a
      /// declaration on a subclass gives true. The reflection runs on every call to the wrapper
      /// methods that use it; nothing is cached.
      /// </summary>
      private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
        System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
        bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_DatumReferenceModifierWithValue));
        return hasDerivedMethod;
      }
  
      /// <summary>
      /// Called by native code when a subclass overrides queryX. The incoming pointer is wrapped,
      /// the managed virtual is called (reaching the override), and the raw handle of the result is
      /// returned.
      /// </summary>
      private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
      }
  
      /// <summary>
      /// Returns the raw handle of whatever class descriptor the managed override of isA reports.
      /// </summary>
      private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
      }
  
      /// <summary>
      /// Managed exceptions must not unwind through native frames. Each one is therefore caught
      /// here and recorded as a native error: OdError types go through throw_native_OdError, and
      /// any other exception passes only its ToString text.
      /// </summary>
      private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
        try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
        } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
      }
  
      /// <summary>
      /// Casts through OdGiDrawable to reach that member, and converts the returned enum to int for
      /// the native signature.
      /// </summary>
      private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
      }
  
      /// <summary>
      /// Forwards to the OdGiDrawable view of this instance and returns its flag to native code
      /// unchanged.
      /// </summary>
      private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
      }
  
      /// <summary>
      /// The work is wrapped in a value-returning lambda. Each catch records the native error and
      /// then rethrows, because every path of such a lambda must either return or throw.
      /// </summary>
      private IntPtr SwigDirectorMethodid() {
        System.Func<IntPtr> lambda = (System.Func<IntPtr>)(() => {
      try {
        HandleRef ret = OdDbStub.getCPtr(((OdGiDrawable)this).id());
        return ret.Handle;
       } catch (OdEdEmptyInput e) {
         DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
       } catch (OdEdOtherInput e) {
         DOMAINMODEL_Globals.throw_native_OdError(e);
           throw e;
       } catch (OdError e) {
         DOMAINMODEL_Globals.throw_native_OdError(e);
         throw e;
       } catch (System.Exception e) {
         DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
       }
        }
        );
        return lambda();
      }
  
      /// <summary>
      /// Wraps the incoming cache pointer and forwards it to the OdGiDrawable member, translating
      /// any exception into a native error.
      /// </summary>
      private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
        try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
        } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
      }
  
      /// <summary>
      /// Returns the raw handle of the cache currently reported by the OdGiDrawable member.
      /// </summary>
      private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
      }
  
      /// <summary>
      /// Calls the member through this rather than an interface cast, then translates exceptions
      /// the same way as copyFrom.
      /// </summary>
      private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
        try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
        } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
      }
  
      /// <summary>
      /// Wraps the viewport-draw pointer and returns the flag bits computed by the managed member,
      /// unchanged.
      /// </summary>
      private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
      }
  
      /// <summary>
      /// Returns the managed flag bits to native code as a uint.
      /// </summary>
      private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
      }
  
      /// <summary>
      /// Casts to OdDAI_OdDAIObjectSDAI to reach owningModel, and returns the model's raw handle.
      /// </summary>
      private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
      }
  
      /// <summary>
      /// Name-based overload: the entity name string is passed straight through to the managed
      /// member.
      /// </summary>
      private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
      }
  
      /// <summary>
      /// Definition-based overload: the entity pointer is wrapped before the managed member is
      /// called.
      /// </summary>
      private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
      }
  
      /// <summary>
      /// Name-based kind check, forwarded unchanged to the managed member.
      /// </summary>
      private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
      }
  
      /// <summary>
      /// Definition-based kind check; the pointer is wrapped with the same flags as the
      /// isInstanceOf overload.
      /// </summary>
      private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
      }
  
      /// <summary>
      /// Returns the raw handle of the entity definition reported by the managed override.
      /// </summary>
      private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
      }
  
      /// <summary>
      /// Uses the same lambda-and-rethrow shape as id, because a handle must be returned on the
      /// success path.
      /// </summary>
      private IntPtr SwigDirectorMethodgetAttr(string attrName) {
        System.Func<IntPtr> lambda = (System.Func<IntPtr>)(() => {
      try {
        HandleRef ret = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return ret.Handle;
       } catch (OdEdEmptyInput e) {
         DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
       } catch (OdEdOtherInput e) {
         DOMAINMODEL_Globals.throw_native_OdError(e);
           throw e;
       } catch (OdError e) {
         DOMAINMODEL_Globals.throw_native_OdError(e);
         throw e;
       } catch (System.Exception e) {
         DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
       }
        }
        );
        return lambda();
      }
  
      /// <summary>
      /// Forwards the attribute name unchanged and returns the managed result.
      /// </summary>
      private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
      }
  
      /// <summary>
      /// Unlike most callbacks here, passes true as the first GetRXObject flag when wrapping the
      /// attribute pointer.
      /// </summary>
      private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
      }
  
      /// <summary>
      /// Has no return value, so exceptions are recorded as native errors without a rethrow.
      /// </summary>
      private void SwigDirectorMethodsetInverseCounterParts() {
        try {
      setInverseCounterParts();
        } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
      }
  
      /// <summary>
      /// Same exception translation as setInverseCounterParts, for the reset operation.
      /// </summary>
      private void SwigDirectorMethodresetInverseCounterParts() {
        try {
      resetInverseCounterParts();
        } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
      }
  
      /// <summary>
      /// Wraps the incoming value pointer in a new OdRxValue, with false as the constructor's
      /// second argument, before calling the managed override.
      /// </summary>
      private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
      }
  
      /// <summary>
      /// Wraps the attribute pointer with true as the first GetRXObject flag, matching the testAttr
      /// attribute overload.
      /// </summary>
      private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
      }
  
      /// <summary>
      /// No result flows back to native code, so only exception translation surrounds the call.
      /// </summary>
      private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
        try {
      unsetAttr(explicitAttrName);
        } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
      }
  
      /// <summary>
      /// The comparison result is cast to int, because the native callback signature carries an
      /// int.
      /// </summary>
      private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
      }
  
      /// <summary>
      /// Wraps the other instance and copies from it, translating any exception into a native
      /// error.
      /// </summary>
      private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
        try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
        } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
      }
  
      /// <summary>
      /// Returns the managed bool directly; unlike copyFromLateImpl, there is no exception
      /// translation.
      /// </summary>
      private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
      }
  
      /// <summary>
      /// Returns the handle of the dynamic attribute key collection, using the lambda-and-rethrow
      /// shape so the success path can return a value.
      /// </summary>
      private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
        System.Func<IntPtr> lambda = (System.Func<IntPtr>)(() => {
      try {
        HandleRef ret = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return ret.Handle;
       } catch (OdEdEmptyInput e) {
         DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
       } catch (OdEdOtherInput e) {
         DOMAINMODEL_Globals.throw_native_OdError(e);
           throw e;
       } catch (OdError e) {
         DOMAINMODEL_Globals.throw_native_OdError(e);
         throw e;
       } catch (System.Exception e) {
         DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
       }
        }
        );
        return lambda();
      }
  
      /// <summary>
      /// Exact parameter lists that SwigDerivedClassHasMethod passes to the reflection lookup, one
      /// per delegate index. An empty array selects the parameterless overload. These arrays are
      /// what tell same-named overloads apart, such as index 18 (string) and index 19
      /// (OdDAI_Attribute) for testAttr.
      /// </summary>
      private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
      private static Type[] swigMethodTypes1 = new Type[] {  };
      private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
      private static Type[] swigMethodTypes3 = new Type[] {  };
      private static Type[] swigMethodTypes4 = new Type[] {  };
      private static Type[] swigMethodTypes5 = new Type[] {  };
      private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
      private static Type[] swigMethodTypes7 = new Type[] {  };
      private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
      private static Type[] swigMethodTypes9 = new Type[] { typeof(OdGiViewportDraw) };
      private static Type[] swigMethodTypes10 = new Type[] {  };
      private static Type[] swigMethodTypes11 = new Type[] {  };
      private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
      private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDAI_Entity) };
      private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
      private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
      private static Type[] swigMethodTypes16 = new Type[] {  };
      private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
      private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
      private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDAI_Attribute) };
      private static Type[] swigMethodTypes20 = new Type[] {  };
      private static Type[] swigMethodTypes21 = new Type[] {  };
      private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
      private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
      private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
      private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
      private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
      private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
      private static Type[] swigMethodTypes28 = new Type[] {  };
    }

}
