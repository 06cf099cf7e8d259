/*
 * Exposes a native relationship entity that links a relating object to a related object as a
 * managed class, and lets managed subclasses override its native virtual methods. Every public
 * call passes the stored native pointer to a matching entry point, then rethrows any exception the
 * native side left pending. The default constructor creates the native object and then connects
 * it: each virtual a subclass overrides gets a delegate handed to native code. Native calls then
 * come back through the private director methods, which wrap pointers as managed objects, run the
 * override, and turn managed exceptions into native errors.
 */
namespace QUALENIX.Step.DOMAINMODEL
{
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using QUALENIX.Kernel.TD_RootIntegrated;
    using QUALENIX.Sdai.sdai;

    /// <summary>
    /// Managed view of one native instance; overridable methods pick a native entry point at call
    /// time depending on whether the runtime type overrides them.
    /// </summary>
    public class Domainmodel_ProjectRelationship : Domainmodel_OdDOMAINMODELInstance
    {
        /// <summary>
        /// Pointer to this class's own native object, used for every call in this class; the base
        /// class gets an upcast copy, so both must be cleared together on disposal.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// One field per overridable virtual; each holds the delegate given to native code so the
        /// garbage collector cannot reclaim it while native code may still call through it. A field
        /// stays null when the subclass does not override that method.
        /// </summary>
        private SwigDelegateDomainmodel_ProjectRelationship_0 swigDelegate0;
        private SwigDelegateDomainmodel_ProjectRelationship_1 swigDelegate1;
        private SwigDelegateDomainmodel_ProjectRelationship_2 swigDelegate2;
        private SwigDelegateDomainmodel_ProjectRelationship_3 swigDelegate3;
        private SwigDelegateDomainmodel_ProjectRelationship_4 swigDelegate4;
        private SwigDelegateDomainmodel_ProjectRelationship_5 swigDelegate5;
        private SwigDelegateDomainmodel_ProjectRelationship_6 swigDelegate6;
        private SwigDelegateDomainmodel_ProjectRelationship_7 swigDelegate7;
        private SwigDelegateDomainmodel_ProjectRelationship_8 swigDelegate8;
        private SwigDelegateDomainmodel_ProjectRelationship_9 swigDelegate9;
        private SwigDelegateDomainmodel_ProjectRelationship_10 swigDelegate10;
        private SwigDelegateDomainmodel_ProjectRelationship_11 swigDelegate11;
        private SwigDelegateDomainmodel_ProjectRelationship_12 swigDelegate12;
        private SwigDelegateDomainmodel_ProjectRelationship_13 swigDelegate13;
        private SwigDelegateDomainmodel_ProjectRelationship_14 swigDelegate14;
        private SwigDelegateDomainmodel_ProjectRelationship_15 swigDelegate15;
        private SwigDelegateDomainmodel_ProjectRelationship_16 swigDelegate16;
        private SwigDelegateDomainmodel_ProjectRelationship_17 swigDelegate17;
        private SwigDelegateDomainmodel_ProjectRelationship_18 swigDelegate18;
        private SwigDelegateDomainmodel_ProjectRelationship_19 swigDelegate19;
        private SwigDelegateDomainmodel_ProjectRelationship_20 swigDelegate20;
        private SwigDelegateDomainmodel_ProjectRelationship_21 swigDelegate21;
        private SwigDelegateDomainmodel_ProjectRelationship_22 swigDelegate22;
        private SwigDelegateDomainmodel_ProjectRelationship_23 swigDelegate23;
        private SwigDelegateDomainmodel_ProjectRelationship_24 swigDelegate24;
        private SwigDelegateDomainmodel_ProjectRelationship_25 swigDelegate25;
        private SwigDelegateDomainmodel_ProjectRelationship_26 swigDelegate26;
        private SwigDelegateDomainmodel_ProjectRelationship_27 swigDelegate27;
        private SwigDelegateDomainmodel_ProjectRelationship_28 swigDelegate28;
        private readonly object locker = new object();

