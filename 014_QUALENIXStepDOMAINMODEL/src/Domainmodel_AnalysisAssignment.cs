/*
 * Wraps a native analysis-assignment entity instance so managed code can create, cast and query
 * it, and lets managed subclasses override its native virtual methods. Each public call forwards
 * the stored native pointer to a P/Invoke entry point, then checks the pending-exception slot and
 * rethrows any native failure before returning. Overridable calls use a reflection check on the
 * runtime type to choose between the ordinary native entry point and an explicit one that skips
 * virtual dispatch. The parameterless constructor creates the native object and then registers
 * callbacks for whichever of the 29 director methods a subclass overrides. Disposal deletes the
 * native object only while this wrapper still owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL
{
    /// <summary>
        /// SWIG Director class for Domainmodel_AnalysisAssignment
    /// </summary>
    public class Domainmodel_AnalysisAssignment : Domainmodel_OdDOMAINMODELInstance
    {
        /// <summary>
        /// Pointer to the C++ implementation
        /// </summary>
        private HandleRef swigCPtr;
        
        // Delegate declarations
        private SwigDelegateDomainmodel_AnalysisAssignment_0 swigDelegate0;
        /// <summary>
        /// Each delegate field stays null unless the runtime type overrides the matching method,
        /// and is filled only by SwigDirectorConnect. Holding the delegates in instance fields
        /// keeps them reachable while native code may still call through them; a delegate that the
        /// garbage collector has reclaimed must never be invoked from native code. Index N of a
        /// field lines up with swigMethodTypesN and with argument position N in the director
        /// connect call.
        /// </summary>
        private SwigDelegateDomainmodel_AnalysisAssignment_1 swigDelegate1;
        private SwigDelegateDomainmodel_AnalysisAssignment_2 swigDelegate2;
        private SwigDelegateDomainmodel_AnalysisAssignment_3 swigDelegate3;
        private SwigDelegateDomainmodel_AnalysisAssignment_4 swigDelegate4;
        private SwigDelegateDomainmodel_AnalysisAssignment_5 swigDelegate5;
        private SwigDelegateDomainmodel_AnalysisAssignment_6 swigDelegate6;
        private SwigDelegateDomainmodel_AnalysisAssignment_7 swigDelegate7;
        private SwigDelegateDomainmodel_AnalysisAssignment_8 swigDelegate8;
        private SwigDelegateDomainmodel_AnalysisAssignment_9 swigDelegate9;
        private SwigDelegateDomainmodel_AnalysisAssignment_10 swigDelegate10;
        private SwigDelegateDomainmodel_AnalysisAssignment_11 swigDelegate11;
        private SwigDelegateDomainmodel_AnalysisAssignment_12 swigDelegate12;
        private SwigDelegateDomainmodel_AnalysisAssignment_13 swigDelegate13;
        private SwigDelegateDomainmodel_AnalysisAssignment_14 swigDelegate14;
        private SwigDelegateDomainmodel_AnalysisAssignment_15 swigDelegate15;
        private SwigDelegateDomainmodel_AnalysisAssignment_16 swigDelegate16;
        private SwigDelegateDomainmodel_AnalysisAssignment_17 swigDelegate17;
        private SwigDelegateDomainmodel_AnalysisAssignment_18 swigDelegate18;
        private SwigDelegateDomainmodel_AnalysisAssignment_19 swigDelegate19;
        private SwigDelegateDomainmodel_AnalysisAssignment_20 swigDelegate20;
        private SwigDelegateDomainmodel_AnalysisAssignment_21 swigDelegate21;
        private SwigDelegateDomainmodel_AnalysisAssignment_22 swigDelegate22;
        private SwigDelegateDomainmodel_AnalysisAssignment_23 swigDelegate23;
        private SwigDelegateDomainmodel_AnalysisAssignment_24 swigDelegate24;
        private SwigDelegateDomainmodel_AnalysisAssignment_25 swigDelegate25;
        private SwigDelegateDomainmodel_AnalysisAssignment_26 swigDelegate26;
        private SwigDelegateDomainmodel_AnalysisAssignment_27 swigDelegate27;
        /// <summary>
        /// The last delegate slot, index 28, backs getDynamicAttributesKeyData. It is the final
        /// argument of the connect call, so the total stays at 29 slots, numbered 0 to 28.
        /// </summary>
        private SwigDelegateDomainmodel_AnalysisAssignment_28 swigDelegate28;
        private object locker = new object();
        
        /// <summary>
        /// Wraps an existing native pointer. The base wrapper receives the pointer after the native
        /// upcast converts it to the base type, while this class keeps the original pointer for its
        /// own entry points. cMemoryOwn decides whether Dispose here deletes the native object.
        /// createObject and cast pass true through GetRXObject, and the parameterless constructor
        /// passes true after it allocates a new native object.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Domainmodel_AnalysisAssignment(System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignment_SWIGUpcast(cPtr), cMemoryOwn)
        {
            // The HandleRef keeps this wrapper reachable for the length of each P/Invoke call that
            // receives it, so the native object is not finalized mid-call. Every instance method
            // in this class passes swigCPtr, not the base's upcast pointer, because the entry
            // points named after this class expect this type's pointer.
            swigCPtr = new HandleRef(this, cPtr);
        }
        
            /// <summary>
            /// Retrieves pointer to the C++ instance
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(Domainmodel_AnalysisAssignment obj)
        {
            // A null wrapper becomes a HandleRef around IntPtr.Zero, so native code receives a
            // null pointer rather than managed code throwing NullReferenceException. For a
            // disposed wrapper this returns the zeroed handle that Dispose stored.
            return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
        
            /// <summary>
            /// Safely releases memory
            /// </summary>
            protected override void Dispose(bool disposing)
        {
            // Locking the instance makes Dispose on one wrapper run one call at a time, so two
            // threads cannot both see a nonzero pointer and both reach the native delete.
            lock(this)
            {
                if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                    // Ownership is checked and cleared before the delete call. A second Dispose
                    // therefore never deletes again, and a wrapper created with cMemoryOwn false
                    // never deletes a native object that something else owns.
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_AnalysisAssignment(swigCPtr);
                    }
                    // The pointer is zeroed whether or not this wrapper owned it. Later getCPtr
                    // calls then yield a null handle, and later instance calls pass null to native
                    // code instead of a dangling address.
                    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
                }
                // The base Dispose runs on every path, including when the pointer was already
                // zero, so the base wrapper can release its own upcast handle. It runs inside the
                // same lock.
                base.Dispose(disposing);
            }
        }
        
            /// <summary>
            /// <para>look for documentation in C++ or other WRAPPERS</para>
            /// </summary>
            public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
          // Static, so no instance pointer is involved. It returns the native class descriptor for
          // this entity type, wrapped as OdRxClass.
          QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignment_desc(), false, true);
          // Native entry points do not throw across the boundary; a failure is recorded as pending
          // instead. Every call in this class checks that record right after the native call and
          // throws the retrieved exception, so a value produced by a failed call is never
          // returned. Removing the check would leave the failure pending and let it surface later
          // on an unrelated call.
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>look for documentation in C++ or other WRAPPERS</para>
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
          // When the runtime type overrides isA, the native director would route an ordinary
          // virtual call back into that managed override. The explicit entry point calls the
          // native implementation without virtual dispatch, so base.isA() inside an override does
          // not loop. Without an override, the ordinary entry point is used. The reflection check
          // runs again on every call.
          QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignment_isASwigExplicitDomainmodel_AnalysisAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignment_isA(swigCPtr)), false, /*true*/ true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>look for documentation in C++ or other WRAPPERS</para>
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
          // queryX uses the same choice as isA, keyed on the single-OdRxClass overload through
          // swigMethodTypes0. The protocol class reaches native code as its own pointer.
          QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignment_queryXSwigExplicitDomainmodel_AnalysisAssignment(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignment_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, /*true*/ true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>look for documentation in C++ or other WRAPPERS</para>
        /// </summary>
        public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
          // Static. It hands the given entity definition to the native initialisation for this
          // type, and no instance or result is involved.
          DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignment_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// <para>look for documentation in C++ or other WRAPPERS</para>
        /// </summary>
        public static Domainmodel_AnalysisAssignment createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
          // This overload creates the new native instance in the given model. The pointer is
          // wrapped through GetRXObject with both flags true, the same flags cast and the
          // parameterless createObject use.
          Domainmodel_AnalysisAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AnalysisAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignment_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), /*true*/ true, /*true*/ true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>look for documentation in C++ or other WRAPPERS</para>
        /// </summary>
        public static Domainmodel_AnalysisAssignment cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
          // Converts a generic OdRxObject wrapper into this type by passing its pointer to the
          // native cast and wrapping what comes back. The native cast produces the pointer; no
          // managed type test is made here.
          Domainmodel_AnalysisAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AnalysisAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignment_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), /*true*/ true, /*true*/ true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>look for documentation in C++ or other WRAPPERS</para>
        /// </summary>
        public Domainmodel_IdentifierSelect Id() {
          // Wraps the returned native select value with the second argument true. Description,
          // Role and AssignedTo do the same, whereas classifiedAs and getAssignedAnalysis pass
          // false.
          Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignment_Id(swigCPtr), true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>look for documentation in C++ or other WRAPPERS</para>
        /// </summary>
        public Domainmodel_DescriptorSelect Description() {
          // Same pattern as Id: one native call reads the attribute into a new select wrapper, and
          // that wrapper's second argument is true.
          Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignment_Description(swigCPtr), true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>look for documentation in C++ or other WRAPPERS</para>
        /// </summary>
        public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
          // This method returns nothing; the native call fills the collection the caller supplies,
          // so the caller creates the OdDAIObjectIds beforehand and reads it afterwards. The raw
          // Handle is passed instead of the HandleRef, unlike the other calls in this class.
          DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignment_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// <para>look for documentation in C++ or other WRAPPERS</para>
        /// </summary>
        public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
          // Differs from getClassifiedAs in returning a set wrapper of its own instead of filling
          // a caller collection. The wrapper is created with false as its second argument.
          QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignment_classifiedAs(swigCPtr), false);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>look for documentation in C++ or other WRAPPERS</para>
        /// </summary>
        public Domainmodel_ClassSelect Role() {
          // Same shape as Id and Description: one native read wrapped in a new select object
          // created with true.
          Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignment_Role(swigCPtr), true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>look for documentation in C++ or other WRAPPERS</para>
        /// </summary>
        public QUALENIX.Sdai.sdai.OdDAIObjectId getAssignedAnalysis() {
          // Returns the referenced analysis as an object id wrapper built with false.
          // setAssignedAnalysis writes the same attribute.
          QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignment_getAssignedAnalysis(swigCPtr), false);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>look for documentation in C++ or other WRAPPERS</para>
        /// </summary>
        public void setAssignedAnalysis(QUALENIX.Sdai.sdai.OdDAIObjectId AssignedAnalysis) {
          // Passes the id's pointer straight to native code. Any rejection by the native setter
          // surfaces through the pending-exception check on the next line, not through a return
          // value.
          DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignment_setAssignedAnalysis(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(AssignedAnalysis));
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// <para>look for documentation in C++ or other WRAPPERS</para>
        /// </summary>
        public Domainmodel_AnalysisAssignmentSelect AssignedTo() {
          // The final attribute reader uses the same select-wrapper pattern, with true.
          Domainmodel_AnalysisAssignmentSelect ret = new Domainmodel_AnalysisAssignmentSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignment_AssignedTo(swigCPtr), true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

          /// <summary>
          /// <para>look for documentation in C++ or other WRAPPERS</para>
          /// </summary>
          public Domainmodel_AnalysisAssignment() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_AnalysisAssignment(), true) {
                // The native object now exists, because the chained constructor has already stored
                // its pointer. A failed native construction throws here, before any callbacks are
                // registered against it.
                if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                // Connecting must follow the pointer assignment, because SwigDirectorConnect hands
                // swigCPtr to native code together with the delegates. Only objects built through
                // this constructor get callbacks; wrappers made from an existing pointer through
                // the other constructor do not.
                SwigDirectorConnect();
                // Hands this instance to DelegateHolder right after the delegate fields are
                // filled. The native side may call those delegates for as long as the native
                // object lives.
                QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
                // Fetches the memory manager and asks it for the current transaction; the
                // constructor then ends.
                QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
                mgr.GetCurrentTransaction();
          }

    /// <summary>
    /// <para>look for documentation in C++ or other WRAPPERS</para>
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
      // The same recursion guard is used.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignment_getAttrSwigExplicitDomainmodel_AnalysisAssignment(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignment_getAttr(swigCPtr, attrName)), false);
      // getAttr uses the same override check as isA. Its result is wrapped by constructing
      // OdRxValue directly with false, not through GetRXObject.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// <para>look for documentation in C++ or other WRAPPERS</para>
    /// </summary>
    public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
      // Same explicit-versus-virtual choice, keyed on the parameterless getInstanceType signature
      // through swigMethodTypes16. The resulting entity definition is wrapped through GetRXObject.
      QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignment_getInstanceTypeSwigExplicitDomainmodel_AnalysisAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignment_getInstanceType(swigCPtr)), false, /*true*/ true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// <para>look for documentation in C++ or other WRAPPERS</para>
    /// </summary>
    public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
      // The check looks only at the string-name overload, swigMethodTypes22. Overriding the
      // putAttr overload that takes an OdDAI_ExplicitAttribute does not change the path taken
      // here. The boolean is the native result passed through unchanged.
      bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignment_putAttrSwigExplicitDomainmodel_AnalysisAssignment(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignment_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// <para>look for documentation in C++ or other WRAPPERS</para>
    /// </summary>
    public override bool testAttr(string explicitAttrName) {
      // Keyed on the string overload of testAttr, swigMethodTypes18. The OdDAI_Attribute overload,
      // swigMethodTypes19, has its own director slot but no wrapper method in this class.
      bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignment_testAttrSwigExplicitDomainmodel_AnalysisAssignment(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignment_testAttr(swigCPtr, explicitAttrName));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// <para>look for documentation in C++ or other WRAPPERS</para>
    /// </summary>
    public override void unsetAttr(string explicitAttrName) {
      // Written as an if/else statement because unsetAttr returns nothing. Failure is reported
      // only through the pending-exception check that follows.
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignment_unsetAttrSwigExplicitDomainmodel_AnalysisAssignment(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignment_unsetAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

        /// <summary>
        /// <para>For internal use only.</para>
        /// </summary>
        protected static string getRealClassName(System.IntPtr ptr) {
          // Static and pointer-based. It asks native code for the concrete class name behind any
          // raw pointer, without needing a wrapper.
          string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignment_getRealClassName(ptr);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
        
        /// <summary>
          /// <para>look for documentation in C++ or other WRAPPERS</para>
          /// </summary>
          public static Domainmodel_AnalysisAssignment createObject() {
          // This overload takes no model and uses a separate native entry point. Wrapping is the
          // same as in the model overload.
          Domainmodel_AnalysisAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AnalysisAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignment_createObject__SWIG_1(), /*true*/ true, /*true*/ true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// For each of the 29 overridable native virtual methods, a delegate is created only when
        /// the runtime type overrides that exact signature. The others stay null, and all 29 slots
        /// are passed to native code in index order. For example, a subclass that overrides only
        /// testAttr(string) gets swigDelegate18, while swigDelegate19 stays null because the
        /// OdDAI_Attribute overload still resolves to a method that subclass does not declare.
        /// </summary>
        private void SwigDirectorConnect() {
          if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
            swigDelegate0 = new SwigDelegateDomainmodel_AnalysisAssignment_0(SwigDirectorMethodqueryX);
          if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
            swigDelegate1 = new SwigDelegateDomainmodel_AnalysisAssignment_1(SwigDirectorMethodisA);
          if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
            swigDelegate2 = new SwigDelegateDomainmodel_AnalysisAssignment_2(SwigDirectorMethodcopyFrom);
          if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
            swigDelegate3 = new SwigDelegateDomainmodel_AnalysisAssignment_3(SwigDirectorMethoddrawableType);
          if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
            swigDelegate4 = new SwigDelegateDomainmodel_AnalysisAssignment_4(SwigDirectorMethodisPersistent);
          if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
            swigDelegate5 = new SwigDelegateDomainmodel_AnalysisAssignment_5(SwigDirectorMethodid);
          if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
            swigDelegate6 = new SwigDelegateDomainmodel_AnalysisAssignment_6(SwigDirectorMethodsetGsNode);
          if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
            swigDelegate7 = new SwigDelegateDomainmodel_AnalysisAssignment_7(SwigDirectorMethodgsNode);
          if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
            swigDelegate8 = new SwigDelegateDomainmodel_AnalysisAssignment_8(SwigDirectorMethodsubViewportDraw);
          if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
            swigDelegate9 = new SwigDelegateDomainmodel_AnalysisAssignment_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
          if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
            swigDelegate10 = new SwigDelegateDomainmodel_AnalysisAssignment_10(SwigDirectorMethodsubRegenSupportFlags);
          if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
            swigDelegate11 = new SwigDelegateDomainmodel_AnalysisAssignment_11(SwigDirectorMethodowningModel);
          // isInstanceOf has two overloads, one taking a name and one taking an entity definition.
          // Each has its own type array and delegate, so overriding one does not connect the
          // other.
          if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
            swigDelegate12 = new SwigDelegateDomainmodel_AnalysisAssignment_12(SwigDirectorMethodisInstanceOf__SWIG_0);
          if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
            swigDelegate13 = new SwigDelegateDomainmodel_AnalysisAssignment_13(SwigDirectorMethodisInstanceOf__SWIG_1);
          // isKindOf follows the same split as isInstanceOf: index 14 covers the string form and
          // index 15 the OdDAI_Entity form.
          if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
            swigDelegate14 = new SwigDelegateDomainmodel_AnalysisAssignment_14(SwigDirectorMethodisKindOf__SWIG_0);
          if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
            swigDelegate15 = new SwigDelegateDomainmodel_AnalysisAssignment_15(SwigDirectorMethodisKindOf__SWIG_1);
          if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
            swigDelegate16 = new SwigDelegateDomainmodel_AnalysisAssignment_16(SwigDirectorMethodgetInstanceType);
          if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
            swigDelegate17 = new SwigDelegateDomainmodel_AnalysisAssignment_17(SwigDirectorMethodgetAttr);
          if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
            swigDelegate18 = new SwigDelegateDomainmodel_AnalysisAssignment_18(SwigDirectorMethodtestAttr);
          if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
            swigDelegate19 = new SwigDelegateDomainmodel_AnalysisAssignment_19(SwigDirectorMethodtestAttr__SWIG_1);
          if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
            swigDelegate20 = new SwigDelegateDomainmodel_AnalysisAssignment_20(SwigDirectorMethodsetInverseCounterParts);
          if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
            swigDelegate21 = new SwigDelegateDomainmodel_AnalysisAssignment_21(SwigDirectorMethodresetInverseCounterParts);
          // The two putAttr overloads fill slots 22 and 23 independently, keyed on a string name
          // versus an OdDAI_ExplicitAttribute.
          if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
            swigDelegate22 = new SwigDelegateDomainmodel_AnalysisAssignment_22(SwigDirectorMethodputAttr);
          if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
            swigDelegate23 = new SwigDelegateDomainmodel_AnalysisAssignment_23(SwigDirectorMethodputAttr__SWIG_1);
          if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
            swigDelegate24 = new SwigDelegateDomainmodel_AnalysisAssignment_24(SwigDirectorMethodunsetAttr);
          if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
            swigDelegate25 = new SwigDelegateDomainmodel_AnalysisAssignment_25(SwigDirectorMethodcomparedToLateImpl);
          if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
            swigDelegate26 = new SwigDelegateDomainmodel_AnalysisAssignment_26(SwigDirectorMethodcopyFromLateImpl);
          if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
            swigDelegate27 = new SwigDelegateDomainmodel_AnalysisAssignment_27(SwigDirectorMethodcopyFromEarlyImpl);
          if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
            swigDelegate28 = new SwigDelegateDomainmodel_AnalysisAssignment_28(SwigDirectorMethodgetDynamicAttributesKeyData);
          // Arguments are positional, so reordering fields, type arrays or this list would attach
          // callbacks to the wrong native methods. A null slot leaves that method on its native
          // implementation, with no managed callback.
          DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignment_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
        }

        /// <summary>
        /// Answers whether the runtime type, or something between it and this class, redeclares the
        /// method. Lookup uses the exact parameter types and covers public and non-public instance
        /// methods.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
          System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
          // IsSubclassOf is false for the class itself and for its ancestors. For a plain instance
          // of this class, every method's declaring type is this class or a base, so the result is
          // false. For a subclass Foo that overrides isA, the declaring type is Foo, so the result
          // is true.
          bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_AnalysisAssignment));
          return hasDerivedMethod;
        }

        /// <summary>
        /// Called from native code. It wraps the incoming raw pointer, calls queryX through normal
        /// virtual dispatch so the managed override runs, and returns the raw pointer of the
        /// result. A null result gives IntPtr.Zero through getCPtr.
        /// </summary>
        private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
          return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, /*false*/ false, /*false*/ false))).Handle;
        }

        /// <summary>
        /// Returns the override's class descriptor as a raw pointer. A null result becomes
        /// IntPtr.Zero through OdRxClass.getCPtr.
        /// </summary>
        private IntPtr SwigDirectorMethodisA() {
          return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
        }

        /// <summary>
        /// Void callbacks catch everything and report it to native code through
        /// throw_native_OdError or throw_native_exception_string. A managed exception is never left
        /// to unwind through the native frames that made the call. The three Od exception types are
        /// listed before the catch-all, and any other exception is reported as its ToString text.
        /// </summary>
        private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
          try {
            copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, /*false*/ false, /*false*/ false));
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); } catch (Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); }
        }

        /// <summary>
        /// The override's enum result is cast to int, because the delegate crosses the boundary as
        /// a plain int.
        /// </summary>
        private int SwigDirectorMethoddrawableType() {
          return (int)drawableType();
        }

        private bool SwigDirectorMethodisPersistent() {
          return isPersistent();
        }

        private IntPtr SwigDirectorMethodid() {
          // Value-returning callbacks wrap their body in a lambda that is invoked at once. Each
          // catch reports the error to native code and then rethrows, so the failing path produces
          // no return value.
          return new Func<IntPtr>(() => { try {
            HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
            return ret.Handle;
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; }  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; }  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; } catch (Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); throw ex; } })();
        }

        /// <summary>
        /// Wraps the native cache pointer before calling the override. Errors are reported the same
        /// way as in the copyFrom callback.
        /// </summary>
        private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
          try {
            setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, /*false*/ false, /*false*/ false));
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); } catch (Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); }
        }

        /// <summary>
        /// Returns the override's cache object as a raw pointer. A null cache becomes IntPtr.Zero.
        /// </summary>
        private IntPtr SwigDirectorMethodgsNode() {
          return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
        }

        /// <summary>
        /// Forwards the viewport-draw context to the override and converts errors the same way as
        /// the other void callbacks.
        /// </summary>
        private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
          try {
            subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, /*false*/ false, /*false*/ false));
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); } catch (Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); }
        }

        /// <summary>
        /// Passes the override's flag value back unchanged; the delegate and the managed method
        /// both use uint.
        /// </summary>
        private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
          return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, /*false*/ false, /*false*/ false));
        }

        private uint SwigDirectorMethodsubRegenSupportFlags() {
          return subRegenSupportFlags();
        }

        /// <summary>
        /// Returns the owning model as a raw pointer, or IntPtr.Zero when the override returns
        /// null.
        /// </summary>
        private IntPtr SwigDirectorMethodowningModel() {
          return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
        }

        /// <summary>
        /// The string form is passed through as is. The marshaller supplies the managed string from
        /// the native argument.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
          return isInstanceOf(entityName);
        }

        /// <summary>
        /// Wraps the entity-definition pointer, then calls the OdDAI_Entity overload. This is a
        /// different override from the string form handled just above.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
          return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, /*false*/ false, /*false*/ false));
        }

        private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
          return isKindOf(entityName);
        }

        /// <summary>
        /// Same as the isInstanceOf entity callback, but for isKindOf. It is bound to slot 15, not
        /// 14.
        /// </summary>
        private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
          return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, /*false*/ false, /*false*/ false));
        }

        /// <summary>
        /// Returns the entity definition from the override as a raw pointer, for native code that
        /// asks this instance for its type.
        /// </summary>
        private IntPtr SwigDirectorMethodgetInstanceType() {
          return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
        }

        /// <summary>
        /// getAttr may fail, so it uses the report-and-rethrow lambda. The OdRxValue the override
        /// returns is handed back as its raw pointer.
        /// </summary>
        private IntPtr SwigDirectorMethodgetAttr(string attrName) {
          return new Func<IntPtr>(() => { try {
            HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
            return ret.Handle;
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; }  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; }  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; } catch (Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); throw ex; } })();
        }

        private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
          return testAttr(explicitAttrName);
        }

        private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
          // The attribute pointer is wrapped with GetRXObject flags true, false, where the other
          // callbacks in this class pass false, false.
          return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, /*true*/ true, /*false*/ false));
        }

        /// <summary>
        /// Runs the override and converts any exception with the same catch sequence, because
        /// native code expects no managed exception.
        /// </summary>
        private void SwigDirectorMethodsetInverseCounterParts() {
          try {
            setInverseCounterParts();
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); } catch (Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); }
        }

        /// <summary>
        /// Same conversion as setInverseCounterParts, but calls resetInverseCounterParts.
        /// </summary>
        private void SwigDirectorMethodresetInverseCounterParts() {
          try {
            resetInverseCounterParts();
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); } catch (Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); }
        }

        private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
          // The native value is wrapped with false as the second argument. The override therefore
          // reads the caller's native value through this wrapper, and the boolean result is
          // returned unchanged.
          return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
        }

        private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
          // The explicit-attribute pointer is wrapped with flags true, false, and the value is
          // wrapped as in the string-name putAttr callback.
          return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, /*true*/ true, /*false*/ false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
        }

        /// <summary>
        /// Catches and converts errors because the unset path returns nothing to report failure
        /// through.
        /// </summary>
        private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
          try {
            unsetAttr(explicitAttrName);
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); } catch (Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); }
        }

        /// <summary>
        /// The comparison result is cast to int for the native side. Its meaning comes from the
        /// override's own return type.
        /// </summary>
        private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
          return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, /*false*/ false, /*false*/ false));
        }

        /// <summary>
        /// Wraps the other instance and copies from it through the override, with errors converted
        /// as in the other void callbacks.
        /// </summary>
        private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
          try {
            copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, /*false*/ false, /*false*/ false));
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); } catch (Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); }
        }

        /// <summary>
        /// Unlike copyFromLateImpl, this callback returns the override's boolean and has no catch
        /// sequence.
        /// </summary>
        private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
          return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, /*false*/ false, /*false*/ false));
        }

        /// <summary>
        /// Uses the report-and-rethrow lambda because the key collection is returned as a pointer.
        /// A null collection becomes IntPtr.Zero.
        /// </summary>
        private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
          return new Func<IntPtr>(() => { try {
            HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
            return ret.Handle;
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; }  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; }  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; } catch (Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); throw ex; } })();
        }

        // Method signatures for director methods
        private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
        /// <summary>
        /// Each array lists the exact parameter types that SwigDerivedClassHasMethod matches for
        /// director slot N. An empty array selects the parameterless overload. An array must list
        /// the same types as the managed method in that slot, or the method is never found as
        /// overridden.
        /// </summary>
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
        /// Slots 12 and 14 take a name string, while 13 and 15 take OdDAI_Entity. The two arrays
        /// are what tell the string and entity overloads of isInstanceOf and isKindOf apart.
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
        /// putAttr takes two parameters, so both types are listed in order. Slot 23 differs only in
        /// taking OdDAI_ExplicitAttribute in place of a string as its first parameter.
        /// </summary>
        private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
        private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
        private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
        private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
        private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
        private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
        /// <summary>
        /// The getDynamicAttributesKeyData slot takes no parameters, so this last array is empty
        /// like the other parameterless ones.
        /// </summary>
        private static Type[] swigMethodTypes28 = new Type[] {  };

        // Delegate definitions
        /// <summary>
                /// <para>look for documentation in C++ or other WRAPPERS</para>
                /// </summary>
        public delegate IntPtr SwigDelegateDomainmodel_AnalysisAssignment_0(IntPtr protocolClass);
        /// <summary>
                /// <para>look for documentation in C++ or other WRAPPERS</para>
                /// </summary>
        public delegate IntPtr SwigDelegateDomainmodel_AnalysisAssignment_1();
        /// <summary>
                /// <para>look for documentation in C++ or other WRAPPERS</para>
                /// </summary>
        public delegate uint SwigDelegateDomainmodel_AnalysisAssignment_10();
        /// <summary>
                /// <para>look for documentation in C++ or other WRAPPERS</para>
                /// </summary>
        public delegate IntPtr SwigDelegateDomainmodel_AnalysisAssignment_11();
        /// <summary>
                /// <para>look for documentation in C++ or other WRAPPERS</para>
                /// </summary>
        public delegate bool SwigDelegateDomainmodel_AnalysisAssignment_12(string entityName);
        /// <summary>
                /// <para>look for documentation in C++ or other WRAPPERS</para>
                /// </summary>
        public delegate bool SwigDelegateDomainmodel_AnalysisAssignment_13(IntPtr entityDef);
        /// <summary>
                /// <para>look for documentation in C++ or other WRAPPERS</para>
                /// </summary>
        public delegate bool SwigDelegateDomainmodel_AnalysisAssignment_14(string entityName);
        /// <summary>
                /// <para>look for documentation in C++ or other WRAPPERS</para>
                /// </summary>
        public delegate bool SwigDelegateDomainmodel_AnalysisAssignment_15(IntPtr entityDef);
        /// <summary>
                /// <para>look for documentation in C++ or other WRAPPERS</para>
                /// </summary>
        public delegate IntPtr SwigDelegateDomainmodel_AnalysisAssignment_16();
        /// <summary>
                /// <para>look for documentation in C++ or other WRAPPERS</para>
                /// </summary>
        public delegate IntPtr SwigDelegateDomainmodel_AnalysisAssignment_17(string attrName);
        /// <summary>
                /// <para>look for documentation in C++ or other WRAPPERS</para>
                /// </summary>
        public delegate bool SwigDelegateDomainmodel_AnalysisAssignment_18(string explicitAttrName);
        /// <summary>
                /// <para>look for documentation in C++ or other WRAPPERS</para>
                /// </summary>
        public delegate bool SwigDelegateDomainmodel_AnalysisAssignment_19(IntPtr attribute);
        /// <summary>
                /// <para>look for documentation in C++ or other WRAPPERS</para>
                /// </summary>
        public delegate void SwigDelegateDomainmodel_AnalysisAssignment_2(IntPtr pSource);
        /// <summary>
                /// <para>look for documentation in C++ or other WRAPPERS</para>
                /// </summary>
        public delegate void SwigDelegateDomainmodel_AnalysisAssignment_20();
        /// <summary>
                /// <para>look for documentation in C++ or other WRAPPERS</para>
                /// </summary>
        public delegate void SwigDelegateDomainmodel_AnalysisAssignment_21();
        /// <summary>
                /// <para>look for documentation in C++ or other WRAPPERS</para>
                /// </summary>
        public delegate bool SwigDelegateDomainmodel_AnalysisAssignment_22(string explicitAttrName, IntPtr val);
        /// <summary>
                /// <para>look for documentation in C++ or other WRAPPERS</para>
                /// </summary>
        public delegate bool SwigDelegateDomainmodel_AnalysisAssignment_23(IntPtr explicitAttr, IntPtr val);
        /// <summary>
                /// <para>look for documentation in C++ or other WRAPPERS</para>
                /// </summary>
        public delegate void SwigDelegateDomainmodel_AnalysisAssignment_24(string explicitAttrName);
        /// <summary>
                /// <para>look for documentation in C++ or other WRAPPERS</para>
                /// </summary>
        public delegate int SwigDelegateDomainmodel_AnalysisAssignment_25(IntPtr otherInstance);
        /// <summary>
                /// <para>look for documentation in C++ or other WRAPPERS</para>
                /// </summary>
        public delegate void SwigDelegateDomainmodel_AnalysisAssignment_26(IntPtr otherInstance);
        /// <summary>
                /// <para>look for documentation in C++ or other WRAPPERS</para>
                /// </summary>
        public delegate bool SwigDelegateDomainmodel_AnalysisAssignment_27(IntPtr otherInstance);
        /// <summary>
                /// <para>look for documentation in C++ or other WRAPPERS</para>
                /// </summary>
        public delegate IntPtr SwigDelegateDomainmodel_AnalysisAssignment_28();
            /// <summary>
                    /// <para>look for documentation in C++ or other WRAPPERS</para>
                    /// </summary>
            public delegate int SwigDelegateDomainmodel_AnalysisAssignment_3();
            /// <summary>
                    /// <para>look for documentation in C++ or other WRAPPERS</para>
                    /// </summary>
            public delegate bool SwigDelegateDomainmodel_AnalysisAssignment_4();
            /// <summary>
                    /// <para>look for documentation in C++ or other WRAPPERS</para>
                    /// </summary>
            public delegate IntPtr SwigDelegateDomainmodel_AnalysisAssignment_5();
            /// <summary>
                    /// <para>look for documentation in C++ or other WRAPPERS</para>
                    /// </summary>
            public delegate void SwigDelegateDomainmodel_AnalysisAssignment_6(IntPtr pGsNode);
            /// <summary>
                    /// <para>look for documentation in C++ or other WRAPPERS</para>
                    /// </summary>
            public delegate IntPtr SwigDelegateDomainmodel_AnalysisAssignment_7();
            /// <summary>
                    /// <para>look for documentation in C++ or other WRAPPERS</para>
                    /// </summary>
            public delegate void SwigDelegateDomainmodel_AnalysisAssignment_8(IntPtr arg0);
            /// <summary>
                    /// <para>look for documentation in C++ or other WRAPPERS</para>
                    /// </summary>
            public delegate uint SwigDelegateDomainmodel_AnalysisAssignment_9(IntPtr vd);
    }

}
