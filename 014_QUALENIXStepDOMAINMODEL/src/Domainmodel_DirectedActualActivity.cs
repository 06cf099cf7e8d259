/*
 * Wraps a native directed-actual-activity entity so that managed code can create, cast, query and
 * edit it, and lets managed subclasses override its virtual methods so that native callers reach
 * the override. Each wrapper call passes the stored handle to a native entry point, then rethrows
 * any native error recorded during that call as a managed exception. Overridable calls first use
 * reflection to check whether a subclass overrides the method, and if so they call the entry point
 * that runs the native implementation directly. The parameterless constructor creates an owned
 * native object and registers callback delegates only for overridden methods. Those delegates turn
 * native pointers into wrappers, run the managed override, and convert its failures back into
 * native errors. Dispose frees the native object at most once, and only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
    using QUALENIX.Kernel.TD_RootIntegrated;
    using QUALENIX.Sdai.sdai;
    using System;

    // Managed C# wrapper around native class Domainmodel_DirectedActualActivity
    public class Domainmodel_DirectedActualActivity : Domainmodel_ActualActivity {
        /// <summary> Pointer to a native object </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        
        /// <summary>
        /// A delegate field is set only when a subclass overrides the matching method; otherwise it
        /// stays null. The field keeps the delegate referenced, so the garbage collector cannot
        /// reclaim it while native code may still call through it. The number in each field name
        /// matches the number of its delegate type and of the signature array that detects the
        /// override, for example swigDelegate17, SwigDelegate..._17 and swigMethodTypes17 for
        /// getAttr(string).
        /// </summary>
        private SwigDelegateDomainmodel_DirectedActualActivity_0 swigDelegate0;
        private SwigDelegateDomainmodel_DirectedActualActivity_1 swigDelegate1;
        private SwigDelegateDomainmodel_DirectedActualActivity_2 swigDelegate2;
        private SwigDelegateDomainmodel_DirectedActualActivity_3 swigDelegate3;
        private SwigDelegateDomainmodel_DirectedActualActivity_4 swigDelegate4;
        private SwigDelegateDomainmodel_DirectedActualActivity_5 swigDelegate5;
        private SwigDelegateDomainmodel_DirectedActualActivity_6 swigDelegate6;
        private SwigDelegateDomainmodel_DirectedActualActivity_7 swigDelegate7;
        private SwigDelegateDomainmodel_DirectedActualActivity_8 swigDelegate8;
        private SwigDelegateDomainmodel_DirectedActualActivity_9 swigDelegate9;
        private SwigDelegateDomainmodel_DirectedActualActivity_10 swigDelegate10;
        private SwigDelegateDomainmodel_DirectedActualActivity_11 swigDelegate11;
        private SwigDelegateDomainmodel_DirectedActualActivity_12 swigDelegate12;
        private SwigDelegateDomainmodel_DirectedActualActivity_13 swigDelegate13;
        private SwigDelegateDomainmodel_DirectedActualActivity_14 swigDelegate14;
        private SwigDelegateDomainmodel_DirectedActualActivity_15 swigDelegate15;
        private SwigDelegateDomainmodel_DirectedActualActivity_16 swigDelegate16;
        private SwigDelegateDomainmodel_DirectedActualActivity_17 swigDelegate17;
        private SwigDelegateDomainmodel_DirectedActualActivity_18 swigDelegate18;
        private SwigDelegateDomainmodel_DirectedActualActivity_19 swigDelegate19;
        private SwigDelegateDomainmodel_DirectedActualActivity_20 swigDelegate20;
        private SwigDelegateDomainmodel_DirectedActualActivity_21 swigDelegate21;
        private SwigDelegateDomainmodel_DirectedActualActivity_22 swigDelegate22;
        private SwigDelegateDomainmodel_DirectedActualActivity_23 swigDelegate23;
        private SwigDelegateDomainmodel_DirectedActualActivity_24 swigDelegate24;
        private SwigDelegateDomainmodel_DirectedActualActivity_25 swigDelegate25;
        private SwigDelegateDomainmodel_DirectedActualActivity_26 swigDelegate26;
        private SwigDelegateDomainmodel_DirectedActualActivity_27 swigDelegate27;
        private SwigDelegateDomainmodel_DirectedActualActivity_28 swigDelegate28;
        private object locker = new object();
    
        /// <summary>
        /// Wraps an existing native pointer. The base class receives the pointer converted by the
        /// upcast call, while this class keeps the original pointer for its own native calls.
        /// cMemoryOwn is passed to the base, and Dispose here deletes the native object only when
        /// swigCMemOwn is set.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Domainmodel_DirectedActualActivity(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedActualActivity_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
    
        /// <summary>
        /// Returns a handle with a zero pointer for null, so a null wrapper can be passed to native
        /// calls without a dereference. Otherwise it returns the stored handle, which is zero once
        /// Dispose has run.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_DirectedActualActivity obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
    
        /// <summary>
        /// Runs under a lock on the instance, so two disposals cannot both reach the delete. The
        /// first call with a live handle deletes the native object if it is owned and then zeroes
        /// the handle. A later call finds the zero handle and goes straight to the base disposal. A
        /// non-owning wrapper only drops its handle and leaves the native object alive.
        /// </summary>
        protected override void Dispose(bool disposing) {
                lock(this) {
                  if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                      // Cleared before the delete, so the base disposal below sees the object as
                      // no longer owned and the flag cannot lead to a second delete.
                      swigCMemOwn = false;
                      DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_DirectedActualActivity(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                  }
                  // Called whether or not a native object was freed here, and still inside the
                  // lock, so the base wrapper releases its own state in every case.
                  base.Dispose(disposing);
                }
        }
        
        /// <summary>
        /// Static call that returns the native class descriptor without needing an instance. The
        /// pending-exception check that follows every native call in this class turns an error
        /// recorded by the native side into a managed exception, thrown here after the native frame
        /// has returned.
        /// </summary>
        public static OdRxClass desc() {
            OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedActualActivity_desc(), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// When a subclass overrides isA, its base.isA() call reaches this method, so the explicit
        /// entry point runs the native implementation directly. Taking the plain virtual entry
        /// instead would route back through the director into the override and recurse. Without an
        /// override, the plain entry is used. The reflection lookup is repeated on every call.
        /// </summary>
        public override OdRxClass isA() {
            OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedActualActivity_isASwigExplicitDomainmodel_DirectedActualActivity(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedActualActivity_isA(swigCPtr)), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Uses the same dispatch choice as isA. It checks the one-parameter signature, so only an
        /// override that takes an OdRxClass counts. The protocol class crosses as its handle.
        /// </summary>
        public override OdRxObject queryX(OdRxClass protocolClass) {
            OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedActualActivity_queryXSwigExplicitDomainmodel_DirectedActualActivity(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedActualActivity_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Static call that passes the entity definition's handle to the native initialisation for
        /// this type. It returns nothing, so a failure shows only as the exception thrown after it.
        /// </summary>
        public static void initEntity(OdDAI_Entity entity) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedActualActivity_initEntity(OdDAI_Entity.getCPtr(entity));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Creates the native instance inside the given model and wraps it. Here the second
        /// argument to GetRXObject is true, as it is for cast and the parameterless overload,
        /// whereas desc, isA, queryX and getInstanceType pass false.
        /// </summary>
        public static Domainmodel_DirectedActualActivity createObject(OdDAI_Model model) {
            Domainmodel_DirectedActualActivity ret = Helpers.GetRXObject<Domainmodel_DirectedActualActivity>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedActualActivity_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Converts a runtime object to this type through the native cast and wraps the resulting
        /// pointer. What comes back for an object of another type is decided by the native cast and
        /// the wrapper lookup.
        /// </summary>
        public static Domainmodel_DirectedActualActivity cast(OdRxObject pObj) {
            Domainmodel_DirectedActualActivity ret = Helpers.GetRXObject<Domainmodel_DirectedActualActivity>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedActualActivity_cast(OdRxObject.getCPtr(pObj)), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Reads the Directive attribute and wraps the returned pointer in a new object id, passing
        /// false as the constructor's second argument.
        /// </summary>
        public OdDAIObjectId getDirective() {
            OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedActualActivity_getDirective(swigCPtr), false);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Writes the Directive attribute through the native setter, passing the id by its handle.
        /// Any rejection recorded by the native side surfaces as the exception thrown by the check
        /// after the call.
        /// </summary>
        public void setDirective(OdDAIObjectId Directive) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedActualActivity_setDirective(swigCPtr, OdDAIObjectId.getCPtr(Directive));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Reads an attribute by name, using the same override-dependent dispatch as isA with
        /// signature 17. The returned pointer is wrapped in a new OdRxValue with false as its
        /// second argument.
        /// </summary>
        public override OdRxValue getAttr(string attrName) {
            OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedActualActivity_getAttrSwigExplicitDomainmodel_DirectedActualActivity(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedActualActivity_getAttr(swigCPtr, attrName)), false);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Returns the entity definition that describes this instance's type, choosing the native
        /// entry by the same override rule.
        /// </summary>
        public override OdDAI_Entity getInstanceType() {
            OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedActualActivity_getInstanceTypeSwigExplicitDomainmodel_DirectedActualActivity(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedActualActivity_getInstanceType(swigCPtr)), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Writes an attribute by name and returns the native success flag. The override check uses
        /// only the string-and-value signature, so overriding the other putAttr overload, which
        /// takes an explicit attribute object, does not change which entry this method calls.
        /// </summary>
        public override bool putAttr(string explicitAttrName, OdRxValue val) {
            bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedActualActivity_putAttrSwigExplicitDomainmodel_DirectedActualActivity(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedActualActivity_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Reports whether the named attribute is set, using the same dispatch rule. Like putAttr,
        /// it checks only the string overload.
        /// </summary>
        public override bool testAttr(string explicitAttrName) {
            bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedActualActivity_testAttrSwigExplicitDomainmodel_DirectedActualActivity(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedActualActivity_testAttr(swigCPtr, explicitAttrName));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Clears the named attribute. There is no result to assign, so the override test picks the
        /// native function in a plain if/else.
        /// </summary>
        public override void unsetAttr(string explicitAttrName) {
            if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedActualActivity_unsetAttrSwigExplicitDomainmodel_DirectedActualActivity(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedActualActivity_unsetAttr(swigCPtr, explicitAttrName);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Static and pointer-based, so it can be asked about a raw native pointer before any
        /// wrapper exists for it. It returns the class name string that the native side reports.
        /// </summary>
        protected static string getRealClassName(global::System.IntPtr ptr) {
            string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedActualActivity_getRealClassName(ptr);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Overload that creates an instance without a model. It wraps the result with the same
        /// arguments as the model overload.
        /// </summary>
        public static Domainmodel_DirectedActualActivity createObject() {
            Domainmodel_DirectedActualActivity ret = Helpers.GetRXObject<Domainmodel_DirectedActualActivity>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedActualActivity_createObject__SWIG_1(), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Chains to the pointer constructor first, so swigCPtr is already set and the wrapper owns
        /// the new native object before the body runs. The order in the body matters: a native
        /// creation error is thrown before any callbacks are registered, the director connection
        /// needs swigCPtr, and the delegates go to DelegateHolder only after SwigDirectorConnect
        /// has created them. The transaction returned by the memory manager is not kept.
        /// </summary>
        public Domainmodel_DirectedActualActivity() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_DirectedActualActivity(), true) {
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            SwigDirectorConnect();
            DelegateHolder.OnHoldSwigDirectorDelegates(this);
            MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }
        
        /// <summary>
        /// Creates a delegate only for each method that a subclass overrides, then passes all 29
        /// slots, nulls included, to the native connect call in a fixed order. That order and each
        /// delegate's signature must match the native side exactly; a shifted slot would make
        /// native code call the wrong managed method. For an instance of this class itself, every
        /// test is false, so every slot is null.
        /// </summary>
        private void SwigDirectorConnect() {
          if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
            swigDelegate0 = new SwigDelegateDomainmodel_DirectedActualActivity_0(SwigDirectorMethodqueryX);
          if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
            swigDelegate1 = new SwigDelegateDomainmodel_DirectedActualActivity_1(SwigDirectorMethodisA);
          if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
            swigDelegate2 = new SwigDelegateDomainmodel_DirectedActualActivity_2(SwigDirectorMethodcopyFrom);
          if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
            swigDelegate3 = new SwigDelegateDomainmodel_DirectedActualActivity_3(SwigDirectorMethoddrawableType);
          if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
            swigDelegate4 = new SwigDelegateDomainmodel_DirectedActualActivity_4(SwigDirectorMethodisPersistent);
          if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
            swigDelegate5 = new SwigDelegateDomainmodel_DirectedActualActivity_5(SwigDirectorMethodid);
          if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
            swigDelegate6 = new SwigDelegateDomainmodel_DirectedActualActivity_6(SwigDirectorMethodsetGsNode);
          if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
            swigDelegate7 = new SwigDelegateDomainmodel_DirectedActualActivity_7(SwigDirectorMethodgsNode);
          if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
            swigDelegate8 = new SwigDelegateDomainmodel_DirectedActualActivity_8(SwigDirectorMethodsubViewportDraw);
          if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
            swigDelegate9 = new SwigDelegateDomainmodel_DirectedActualActivity_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
          if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
            swigDelegate10 = new SwigDelegateDomainmodel_DirectedActualActivity_10(SwigDirectorMethodsubRegenSupportFlags);
          if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
            swigDelegate11 = new SwigDelegateDomainmodel_DirectedActualActivity_11(SwigDirectorMethodowningModel);
          // The two isInstanceOf overloads, like the isKindOf, testAttr and putAttr pairs below,
          // share a name and are told apart only by the parameter types in their signature arrays,
          // so each overload gets its own slot.
          if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
            swigDelegate12 = new SwigDelegateDomainmodel_DirectedActualActivity_12(SwigDirectorMethodisInstanceOf__SWIG_0);
          if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
            swigDelegate13 = new SwigDelegateDomainmodel_DirectedActualActivity_13(SwigDirectorMethodisInstanceOf__SWIG_1);
          if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
            swigDelegate14 = new SwigDelegateDomainmodel_DirectedActualActivity_14(SwigDirectorMethodisKindOf__SWIG_0);
          if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
            swigDelegate15 = new SwigDelegateDomainmodel_DirectedActualActivity_15(SwigDirectorMethodisKindOf__SWIG_1);
          if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
            swigDelegate16 = new SwigDelegateDomainmodel_DirectedActualActivity_16(SwigDirectorMethodgetInstanceType);
          if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
            swigDelegate17 = new SwigDelegateDomainmodel_DirectedActualActivity_17(SwigDirectorMethodgetAttr);
          if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
            swigDelegate18 = new SwigDelegateDomainmodel_DirectedActualActivity_18(SwigDirectorMethodtestAttr);
          // Slot 19 is the testAttr overload taking an OdDAI_Attribute. It is looked up under the
          // same name as slot 18's string version, but with a different signature array.
          if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
            swigDelegate19 = new SwigDelegateDomainmodel_DirectedActualActivity_19(SwigDirectorMethodtestAttr__SWIG_1);
          if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
            swigDelegate20 = new SwigDelegateDomainmodel_DirectedActualActivity_20(SwigDirectorMethodsetInverseCounterParts);
          if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
            swigDelegate21 = new SwigDelegateDomainmodel_DirectedActualActivity_21(SwigDirectorMethodresetInverseCounterParts);
          if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
            swigDelegate22 = new SwigDelegateDomainmodel_DirectedActualActivity_22(SwigDirectorMethodputAttr);
          if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
            swigDelegate23 = new SwigDelegateDomainmodel_DirectedActualActivity_23(SwigDirectorMethodputAttr__SWIG_1);
          if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
            swigDelegate24 = new SwigDelegateDomainmodel_DirectedActualActivity_24(SwigDirectorMethodunsetAttr);
          if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
            swigDelegate25 = new SwigDelegateDomainmodel_DirectedActualActivity_25(SwigDirectorMethodcomparedToLateImpl);
          if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
            swigDelegate26 = new SwigDelegateDomainmodel_DirectedActualActivity_26(SwigDirectorMethodcopyFromLateImpl);
          if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
            swigDelegate27 = new SwigDelegateDomainmodel_DirectedActualActivity_27(SwigDirectorMethodcopyFromEarlyImpl);
          if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
            swigDelegate28 = new SwigDelegateDomainmodel_DirectedActualActivity_28(SwigDirectorMethodgetDynamicAttributesKeyData);
          DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedActualActivity_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
        }
        
        /// <summary>
        /// Finds the most-derived public or non-public instance method with this exact name and
        /// parameter list on the runtime type, and reports whether it is declared in a strict
        /// subclass. IsSubclassOf is false for this class itself, so a plain instance gives false.
        /// For a subclass overriding getAttr(string), the lookup lands on the subclass and the
        /// result is true. Because the parameter types must match exactly, a method with a
        /// different parameter list is not counted.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
          System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, 
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | 
                System.Reflection.BindingFlags.Instance, null, methodTypes, null);
          bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_DirectedActualActivity));
          return hasDerivedMethod;
        }
        
        /// <summary>
        /// Native code calls this for an overridden queryX. The incoming pointer is wrapped with
        /// both GetRXObject flags false, the managed override runs, and its result goes back as a
        /// raw pointer. This callback has no exception handler, unlike copyFrom.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
          return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
        }
        
        /// <summary>
        /// Returns the managed isA override's descriptor as the handle taken from the wrapper's
        /// getCPtr.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodisA() {
          return OdRxClass.getCPtr(isA()).Handle;
        }
        
        /// <summary>
        /// Runs the managed copyFrom override on the wrapped source and turns any failure into a
        /// native error before control returns to native code. The handlers run from most specific
        /// to most general: the two input-error types are cast to OdError and raised as such, other
        /// OdError values are raised directly, and any other exception is passed on as its ToString
        /// text.
        /// </summary>
        private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
          try {
            this.copyFrom(Helpers.GetRXObject<OdRxObject>( pSource, false, false));
          } catch  (OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError((OdError)e);
          } catch  (OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError((OdError)e);
          } catch  (OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (global::System.Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          }
        }
        
        /// <summary>
        /// The override returns an enum, which goes back to native code as its int value.
        /// </summary>
        private int SwigDirectorMethoddrawableType() {
          return (int) this.drawableType();
        }
        
        private bool SwigDirectorMethodisPersistent() {
          return this.isPersistent();
        }
        
        /// <summary>
        /// Value-returning callbacks such as this one wrap the body in an immediately invoked
        /// lambda, so a try block can return a value. Each handler first raises the native error
        /// and then rethrows the managed exception, so every path either returns or throws.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodid() {return new System.Func<global::System.IntPtr>(() => {try { return OdDbStub.getCPtr(this.id()).Handle; } catch (OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw; } catch (OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw; } catch (OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw; } catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw; } })();}
        
        /// <summary>
        /// Stores the cache node passed in from native code through the managed override, with the
        /// same error conversion as copyFrom.
        /// </summary>
        private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
          try {
            this.setGsNode(Helpers.GetRXObject<OdGsCache>( pGsNode, false, false));
          } catch  (OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError((OdError)e);
          } catch  (OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError((OdError)e);
          } catch  (OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (global::System.Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          }
        }
        
        /// <summary>
        /// Returns the managed override's cache object as a raw pointer.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodgsNode() {
          return OdGsCache.getCPtr(this.gsNode()).Handle;
        }
        
        /// <summary>
        /// Wraps the viewport-draw pointer and runs the managed draw override under the same
        /// handlers as copyFrom.
        /// </summary>
        private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
          try {
            this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>( arg0, false, false));
          } catch  (OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError((OdError)e);
          } catch  (OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError((OdError)e);
          } catch  (OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (global::System.Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          }
        }
        
        /// <summary>
        /// Wraps the viewport draw and returns the override's flags unchanged.
        /// </summary>
        private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
          return this.subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
        }
        
        private uint SwigDirectorMethodsubRegenSupportFlags() {
          return this.subRegenSupportFlags();
        }
        
        /// <summary>
        /// Hands the managed override's model back as its native pointer.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodowningModel() {
          return OdDAI_Model.getCPtr(this.owningModel()).Handle;
        }
        
        /// <summary>
        /// Name-based overload, registered in slot 12. Slot 13's overload below takes an entity
        /// definition and wraps its pointer first.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
          return this.isInstanceOf(entityName);
        }
        
        private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
          return this.isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
        }
        
        /// <summary>
        /// isKindOf has the same pair of name and definition overloads, in slots 14 and 15.
        /// </summary>
        private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
          return this.isKindOf(entityName);
        }
        
        private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
          return this.isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
        }
        
        /// <summary>
        /// Used only when getInstanceType is overridden, and returns the override's entity
        /// definition as a pointer.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
          return OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
        }
        
        /// <summary>
        /// Follows the same lambda pattern as id: the override's value is returned by pointer, and
        /// every failure is raised natively and then rethrown.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {return new System.Func<global::System.IntPtr>(() => {try { return OdRxValue.getCPtr(this.getAttr(attrName)).Handle; } catch (OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw; } catch (OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw; } catch (OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw; } catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw; } })();}
        
        private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
          return this.testAttr(explicitAttrName);
        }
        
        /// <summary>
        /// Unlike most callbacks, this one and the explicit-attribute putAttr wrap their incoming
        /// attribute with true as the second GetRXObject argument.
        /// </summary>
        private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
          return this.testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
        }
        
        /// <summary>
        /// Runs the managed override with no arguments and converts failures as copyFrom does.
        /// </summary>
        private void SwigDirectorMethodsetInverseCounterParts() {
          try {
            this.setInverseCounterParts();
          } catch  (OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError((OdError)e);
          } catch  (OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError((OdError)e);
          } catch  (OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (global::System.Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          }
        }
        
        /// <summary>
        /// Counterpart of setInverseCounterParts, with the same error conversion.
        /// </summary>
        private void SwigDirectorMethodresetInverseCounterParts() {
          try {
            this.resetInverseCounterParts();
          } catch  (OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError((OdError)e);
          } catch  (OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError((OdError)e);
          } catch  (OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (global::System.Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          }
        }
        
        /// <summary>
        /// Wraps the native value pointer in a new OdRxValue with false as its second argument and
        /// returns the override's success flag. This callback has no exception handler.
        /// </summary>
        private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
          return this.putAttr(explicitAttrName, new OdRxValue(val, false));
        }
        
        /// <summary>
        /// Overload for an explicit attribute object, registered in slot 23. It wraps both the
        /// attribute and the value before calling the override.
        /// </summary>
        private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
          return this.putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
        }
        
        /// <summary>
        /// Runs the managed unsetAttr override and converts failures as copyFrom does.
        /// </summary>
        private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
          try {
            this.unsetAttr(explicitAttrName);
          } catch  (OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError((OdError)e);
          } catch  (OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError((OdError)e);
          } catch  (OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (global::System.Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          }
        }
        
        /// <summary>
        /// The comparison result is an enum and goes back as its int value.
        /// </summary>
        private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
          return (int) this.comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
        }
        
        /// <summary>
        /// Copies from the wrapped instance through the managed override, under the same handlers
        /// as copyFrom.
        /// </summary>
        private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
          try {
            this.copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>( otherInstance, false, false));
          } catch  (OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError((OdError)e);
          } catch  (OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError((OdError)e);
          } catch  (OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (global::System.Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          }
        }
        
        /// <summary>
        /// Returns the override's bool result. This callback has no exception handler.
        /// </summary>
        private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
          return this.copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>( otherInstance, false, false));
        }
        
        /// <summary>
        /// Returns the key collection pointer, using the lambda-and-rethrow pattern of id and
        /// getAttr.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {return new System.Func<global::System.IntPtr>(() => {try { return OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData()).Handle; } catch (OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw; } catch (OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw; } catch (OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw; } catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw; } })();}
    
      // Method signatures for generating director attributes
      private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(OdRxClass) };
      /// <summary>
      /// Each array lists the exact parameter types of one overridable method, at the index it
      /// shares with its delegate type and field; an empty array selects the parameterless method.
      /// If a method's parameter list changes without its array changing, the override test no
      /// longer finds that override.
      /// </summary>
      private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
      private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(OdRxObject) };
      private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
      private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
      private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
      private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(OdGsCache) };
      private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
      private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(OdGiViewportDraw) };
      private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(OdGiViewportDraw) };
      private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
      private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
      /// <summary>
      /// Slots 12 and 13, and likewise 14 and 15, differ only in taking a string name versus an
      /// entity definition.
      /// </summary>
      private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
      private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(OdDAI_Entity) };
      private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
      private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(OdDAI_Entity) };
      private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
      private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
      private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
      private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(OdDAI_Attribute) };
      private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
      private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
      /// <summary>
      /// putAttr has two signatures: a name with a value here, and an explicit attribute object
      /// with a value in the next array.
      /// </summary>
      private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(OdRxValue) };
      private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
      private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
      private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(OdDAI_ApplicationInstance) };
      private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(OdDAI_ApplicationInstance) };
      private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(OdDAI_ApplicationInstance) };
      private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
    
      /// <summary>
      /// Each delegate type fixes the managed signature that native code calls through. Object
      /// arguments and results travel as IntPtr, names as string, and other values as bool, int or
      /// uint. The order of the slots must match the native connect call.
      /// </summary>
      public delegate global::System.IntPtr SwigDelegateDomainmodel_DirectedActualActivity_0(global::System.IntPtr protocolClass);
      public delegate global::System.IntPtr SwigDelegateDomainmodel_DirectedActualActivity_1();
      public delegate void SwigDelegateDomainmodel_DirectedActualActivity_2(global::System.IntPtr pSource);
      /// <summary>
      /// int carries the enum result that the drawableType callback casts.
      /// </summary>
      public delegate int SwigDelegateDomainmodel_DirectedActualActivity_3();
      public delegate bool SwigDelegateDomainmodel_DirectedActualActivity_4();
      public delegate global::System.IntPtr SwigDelegateDomainmodel_DirectedActualActivity_5();
      public delegate void SwigDelegateDomainmodel_DirectedActualActivity_6(global::System.IntPtr pGsNode);
      public delegate global::System.IntPtr SwigDelegateDomainmodel_DirectedActualActivity_7();
      public delegate void SwigDelegateDomainmodel_DirectedActualActivity_8(global::System.IntPtr arg0);
      public delegate uint SwigDelegateDomainmodel_DirectedActualActivity_9(global::System.IntPtr vd);
      public delegate uint SwigDelegateDomainmodel_DirectedActualActivity_10();
      public delegate global::System.IntPtr SwigDelegateDomainmodel_DirectedActualActivity_11();
      public delegate bool SwigDelegateDomainmodel_DirectedActualActivity_12(string entityName);
      public delegate bool SwigDelegateDomainmodel_DirectedActualActivity_13(global::System.IntPtr entityDef);
      public delegate bool SwigDelegateDomainmodel_DirectedActualActivity_14(string entityName);
      public delegate bool SwigDelegateDomainmodel_DirectedActualActivity_15(global::System.IntPtr entityDef);
      public delegate global::System.IntPtr SwigDelegateDomainmodel_DirectedActualActivity_16();
      public delegate global::System.IntPtr SwigDelegateDomainmodel_DirectedActualActivity_17(string attrName);
      public delegate bool SwigDelegateDomainmodel_DirectedActualActivity_18(string explicitAttrName);
      public delegate bool SwigDelegateDomainmodel_DirectedActualActivity_19(global::System.IntPtr attribute);
      public delegate void SwigDelegateDomainmodel_DirectedActualActivity_20();
      public delegate void SwigDelegateDomainmodel_DirectedActualActivity_21();
      public delegate bool SwigDelegateDomainmodel_DirectedActualActivity_22(string explicitAttrName, global::System.IntPtr val);
      public delegate bool SwigDelegateDomainmodel_DirectedActualActivity_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
      public delegate void SwigDelegateDomainmodel_DirectedActualActivity_24(string explicitAttrName);
      /// <summary>
      /// int again carries an enum, here the comparison result.
      /// </summary>
      public delegate int SwigDelegateDomainmodel_DirectedActualActivity_25(global::System.IntPtr otherInstance);
      public delegate void SwigDelegateDomainmodel_DirectedActualActivity_26(global::System.IntPtr otherInstance);
      public delegate bool SwigDelegateDomainmodel_DirectedActualActivity_27(global::System.IntPtr otherInstance);
      public delegate global::System.IntPtr SwigDelegateDomainmodel_DirectedActualActivity_28();
    
    }
}