        /// <summary>
        /// Wraps an existing native pointer. cMemoryOwn is passed to the base, and Dispose deletes
        /// the native object only while the resulting swigCMemOwn flag is true.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Domainmodel_ProjectRelationship(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectRelationship_SWIGUpcast(cPtr), cMemoryOwn)
        {
            // Keeps the unconverted pointer for this class's calls, while the base constructor
            // received the pointer converted by the upcast helper, whose value may differ from the
            // original when native inheritance shifts the address.
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Returns the native handle for marshaling; a null wrapper yields a zero handle, so
        /// callers can pass null where the native side accepts an empty pointer.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static HandleRef getCPtr(Domainmodel_ProjectRelationship obj)
        {
            return ( obj != null ) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
        }

        /// <summary>
        /// Releases the native object at most once: ownership is dropped before the delete call,
        /// and the handle is zeroed afterwards, so a second Dispose finds a zero handle and goes
        /// straight to the base.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            lock(this)
            {
                if (this.swigCPtr.Handle != IntPtr.Zero)
                {
                    // A wrapper that does not own its native object, such as one built with
                    // cMemoryOwn false, only forgets the pointer and leaves the native object
                    // alive.
                    if (this.swigCMemOwn)
                    {
                        this.swigCMemOwn = false;
                        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ProjectRelationship(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // Runs even when the handle was already zero, so the base class always gets its
                // own chance to clean up.
                base.Dispose(disposing);
            }
        }

      /// <summary>
      /// Returns the runtime class descriptor for this entity type from a native static call; no
      /// instance is needed.
      /// </summary>
      public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
        QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectRelationship_desc(), false, true);
        // Native code cannot throw across the interop boundary, so it records an exception as
        // pending; checking right after the call turns it into a managed throw before the result
        // is used.
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
 
      /// <summary>
      /// When a subclass overrides isA, the explicit native entry is called, which runs the native
      /// implementation directly. This keeps a base call from an override from going back through
      /// the director and looping into the same override; otherwise the normal virtual entry is
      /// used.
      /// </summary>
      public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() { {
          QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectRelationship_isASwigExplicitDomainmodel_ProjectRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectRelationship_isA(swigCPtr), false, true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
      } }

      /// <summary>
      /// Follows the same explicit-or-virtual choice as isA; the protocol class is marshaled by its
      /// handle, so a null protocolClass reaches native code as a zero pointer.
      /// </summary>
      public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) { {
          QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectRelationship_queryXSwigExplicitDomainmodel_ProjectRelationship(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectRelationship_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
      } }

      /// <summary>
      /// Static native setup step that takes an entity definition; it touches no instance and only
      /// reports failure through the pending-exception check.
      /// </summary>
      public static void initEntity(OdDAI_Entity entity) {
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectRelationship_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }
 
      /// <summary>
      /// Creates a native instance bound to the given model and wraps it; compare the parameterless
      /// overload further down, which takes no model.
      /// </summary>
      public static Domainmodel_ProjectRelationship createObject(OdDAI_Model model) {
        Domainmodel_ProjectRelationship ret = Helpers.GetRXObject<Domainmodel_ProjectRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectRelationship_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
 
      /// <summary>
      /// Asks native code to view an arbitrary runtime object as this type and wraps whatever
      /// pointer comes back.
      /// </summary>
      public static Domainmodel_ProjectRelationship cast(OdRxObject pObj) {
        Domainmodel_ProjectRelationship ret = Helpers.GetRXObject<Domainmodel_ProjectRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectRelationship_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
 
      /// <summary>
      /// Wraps the native identifier select returned for this instance; a new wrapper is built on
      /// every call.
      /// </summary>
      public Domainmodel_IdentifierSelect Id() {
        Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectRelationship_Id(swigCPtr), true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
 
      /// <summary>
      /// Passes the native handle of the caller's array to the native getter, so any values land in
      /// that array instead of being returned.
      /// </summary>
      public void getDescription(QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator Description) {
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectRelationship_getDescription(swigCPtr, QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator.getCPtr(Description).Handle);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }
 
      /// <summary>
      /// Returns a wrapper around the native description set, built with false as its second
      /// argument, unlike Id, which passes true.
      /// </summary>
      public QUALENIX.Sdai.sdai.OdDAI_SetOfSelect description() {
        return new QUALENIX.Sdai.sdai.OdDAI_SetOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectRelationship_description(swigCPtr), false);
      }
 
      /// <summary>
      /// Works like getDescription: the caller supplies the id collection, and the native getter
      /// writes into it through its handle.
      /// </summary>
      public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectRelationship_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }
 
      /// <summary>
      /// Returns the classification set as a new wrapper around the native set, again passing
      /// false.
      /// </summary>
      public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
        QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectRelationship_classifiedAs(swigCPtr), false);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
 
      /// <summary>
      /// Returns the relation type as a class select wrapper, built the same way as Id.
      /// </summary>
      public Domainmodel_ClassSelect RelationType() {
        Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectRelationship_RelationType(swigCPtr), true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
 
      /// <summary>
      /// Returns the id of the relating side; pair it with setRelating, which writes the same
      /// attribute.
      /// </summary>
      public OdDAIObjectId getRelating() {
        OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectRelationship_getRelating(swigCPtr), false);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
 
      /// <summary>
      /// Stores the relating side's id on the native instance; a null argument is marshaled as
      /// whatever handle OdDAIObjectId.getCPtr produces for null.
      /// </summary>
      public void setRelating(OdDAIObjectId Relating) {
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectRelationship_setRelating(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Relating));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }
 
      /// <summary>
      /// Returns the id of the related side, the counterpart of getRelating.
      /// </summary>
      public QUALENIX.Sdai.sdai.OdDAIObjectId getRelated() {
        QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectRelationship_getRelated(swigCPtr), false);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
 
      /// <summary>
      /// Stores the related side's id, mirroring setRelating.
      /// </summary>
      public void setRelated(OdDAIObjectId Related) {
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectRelationship_setRelated(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Related));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }
 
      /// <summary>
      /// Creates a new native object owned by this wrapper. The steps must run in this order: the
      /// pending check must come before anything uses the new pointer, and the director must be
      /// connected before native code can call back into overrides.
      /// </summary>
      public Domainmodel_ProjectRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ProjectRelationship(), true) {
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        // Reflection runs against the runtime type, so a subclass constructed through this
        // constructor gets its overrides hooked up here, before its own constructor body runs.
        SwigDirectorConnect();
        // Hands this instance to the delegate holder right after the delegates are created and
        // connected.
        QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
        QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      }

      /// <summary>
      /// Reads an attribute by name, using the explicit entry when a subclass overrides getAttr,
      /// for the same reason as isA; the value comes back wrapped with false as its second
      /// argument.
      /// </summary>
      public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
          QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectRelationship_getAttrSwigExplicitDomainmodel_ProjectRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectRelationship_getAttr(swigCPtr, attrName), false);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
      }

      /// <summary>
      /// Returns the entity definition of this instance, using the same override-dependent choice
      /// of native entry.
      /// </summary>
      public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() { {
          QUALENIX.Sdai.sdai.OdDAI_Entity ret = Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectRelationship_getInstanceTypeSwigExplicitDomainmodel_ProjectRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectRelationship_getInstanceType(swigCPtr), false, true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
      } }

      /// <summary>
      /// Writes an attribute by name and returns the native success flag; the explicit entry is
      /// chosen only when the runtime type overrides putAttr with the string and value signature.
      /// </summary>
      public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) { {
          bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectRelationship_putAttrSwigExplicitDomainmodel_ProjectRelationship(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectRelationship_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
      } }

      /// <summary>
      /// Reports whether the named attribute is set, selecting the explicit entry by the
      /// string-parameter overload only.
      /// </summary>
      public override bool testAttr(string explicitAttrName) { {
          bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectRelationship_testAttrSwigExplicitDomainmodel_ProjectRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectRelationship_testAttr(swigCPtr, explicitAttrName);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
      } }

      /// <summary>
      /// Clears the named attribute; it has no return value, so an if/else picks the native entry
      /// instead of a conditional expression.
      /// </summary>
      public override void unsetAttr(string explicitAttrName) {
        if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectRelationship_unsetAttrSwigExplicitDomainmodel_ProjectRelationship(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectRelationship_unsetAttr(swigCPtr, explicitAttrName);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Asks native code for the class name behind a raw pointer; it takes a bare IntPtr so it can
      /// run before any wrapper exists.
      /// </summary>
      protected static string getRealClassName(IntPtr ptr) {
        string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectRelationship_getRealClassName(ptr);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
 
      /// <summary>
      /// Creates a native instance with no model and wraps it, the counterpart of
      /// createObject(model).
      /// </summary>
      public static Domainmodel_ProjectRelationship createObject() {
        Domainmodel_ProjectRelationship ret = Helpers.GetRXObject<Domainmodel_ProjectRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectRelationship_createObject__SWIG_1(), true, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
 
      /// <summary>
      /// Builds a delegate only for each virtual the runtime type overrides, then registers all 29
      /// slots with native code at once. A null slot tells native code to keep its own
      /// implementation for that method.
      /// </summary>
      private void SwigDirectorConnect() { {
       if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
         swigDelegate0 = new SwigDelegateDomainmodel_ProjectRelationship_0(SwigDirectorMethodqueryX);
       if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
         swigDelegate1 = new SwigDelegateDomainmodel_ProjectRelationship_1(SwigDirectorMethodisA);
       if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
         swigDelegate2 = new SwigDelegateDomainmodel_ProjectRelationship_2(SwigDirectorMethodcopyFrom);
       if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
         swigDelegate3 = new SwigDelegateDomainmodel_ProjectRelationship_3(SwigDirectorMethoddrawableType);
       if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
         swigDelegate4 = new SwigDelegateDomainmodel_ProjectRelationship_4(SwigDirectorMethodisPersistent);
       if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
         swigDelegate5 = new SwigDelegateDomainmodel_ProjectRelationship_5(SwigDirectorMethodid);
       if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
         swigDelegate6 = new SwigDelegateDomainmodel_ProjectRelationship_6(SwigDirectorMethodsetGsNode);
       if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
         swigDelegate7 = new SwigDelegateDomainmodel_ProjectRelationship_7(SwigDirectorMethodgsNode);
       if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
         swigDelegate8 = new SwigDelegateDomainmodel_ProjectRelationship_8(SwigDirectorMethodsubViewportDraw);
       if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
         swigDelegate9 = new SwigDelegateDomainmodel_ProjectRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
       if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
         swigDelegate10 = new SwigDelegateDomainmodel_ProjectRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
       if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
         swigDelegate11 = new SwigDelegateDomainmodel_ProjectRelationship_11(SwigDirectorMethodowningModel);
       // isInstanceOf has two overloads, told apart by swigMethodTypes12 (string) and
       // swigMethodTypes13 (entity), so each gets its own slot and delegate.
       if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
         swigDelegate12 = new SwigDelegateDomainmodel_ProjectRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
       if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
         swigDelegate13 = new SwigDelegateDomainmodel_ProjectRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
       if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
         swigDelegate14 = new SwigDelegateDomainmodel_ProjectRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
       if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
         swigDelegate15 = new SwigDelegateDomainmodel_ProjectRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
       if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
         swigDelegate16 = new SwigDelegateDomainmodel_ProjectRelationship_16(SwigDirectorMethodgetInstanceType);
       if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
         swigDelegate17 = new SwigDelegateDomainmodel_ProjectRelationship_17(SwigDirectorMethodgetAttr);
       if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
         swigDelegate18 = new SwigDelegateDomainmodel_ProjectRelationship_18(SwigDirectorMethodtestAttr);
       // Slots 18 and 19 are both testAttr; the type arrays separate the string form from the
       // attribute form, so overriding only one of them connects only that slot.
       if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
         swigDelegate19 = new SwigDelegateDomainmodel_ProjectRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
       if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
         swigDelegate20 = new SwigDelegateDomainmodel_ProjectRelationship_20(SwigDirectorMethodsetInverseCounterParts);
       if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
         swigDelegate21 = new SwigDelegateDomainmodel_ProjectRelationship_21(SwigDirectorMethodresetInverseCounterParts);
       if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
         swigDelegate22 = new SwigDelegateDomainmodel_ProjectRelationship_22(SwigDirectorMethodputAttr);
       if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
         swigDelegate23 = new SwigDelegateDomainmodel_ProjectRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
       if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
         swigDelegate24 = new SwigDelegateDomainmodel_ProjectRelationship_24(SwigDirectorMethodunsetAttr);
       if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
         swigDelegate25 = new SwigDelegateDomainmodel_ProjectRelationship_25(SwigDirectorMethodcomparedToLateImpl);
       if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
         swigDelegate26 = new SwigDelegateDomainmodel_ProjectRelationship_26(SwigDirectorMethodcopyFromLateImpl);
       if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
         swigDelegate27 = new SwigDelegateDomainmodel_ProjectRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
       if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
         swigDelegate28 = new SwigDelegateDomainmodel_ProjectRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
      // The argument order must match the slot numbering, since native code binds each delegate by
      // its position.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
      } }

      /// <summary>
      /// Decides whether the runtime type overrides a method. For example, if a subclass Foo
      /// overrides getAttr(string), GetMethod returns Foo.getAttr, whose declaring type Foo is a
      /// subclass, so the result is true. On a plain instance the declaring type is this class
      /// itself, and IsSubclassOf returns false for the same type.
      /// </summary>
      private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
        // Passing the exact parameter type array makes GetMethod pick a single overload, which is
        // what keeps same-named slots such as putAttr 22 and 23 apart.
        MethodInfo methodInfo = this.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
        bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ProjectRelationship));
        return hasDerivedMethod;
      }

    
    /// <summary>
    /// Callback signatures seen from the native side: wrapped objects become IntPtr, strings are
    /// marshaled by the runtime, and enum results such as drawableType travel as int.
    /// </summary>
    public delegate IntPtr SwigDelegateDomainmodel_ProjectRelationship_0(IntPtr protocolClass);
    public delegate IntPtr SwigDelegateDomainmodel_ProjectRelationship_1();
    public delegate void SwigDelegateDomainmodel_ProjectRelationship_2(IntPtr pSource);
    public delegate int SwigDelegateDomainmodel_ProjectRelationship_3();
    public delegate bool SwigDelegateDomainmodel_ProjectRelationship_4();
    public delegate IntPtr SwigDelegateDomainmodel_ProjectRelationship_5();
    public delegate void SwigDelegateDomainmodel_ProjectRelationship_6(IntPtr pGsNode);
    public delegate IntPtr SwigDelegateDomainmodel_ProjectRelationship_7();
    public delegate void SwigDelegateDomainmodel_ProjectRelationship_8(IntPtr arg0);
    public delegate uint SwigDelegateDomainmodel_ProjectRelationship_9(IntPtr vd);
    public delegate uint SwigDelegateDomainmodel_ProjectRelationship_10();
    public delegate IntPtr SwigDelegateDomainmodel_ProjectRelationship_11();
    public delegate bool SwigDelegateDomainmodel_ProjectRelationship_12(string entityName);
    public delegate bool SwigDelegateDomainmodel_ProjectRelationship_13(IntPtr entityDef);
    public delegate bool SwigDelegateDomainmodel_ProjectRelationship_14(string entityName);
    public delegate bool SwigDelegateDomainmodel_ProjectRelationship_15(IntPtr entityDef);
    public delegate IntPtr SwigDelegateDomainmodel_ProjectRelationship_16();
    public delegate IntPtr SwigDelegateDomainmodel_ProjectRelationship_17(string attrName);
    public delegate bool SwigDelegateDomainmodel_ProjectRelationship_18(string explicitAttrName);
    public delegate bool SwigDelegateDomainmodel_ProjectRelationship_19(IntPtr attribute);
    public delegate void SwigDelegateDomainmodel_ProjectRelationship_20();
    public delegate void SwigDelegateDomainmodel_ProjectRelationship_21();
    public delegate bool SwigDelegateDomainmodel_ProjectRelationship_22(string explicitAttrName, IntPtr val);
    public delegate bool SwigDelegateDomainmodel_ProjectRelationship_23(IntPtr explicitAttr, IntPtr val);
    public delegate void SwigDelegateDomainmodel_ProjectRelationship_24(string explicitAttrName);
    public delegate int SwigDelegateDomainmodel_ProjectRelationship_25(IntPtr otherInstance);
    public delegate void SwigDelegateDomainmodel_ProjectRelationship_26(IntPtr otherInstance);
    public delegate bool SwigDelegateDomainmodel_ProjectRelationship_27(IntPtr otherInstance);
    public delegate IntPtr SwigDelegateDomainmodel_ProjectRelationship_28();

      /// <summary>
      /// Parameter type lists, indexed like the slots, used for the reflection lookups; an empty
      /// array matches only the parameterless overload.
      /// </summary>
      private static Type[] swigMethodTypes0 = new Type[]{ typeof(OdRxClass) };
      private static Type[] swigMethodTypes1 = new Type[]{  };
      private static Type[] swigMethodTypes2 = new Type[]{ typeof(OdRxObject) };
      private static Type[] swigMethodTypes3 = new Type[]{  };
      private static Type[] swigMethodTypes4 = new Type[]{  };
      private static Type[] swigMethodTypes5 = new Type[]{  };
      private static Type[] swigMethodTypes6 = new Type[]{ typeof(OdGsCache) };
      private static Type[] swigMethodTypes7 = new Type[]{  };
      /// <summary>
      /// Slots 8 and 9 take the same viewport-draw type but differ by method name, so the type
      /// arrays match while the lookups stay distinct.
      /// </summary>
      private static Type[] swigMethodTypes8 = new Type[]{ typeof(OdGiViewportDraw) };
      private static Type[] swigMethodTypes9 = new Type[]{ typeof(OdGiViewportDraw) };
      private static Type[] swigMethodTypes10 = new Type[]{  };
      private static Type[] swigMethodTypes11 = new Type[]{  };
      private static Type[] swigMethodTypes12 = new Type[]{ typeof(string) };
      private static Type[] swigMethodTypes13 = new Type[]{ typeof(OdDAI_Entity) };
      private static Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
      private static Type[] swigMethodTypes15 = new Type[]{ typeof(OdDAI_Entity) };
      private static Type[] swigMethodTypes16 = new Type[]{  };
      private static Type[] swigMethodTypes17 = new Type[]{ typeof(string) };
      private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
      private static Type[] swigMethodTypes19 = new Type[]{ typeof(OdDAI_Attribute) };
      private static Type[] swigMethodTypes20 = new Type[]{  };
      private static Type[] swigMethodTypes21 = new Type[]{  };
      private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(OdRxValue) };
      private static Type[] swigMethodTypes23 = new Type[]{ typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
      private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
      private static Type[] swigMethodTypes25 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
      private static Type[] swigMethodTypes26 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
      private static Type[] swigMethodTypes27 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
      private static Type[] swigMethodTypes28 = new Type[]{  };

    /// <summary>
    /// Called from native code: wraps the incoming class pointer, calls the virtual queryX so the
    /// override runs, and returns the native handle of the result.
    /// </summary>
    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    private IntPtr SwigDirectorMethodisA() {
      return OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Void callbacks with a try block turn any managed exception into a native error, so it does
    /// not unwind through native frames; after reporting, the method returns normally.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      try {
        copyFrom(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        // The more specific input-error types are caught before the general OdError, so each
        // reaches the native reporter as its own type.
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        // Any other managed exception is reported to native code as its ToString text, so only the
        // message crosses the boundary.
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Converts the enum result to int to match the delegate's int return type.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)drawableType();
    }

    private bool SwigDirectorMethodisPersistent() {
      return isPersistent();
    }

    /// <summary>
    /// Callbacks that return a value report the error to native code and then rethrow, since there
    /// is no meaningful handle to return after a failure.
    /// </summary>
    private IntPtr SwigDirectorMethodid() {
      try {
        return OdDbStub.getCPtr(id()).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    }

    /// <summary>
    /// Wraps the cache pointer and passes it to setGsNode, reporting exceptions the same way as
    /// copyFrom.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
      try {
        setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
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
    /// Returns the handle of whatever cache object the override reports.
    /// </summary>
    private IntPtr SwigDirectorMethodgsNode() {
      return OdGsCache.getCPtr(gsNode()).Handle;
    }

    private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
      try {
        subViewportDraw(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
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
    /// Wraps the viewport-draw pointer and returns the override's flags unchanged; unlike
    /// subViewportDraw, this callback has no exception handling.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
      return subViewportDrawLogicalFlags(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }

    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return subRegenSupportFlags();
    }

    /// <summary>
    /// Returns the native handle of the model that the override reports as owning this instance.
    /// </summary>
    private IntPtr SwigDirectorMethodowningModel() {
      return OdDAI_Model.getCPtr(owningModel()).Handle;
    }

    private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
      return isInstanceOf(entityName);
    }

    /// <summary>
    /// Wraps the entity pointer before dispatch; the string overload above passes its argument
    /// through as is.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
      return isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
    }

    private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
      return isKindOf(entityName);
    }

    private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
      return isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
    }

    private IntPtr SwigDirectorMethodgetInstanceType() {
      return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
    }

    /// <summary>
    /// Returns the attribute value's native handle; a failure is reported natively and then
    /// rethrown, as in id.
    /// </summary>
    private IntPtr SwigDirectorMethodgetAttr(string attrName) {
      try {
        return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    }

    /// <summary>
    /// String form of testAttr; native code reaches it only through slot 18.
    /// </summary>
    private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
      return testAttr(explicitAttrName);
    }

    /// <summary>
    /// Attribute-pointer form, reached through slot 19; its wrapper is requested with true as the
    /// second argument, unlike most other pointer arguments here.
    /// </summary>
    private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
      return testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
    }

    /// <summary>
    /// Runs the override that sets inverse counterparts and reports failures natively without
    /// rethrowing.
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
    /// Counterpart of the callback above for resetting inverse counterparts, with the same error
    /// handling.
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
    /// Wraps the incoming value pointer in a new OdRxValue with false as its second argument and
    /// dispatches by attribute name.
    /// </summary>
    private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
      return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    /// <summary>
    /// Explicit-attribute form of putAttr, reached through slot 23; both pointers are wrapped
    /// before the override runs.
    /// </summary>
    private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
      return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    /// <summary>
    /// Runs the override for clearing an attribute and reports failures natively.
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
    /// Wraps the other instance and converts the comparison result to int for the native side.
    /// </summary>
    private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
      return (int)comparedToLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Runs the late copy override on the wrapped other instance and reports failures natively.
    /// </summary>
    private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
      try {
        copyFromLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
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
    /// Returns the early-copy override's result directly, without the exception translation used by
    /// copyFromLateImpl.
    /// </summary>
    private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
      return copyFromEarlyImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Returns the handle of the override's dynamic attribute key collection, reporting and then
    /// rethrowing on failure.
    /// </summary>
    private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      try {
        return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    }

  }

}
