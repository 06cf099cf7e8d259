/*
 * Wraps a native entity instance that links a relating object id to a related one, holding the
 * native pointer in a HandleRef and forwarding each accessor, factory and attribute call through
 * DOMAINMODEL_GlobalsPINVOKE, then rethrowing any error the native side left pending. Managed
 * subclasses may override virtual members. The default constructor runs SwigDirectorConnect, which
 * uses reflection to find which of 29 virtual method signatures the runtime type overrides and
 * hands one delegate per override to the native object, so native code can call back into the
 * SwigDirectorMethod callbacks. Those callbacks wrap raw pointers without ownership, call the
 * managed member, and hand errors to the native side instead of letting them unwind through native
 * frames. The virtual overrides use SwigDerivedClassHasMethod to choose between the ordinary
 * native entry and an explicit one, and Dispose deletes the native object only while this wrapper
 * owns it.
 */
using System;

namespace QUALENIX.Step
{
  namespace DOMAINMODEL
  {

    /// <summary>
    /// Instances either wrap a pointer handed in from native code (the IntPtr constructor) or
    /// create and own a new native object (the default constructor). Only the default constructor
    /// connects director callbacks, so an instance built from an existing pointer never receives
    /// native calls through this class's delegates.
    /// </summary>
    public class Domainmodel_AnalysisVersionRelationship : Domainmodel_OdDOMAINMODELInstance
    {
      /// <summary>
      /// Pointer to the native object typed as this class; the base class was given the upcast
      /// pointer instead, so the two handles may differ. Dispose resets it to IntPtr.Zero, which
      /// turns a second Dispose into a no-op at this level.
      /// </summary>
      private System.Runtime.InteropServices.HandleRef swigCPtr;

      /// <summary>
      /// One field per director delegate, where index n matches swigMethodTypesn and delegate type
      /// _n. Holding the delegates in fields keeps them reachable for the object's lifetime; native
      /// code keeps only the function pointer marshalled from each delegate, and a collected
      /// delegate would leave that pointer dangling. Fields for members the runtime type does not
      /// override stay null.
      /// </summary>
      private SwigDelegateDomainmodel_AnalysisVersionRelationship_0 swigDelegate0;
      private SwigDelegateDomainmodel_AnalysisVersionRelationship_1 swigDelegate1;
      private SwigDelegateDomainmodel_AnalysisVersionRelationship_2 swigDelegate2;
      private SwigDelegateDomainmodel_AnalysisVersionRelationship_3 swigDelegate3;
      private SwigDelegateDomainmodel_AnalysisVersionRelationship_4 swigDelegate4;
      private SwigDelegateDomainmodel_AnalysisVersionRelationship_5 swigDelegate5;
      private SwigDelegateDomainmodel_AnalysisVersionRelationship_6 swigDelegate6;
      private SwigDelegateDomainmodel_AnalysisVersionRelationship_7 swigDelegate7;
      private SwigDelegateDomainmodel_AnalysisVersionRelationship_8 swigDelegate8;
      private SwigDelegateDomainmodel_AnalysisVersionRelationship_9 swigDelegate9;
      private SwigDelegateDomainmodel_AnalysisVersionRelationship_10 swigDelegate10;
      private SwigDelegateDomainmodel_AnalysisVersionRelationship_11 swigDelegate11;
      private SwigDelegateDomainmodel_AnalysisVersionRelationship_12 swigDelegate12;
      private SwigDelegateDomainmodel_AnalysisVersionRelationship_13 swigDelegate13;
      private SwigDelegateDomainmodel_AnalysisVersionRelationship_14 swigDelegate14;
      private SwigDelegateDomainmodel_AnalysisVersionRelationship_15 swigDelegate15;
      private SwigDelegateDomainmodel_AnalysisVersionRelationship_16 swigDelegate16;
      private SwigDelegateDomainmodel_AnalysisVersionRelationship_17 swigDelegate17;
      private SwigDelegateDomainmodel_AnalysisVersionRelationship_18 swigDelegate18;
      private SwigDelegateDomainmodel_AnalysisVersionRelationship_19 swigDelegate19;
      private SwigDelegateDomainmodel_AnalysisVersionRelationship_20 swigDelegate20;
      private SwigDelegateDomainmodel_AnalysisVersionRelationship_21 swigDelegate21;
      private SwigDelegateDomainmodel_AnalysisVersionRelationship_22 swigDelegate22;
      private SwigDelegateDomainmodel_AnalysisVersionRelationship_23 swigDelegate23;
      private SwigDelegateDomainmodel_AnalysisVersionRelationship_24 swigDelegate24;
      private SwigDelegateDomainmodel_AnalysisVersionRelationship_25 swigDelegate25;
      private SwigDelegateDomainmodel_AnalysisVersionRelationship_26 swigDelegate26;
      private SwigDelegateDomainmodel_AnalysisVersionRelationship_27 swigDelegate27;
      private SwigDelegateDomainmodel_AnalysisVersionRelationship_28 swigDelegate28;
      private object locker = new object();

      /// <summary>
      /// Takes an existing native pointer; cMemoryOwn decides whether Dispose deletes it. The base
      /// constructor receives the pointer converted by the native upcast function, while this level
      /// keeps the pointer exactly as passed.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public Domainmodel_AnalysisVersionRelationship(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersionRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
        // A HandleRef ties the pointer to this wrapper, so the wrapper cannot be collected while a
        // P/Invoke call that receives swigCPtr is still running.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      /// <summary>
      /// Lets other wrappers pass this object into native calls. A null argument becomes a
      /// HandleRef with IntPtr.Zero rather than a NullReferenceException, so the native function
      /// receives a null pointer.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_AnalysisVersionRelationship obj) {
        return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
      }

      /// <summary>
      /// Locks on the instance so two concurrent Dispose calls cannot both delete the native
      /// object. Example: an owning wrapper disposed twice deletes the native object on the first
      /// call; on the second it finds Handle already zero and goes straight to base.Dispose.
      /// </summary>
      protected override void Dispose(bool disposing) {
        lock(this) {
          if (swigCPtr.Handle != global::System.IntPtr.Zero) {
            if (swigCMemOwn) {
              // Ownership is cleared before the native delete, so no later pass through this
              // method can reach the delete a second time.
              swigCMemOwn = false;
              DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_AnalysisVersionRelationship(swigCPtr);
            }
            // The handle is zeroed whether or not this wrapper owned the memory, so later calls
            // through swigCPtr pass a null pointer instead of one that may already be freed.
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
          }
          // The base class releases its own handle as well; this runs inside the same lock, after
          // this level has finished.
          base.Dispose(disposing);
        }
      }

      /// <summary>
      /// Returns the runtime class descriptor for this entity type. It is wrapped with
      /// GetRXObject's second flag false, as in isA and queryX, whereas createObject and cast pass
      /// true.
      /// </summary>
      public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
        QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersionRelationship_desc(), false, true);
        // Native wrappers record errors instead of throwing across the boundary; this check after
        // the call turns a recorded error into a managed exception. The forwarding methods below
        // repeat this call-then-check step.
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// If a subclass overrides isA, the explicit native entry is called, which runs the native
      /// class's own isA without virtual dispatch. The ordinary entry would go through the director
      /// back to the managed override, so a subclass that calls base.isA() would recurse endlessly.
      /// Without an override, the ordinary virtual entry is called.
      /// </summary>
      public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
        QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersionRelationship_isASwigExplicitDomainmodel_AnalysisVersionRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersionRelationship_isA(swigCPtr), false, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Makes the same explicit-or-virtual choice as isA, keyed on swigMethodTypes0 (a single
      /// OdRxClass parameter). protocolClass is passed to both entries as its native handle.
      /// </summary>
      public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
        QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersionRelationship_queryXSwigExplicitDomainmodel_AnalysisVersionRelationship(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersionRelationship_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Static: forwards the entity definition to the native initializer for this type and does
      /// not touch any instance.
      /// </summary>
      public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersionRelationship_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Creates a native instance inside the given model and wraps it with GetRXObject's second
      /// flag true, as do cast and the parameterless createObject.
      /// </summary>
      public static Domainmodel_AnalysisVersionRelationship createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
        Domainmodel_AnalysisVersionRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AnalysisVersionRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersionRelationship_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Asks the native side to convert pObj to this type and wraps whatever pointer comes back,
      /// with the same flags as createObject.
      /// </summary>
      public static Domainmodel_AnalysisVersionRelationship cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
        Domainmodel_AnalysisVersionRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AnalysisVersionRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersionRelationship_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// The select wrapper is built with cMemoryOwn true, so it deletes the native value on its
      /// own Dispose. Each call builds a new owning wrapper around what the native call returned.
      /// </summary>
      public Domainmodel_IdentifierSelect Id() {
        Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersionRelationship_Id(swigCPtr), true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Ownership is handled as in Id: the returned wrapper owns the native descriptor value it
      /// holds.
      /// </summary>
      public Domainmodel_DescriptorSelect Description() {
        Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersionRelationship_Description(swigCPtr), true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Fills a list the caller supplies rather than returning one. Only the raw Handle of that
      /// list reaches native code, and the native side writes the classification ids into it.
      /// </summary>
      public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersionRelationship_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Unlike getClassifiedAs, this returns a set wrapper built with cMemoryOwn false. Disposing
      /// that wrapper leaves the native set in place, and it stays owned on the native side.
      /// </summary>
      public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
        QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersionRelationship_classifiedAs(swigCPtr), false);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Like Id, the class select wrapper owns its native value (cMemoryOwn true).
      /// </summary>
      public Domainmodel_ClassSelect RelationType() {
        Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersionRelationship_RelationType(swigCPtr), true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Returns the relating object id as a non-owning wrapper (cMemoryOwn false), so disposing
      /// the returned id does not delete the native id.
      /// </summary>
      public QUALENIX.Sdai.sdai.OdDAIObjectId getRelating() {
        QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersionRelationship_getRelating(swigCPtr), false);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Passes the id's native handle to the native setter, which replaces the relating reference
      /// on this instance.
      /// </summary>
      public void setRelating(QUALENIX.Sdai.sdai.OdDAIObjectId Relating) {
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersionRelationship_setRelating(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Relating));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// The related end mirrors getRelating: the id wrapper does not own its native value.
      /// </summary>
      public QUALENIX.Sdai.sdai.OdDAIObjectId getRelated() {
        QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersionRelationship_getRelated(swigCPtr), false);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Counterpart of setRelating for the related reference.
      /// </summary>
      public void setRelated(QUALENIX.Sdai.sdai.OdDAIObjectId Related) {
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersionRelationship_setRelated(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Related));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Creates a new native instance that this wrapper owns. The pending-error check comes before
      /// SwigDirectorConnect, so a failed native construction throws before any delegate is handed
      /// to native code.
      /// </summary>
      public Domainmodel_AnalysisVersionRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_AnalysisVersionRelationship(), true) {
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        // From here on, native calls to overridden virtual members come back into this object's
        // SwigDirectorMethod callbacks.
        SwigDirectorConnect();
        // Runs after SwigDirectorConnect, so the delegate fields are already set when the holder
        // is given this instance.
        QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_AnalysisVersionRelationship>(this);
        QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mm = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
        QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction transaction = mm.GetCurrentTransaction();
      }

      /// <summary>
      /// Attribute lookup by name uses the same explicit-or-virtual choice. The OdRxValue result is
      /// wrapped with cMemoryOwn false, so disposing it does not free the native value.
      /// </summary>
      public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
        QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersionRelationship_getAttrSwigExplicitDomainmodel_AnalysisVersionRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersionRelationship_getAttr(swigCPtr, attrName), false);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Same choice for the entity type of this instance, keyed on swigMethodTypes16 (no
      /// parameters); the result is wrapped as in isA.
      /// </summary>
      public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
        QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersionRelationship_getInstanceTypeSwigExplicitDomainmodel_AnalysisVersionRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersionRelationship_getInstanceType(swigCPtr), false, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Returns the native success flag unchanged. The value goes across as its handle, and the
      /// string name is marshalled by the P/Invoke layer.
      /// </summary>
      public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
        bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersionRelationship_putAttrSwigExplicitDomainmodel_AnalysisVersionRelationship(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersionRelationship_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Reports the native answer for whether the named explicit attribute is set, with the same
      /// explicit-or-virtual choice.
      /// </summary>
      public override bool testAttr(string explicitAttrName) {
        bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersionRelationship_testAttrSwigExplicitDomainmodel_AnalysisVersionRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersionRelationship_testAttr(swigCPtr, explicitAttrName);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Makes the same choice as an if/else, because there is no result to select; the
      /// pending-error check runs after either branch.
      /// </summary>
      public override void unsetAttr(string explicitAttrName) {
        if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
          DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersionRelationship_unsetAttrSwigExplicitDomainmodel_AnalysisVersionRelationship(swigCPtr, explicitAttrName);
        else
          DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersionRelationship_unsetAttr(swigCPtr, explicitAttrName);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Needs no instance: it asks the native side for the class name of whatever object ptr
      /// points at.
      /// </summary>
      protected static string getRealClassName(System.IntPtr ptr) {
        string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersionRelationship_getRealClassName(ptr);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Same as createObject(model), but calls the native overload that takes no model.
      /// </summary>
      public static Domainmodel_AnalysisVersionRelationship createObject() {
        Domainmodel_AnalysisVersionRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AnalysisVersionRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersionRelationship_createObject__SWIG_1(), true, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Builds a delegate only for members the runtime type overrides and passes all 29 slots,
      /// nulls included, to the native connect call. On an object whose runtime type is exactly
      /// this class, every check is false and every slot is null. Example: a subclass that
      /// overrides only getAttr(string) gets swigDelegate17 set and 28 nulls.
      /// </summary>
      private void SwigDirectorConnect() {
        if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
          swigDelegate0 = new SwigDelegateDomainmodel_AnalysisVersionRelationship_0(SwigDirectorMethodqueryX);
        if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
          swigDelegate1 = new SwigDelegateDomainmodel_AnalysisVersionRelationship_1(SwigDirectorMethodisA);
        if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
          swigDelegate2 = new SwigDelegateDomainmodel_AnalysisVersionRelationship_2(SwigDirectorMethodcopyFrom);
        if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
          swigDelegate3 = new SwigDelegateDomainmodel_AnalysisVersionRelationship_3(SwigDirectorMethoddrawableType);
        if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
          swigDelegate4 = new SwigDelegateDomainmodel_AnalysisVersionRelationship_4(SwigDirectorMethodisPersistent);
        if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
          swigDelegate5 = new SwigDelegateDomainmodel_AnalysisVersionRelationship_5(SwigDirectorMethodid);
        if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
          swigDelegate6 = new SwigDelegateDomainmodel_AnalysisVersionRelationship_6(SwigDirectorMethodsetGsNode);
        if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
          swigDelegate7 = new SwigDelegateDomainmodel_AnalysisVersionRelationship_7(SwigDirectorMethodgsNode);
        if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
          swigDelegate8 = new SwigDelegateDomainmodel_AnalysisVersionRelationship_8(SwigDirectorMethodsubViewportDraw);
        if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
          swigDelegate9 = new SwigDelegateDomainmodel_AnalysisVersionRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
        if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
          swigDelegate10 = new SwigDelegateDomainmodel_AnalysisVersionRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
        if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
          swigDelegate11 = new SwigDelegateDomainmodel_AnalysisVersionRelationship_11(SwigDirectorMethodowningModel);
        // isInstanceOf has two overloads, told apart by swigMethodTypes12 (string) and
        // swigMethodTypes13 (OdDAI_Entity), so overriding one overload connects only that
        // overload's delegate.
        if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
          swigDelegate12 = new SwigDelegateDomainmodel_AnalysisVersionRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
        if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
          swigDelegate13 = new SwigDelegateDomainmodel_AnalysisVersionRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
        // isKindOf follows the same split: slot 14 for the name overload, slot 15 for the entity
        // overload.
        if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
          swigDelegate14 = new SwigDelegateDomainmodel_AnalysisVersionRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
        if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
          swigDelegate15 = new SwigDelegateDomainmodel_AnalysisVersionRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
        if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
          swigDelegate16 = new SwigDelegateDomainmodel_AnalysisVersionRelationship_16(SwigDirectorMethodgetInstanceType);
        if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
          swigDelegate17 = new SwigDelegateDomainmodel_AnalysisVersionRelationship_17(SwigDirectorMethodgetAttr);
        // testAttr has a name overload (slot 18) and an OdDAI_Attribute overload (slot 19); each
        // is checked on its own.
        if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
          swigDelegate18 = new SwigDelegateDomainmodel_AnalysisVersionRelationship_18(SwigDirectorMethodtestAttr);
        if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
          swigDelegate19 = new SwigDelegateDomainmodel_AnalysisVersionRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
        if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
          swigDelegate20 = new SwigDelegateDomainmodel_AnalysisVersionRelationship_20(SwigDirectorMethodsetInverseCounterParts);
        if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
          swigDelegate21 = new SwigDelegateDomainmodel_AnalysisVersionRelationship_21(SwigDirectorMethodresetInverseCounterParts);
        // putAttr has a name overload (slot 22) and an OdDAI_ExplicitAttribute overload (slot 23).
        if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
          swigDelegate22 = new SwigDelegateDomainmodel_AnalysisVersionRelationship_22(SwigDirectorMethodputAttr);
        if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
          swigDelegate23 = new SwigDelegateDomainmodel_AnalysisVersionRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
        if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
          swigDelegate24 = new SwigDelegateDomainmodel_AnalysisVersionRelationship_24(SwigDirectorMethodunsetAttr);
        if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
          swigDelegate25 = new SwigDelegateDomainmodel_AnalysisVersionRelationship_25(SwigDirectorMethodcomparedToLateImpl);
        if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
          swigDelegate26 = new SwigDelegateDomainmodel_AnalysisVersionRelationship_26(SwigDirectorMethodcopyFromLateImpl);
        if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
          swigDelegate27 = new SwigDelegateDomainmodel_AnalysisVersionRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
        if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
          swigDelegate28 = new SwigDelegateDomainmodel_AnalysisVersionRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
        // Delegates are passed by position from 0 to 28, so reordering the fields, the type arrays
        // or these arguments would hook a callback to the wrong member.
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersionRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
      }

      /// <summary>
      /// Looks up the method on the runtime type by name and exact parameter types, public or
      /// non-public, instance only. It reports true only when the match is declared in a class
      /// derived from this one. Example: for class MyRel : Domainmodel_AnalysisVersionRelationship
      /// that overrides getAttr(string), GetMethod returns MyRel.getAttr, DeclaringType is MyRel,
      /// and IsSubclassOf gives true. On a plain instance, DeclaringType is this class, and
      /// IsSubclassOf gives false because a type is not its own subclass.
      /// </summary>
      private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
        System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic |
            global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
        // A further subclass that inherits MyRel's override without declaring its own still yields
        // MyRel as DeclaringType, so the override is still detected.
        bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_AnalysisVersionRelationship));
        return hasDerivedMethod;
      }

      // Callback for queryX
      private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
        // Wraps the incoming pointer without taking ownership, calls the virtual queryX so the
        // subclass override runs, and returns the raw handle of the result to the native caller.
        return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
      }

      // Callback for isA
      private global::System.IntPtr SwigDirectorMethodisA() {
        // Returns the class descriptor from the managed isA as a raw handle. There is no try
        // block, so exceptions are not translated here.
        return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
      }

      // Callback for copyFrom
      private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
        // Each exception is caught and handed to a DOMAINMODEL_Globals thrower rather than being
        // allowed to unwind through the native frame that made the call. The two input-error types
        // and OdError go to throw_native_OdError; anything else goes to
        // throw_native_exception_string with its text.
        try {
          copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e25) {
          DOMAINMODEL_Globals.throw_native_OdError(e25);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e24) {
          DOMAINMODEL_Globals.throw_native_OdError(e24);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e6) {
          DOMAINMODEL_Globals.throw_native_OdError(e6);
        } catch (global::System.Exception e26) {
          DOMAINMODEL_Globals.throw_native_exception_string(e26.ToString());
        }
      }

      // Callback for drawableType
      private int SwigDirectorMethoddrawableType() {
        // The enum result is cast to int, the type the native delegate signature carries.
        return (int) ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) this).drawableType();
      }

      // Callback for isPersistent
      private bool SwigDirectorMethodisPersistent() {
        // Calls isPersistent through the OdGiDrawable type and returns its bool directly.
        return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) this).isPersistent();
      }

      // Callback for id
      private global::System.IntPtr SwigDirectorMethodid() {
        // Callbacks that return a value run their body in an immediately invoked Func, so the
        // try/catch can yield a result. Each catch reports the error to the native side and then
        // rethrows, because a catch that neither returns nor throws would leave a path with no
        // IntPtr result, which the compiler rejects.
        return new System.Func<global::System.IntPtr>(() => {
          try {
            // The cast names id() as declared on OdGiDrawable; the handle of the returned stub is
            // what the native caller receives.
            global::System.Runtime.InteropServices.HandleRef result = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) this).id());
            return result.Handle;
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e27) {
            DOMAINMODEL_Globals.throw_native_OdError(e27);
            throw e27;
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e28) {
            DOMAINMODEL_Globals.throw_native_OdError(e28);
            throw e28;
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e7) {
            DOMAINMODEL_Globals.throw_native_OdError(e7);
            throw e7;
          } catch (global::System.Exception e29) {
            DOMAINMODEL_Globals.throw_native_exception_string(e29.ToString());
            throw e29;
          }
        }
        )();
      }

      // Callback for setGsNode
      private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
        // The cache pointer is wrapped without ownership before setGsNode receives it, so the
        // managed wrapper never deletes the native cache.
        try {
          ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e30) {
          DOMAINMODEL_Globals.throw_native_OdError(e30);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e31) {
          DOMAINMODEL_Globals.throw_native_OdError(e31);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e8) {
          DOMAINMODEL_Globals.throw_native_OdError(e8);
        } catch (global::System.Exception e32) {
          DOMAINMODEL_Globals.throw_native_exception_string(e32.ToString());
        }
      }

      // Callback for gsNode
      private global::System.IntPtr SwigDirectorMethodgsNode() {
        // Returns the handle of whatever cache gsNode() reports, so native code can reach it
        // directly.
        return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) this).gsNode()).Handle;
      }

      // Callback for subViewportDraw
      private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
        try {
          // Calls through this, so the most-derived subViewportDraw draws into a viewport wrapper
          // that does not own the native viewport.
          this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e33) {
          DOMAINMODEL_Globals.throw_native_OdError(e33);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e34) {
          DOMAINMODEL_Globals.throw_native_OdError(e34);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e9) {
          DOMAINMODEL_Globals.throw_native_OdError(e9);
        } catch (global::System.Exception e35) {
          DOMAINMODEL_Globals.throw_native_exception_string(e35.ToString());
        }
      }

      // Callback for subViewportDrawLogicalFlags
      private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
        // Flags are returned as uint, matching the native delegate; the viewport pointer is
        // wrapped without ownership, as in subViewportDraw.
        return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
      }

      // Callback for subRegenSupportFlags
      private uint SwigDirectorMethodsubRegenSupportFlags() {
        // Returns the regeneration support flags from the managed member unchanged as uint.
        return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) this).subRegenSupportFlags();
      }

      // Callback for owningModel
      private global::System.IntPtr SwigDirectorMethodowningModel() {
        // Returns the handle of the model that the managed owningModel reports.
        return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).owningModel()).Handle;
      }

      // Callback for isInstanceOf
      private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
        // Name-based overload: the entity name arrives as a marshalled string and the bool goes
        // straight back to native.
        return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).isInstanceOf(entityName);
      }

      // Callback for isInstanceOf
      private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
        // Entity-definition overload: the pointer is wrapped without ownership before the managed
        // isInstanceOf receives it.
        return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
      }

      // Callback for isKindOf
      private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
        // isKindOf by name, forwarded in the same way as isInstanceOf.
        return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).isKindOf(entityName);
      }

      // Callback for isKindOf
      private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
        // isKindOf by entity definition; the entity wrapper does not own its native object.
        return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
      }

      // Callback for getInstanceType
      private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
        // Returns the handle of the entity definition the managed getInstanceType reports.
        return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).getInstanceType()).Handle;
      }

      // Callback for getAttr
      private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
        // Uses the same immediately invoked Func as the id callback. Because the getAttr override
        // in this class calls the explicit native entry whenever a subclass overrides getAttr, a
        // subclass that calls base.getAttr from here ends in native code instead of looping back
        // into this callback.
        return new System.Func<global::System.IntPtr>(() => {
          try {
            global::System.Runtime.InteropServices.HandleRef result = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).getAttr(attrName));
            return result.Handle;
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e36) {
            DOMAINMODEL_Globals.throw_native_OdError(e36);
            throw e36;
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e37) {
            DOMAINMODEL_Globals.throw_native_OdError(e37);
            throw e37;
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e10) {
            DOMAINMODEL_Globals.throw_native_OdError(e10);
            throw e10;
          } catch (global::System.Exception e38) {
            DOMAINMODEL_Globals.throw_native_exception_string(e38.ToString());
            throw e38;
          }
        }
        )();
      }

      // Callback for testAttr
      private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
        // The string overload passes the name through and returns the managed answer.
        return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).testAttr(explicitAttrName);
      }

      // Callback for testAttr
      private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
        // The attribute wrapper is built with GetRXObject's second flag true, as in the
        // explicit-attribute putAttr callback; most other callbacks here pass false.
        return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
      }

      // Callback for setInverseCounterParts
      private void SwigDirectorMethodsetInverseCounterParts() {
        try {
          // Void callback: errors are reported to the native side through the same catch ladder as
          // copyFrom and are not rethrown.
          setInverseCounterParts();
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e39) {
          DOMAINMODEL_Globals.throw_native_OdError(e39);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e40) {
          DOMAINMODEL_Globals.throw_native_OdError(e40);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e11) {
          DOMAINMODEL_Globals.throw_native_OdError(e11);
        } catch (global::System.Exception e41) {
          DOMAINMODEL_Globals.throw_native_exception_string(e41.ToString());
        }
      }

      // Callback for resetInverseCounterParts
      private void SwigDirectorMethodresetInverseCounterParts() {
        try {
          // Mirrors setInverseCounterParts, with the same error handling.
          resetInverseCounterParts();
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e42) {
          DOMAINMODEL_Globals.throw_native_OdError(e42);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e43) {
          DOMAINMODEL_Globals.throw_native_OdError(e43);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e12) {
          DOMAINMODEL_Globals.throw_native_OdError(e12);
        } catch (global::System.Exception e44) {
          DOMAINMODEL_Globals.throw_native_exception_string(e44.ToString());
        }
      }

      // Callback for putAttr
      private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
        // The value wrapper is created with cMemoryOwn false, so the native value passed in stays
        // owned by the native caller and is not freed when the wrapper is collected.
        return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
      }

      // Callback for putAttr
      private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
        // The explicit-attribute overload wraps both pointers and dispatches to the managed
        // putAttr that takes an OdDAI_ExplicitAttribute.
        return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
      }

      // Callback for unsetAttr
      private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
        try {
          // Calls the virtual unsetAttr; when a subclass override calls base.unsetAttr, that base
          // implementation picks the explicit native entry, so the call does not come back here.
          unsetAttr(explicitAttrName);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e45) {
          DOMAINMODEL_Globals.throw_native_OdError(e45);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e46) {
          DOMAINMODEL_Globals.throw_native_OdError(e46);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e13) {
          DOMAINMODEL_Globals.throw_native_OdError(e13);
        } catch (global::System.Exception e47) {
          DOMAINMODEL_Globals.throw_native_exception_string(e47.ToString());
        }
      }

      // Callback for comparedToLateImpl
      private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
        // The comparison result is returned to native as int; the other instance is wrapped
        // without ownership.
        return (int) comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
      }

      // Callback for copyFromLateImpl
      private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
        try {
          // Copies state from the other instance through the managed member, with the same error
          // reporting as copyFrom.
          copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e48) {
          DOMAINMODEL_Globals.throw_native_OdError(e48);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e49) {
          DOMAINMODEL_Globals.throw_native_OdError(e49);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e14) {
          DOMAINMODEL_Globals.throw_native_OdError(e14);
        } catch (global::System.Exception e50) {
          DOMAINMODEL_Globals.throw_native_exception_string(e50.ToString());
        }
      }

      // Callback for copyFromEarlyImpl
      private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
        // Returns the managed bool from copyFromEarlyImpl directly to the native caller.
        return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
      }

      // Callback for getDynamicAttributesKeyData
      private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
        // Returns the handle of the key collection, using the Func wrapper so the error path can
        // rethrow after reporting.
        return new System.Func<global::System.IntPtr>(() => {
          try {
            global::System.Runtime.InteropServices.HandleRef result = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
            return result.Handle;
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e51) {
            DOMAINMODEL_Globals.throw_native_OdError(e51);
            throw e51;
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e52) {
            DOMAINMODEL_Globals.throw_native_OdError(e52);
            throw e52;
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e15) {
            DOMAINMODEL_Globals.throw_native_OdError(e15);
            throw e15;
          } catch (global::System.Exception e53) {
            DOMAINMODEL_Globals.throw_native_exception_string(e53.ToString());
            throw e53;
          }
        }
        )();
      }

      // Method ordering arrays for director methods
      private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
      /// <summary>
      /// An empty array matches only the parameterless overload of the named method when it is
      /// passed to GetMethod.
      /// </summary>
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
      /// <summary>
      /// Slots 12 and 14 take a string, while 13 and 15 take an OdDAI_Entity; the parameter type
      /// alone decides which overload an override maps to.
      /// </summary>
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
      /// <summary>
      /// The putAttr slots differ only in the first parameter: a string name here, versus
      /// OdDAI_ExplicitAttribute in swigMethodTypes23.
      /// </summary>
      private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
      private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
      private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
      private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
      private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
      private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
      private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
      /// <summary>
      /// Delegate signatures take the form native code calls: objects cross as IntPtr, names as
      /// string, enums as int and flags as uint. Each signature must match its SwigDirectorMethod
      /// callback and its slot in the connect call.
      /// </summary>
      public delegate global::System.IntPtr SwigDelegateDomainmodel_AnalysisVersionRelationship_0(global::System.IntPtr protocolClass);
      public delegate global::System.IntPtr SwigDelegateDomainmodel_AnalysisVersionRelationship_1();
      public delegate void SwigDelegateDomainmodel_AnalysisVersionRelationship_2(global::System.IntPtr pSource);
      public delegate int SwigDelegateDomainmodel_AnalysisVersionRelationship_3();
      public delegate bool SwigDelegateDomainmodel_AnalysisVersionRelationship_4();
      public delegate global::System.IntPtr SwigDelegateDomainmodel_AnalysisVersionRelationship_5();
      public delegate void SwigDelegateDomainmodel_AnalysisVersionRelationship_6(global::System.IntPtr pGsNode);
      public delegate global::System.IntPtr SwigDelegateDomainmodel_AnalysisVersionRelationship_7();
      public delegate void SwigDelegateDomainmodel_AnalysisVersionRelationship_8(global::System.IntPtr arg0);
      public delegate uint SwigDelegateDomainmodel_AnalysisVersionRelationship_9(global::System.IntPtr vd);
      public delegate uint SwigDelegateDomainmodel_AnalysisVersionRelationship_10();
      public delegate global::System.IntPtr SwigDelegateDomainmodel_AnalysisVersionRelationship_11();
      public delegate bool SwigDelegateDomainmodel_AnalysisVersionRelationship_12(string entityName);
      public delegate bool SwigDelegateDomainmodel_AnalysisVersionRelationship_13(global::System.IntPtr entityDef);
      public delegate bool SwigDelegateDomainmodel_AnalysisVersionRelationship_14(string entityName);
      public delegate bool SwigDelegateDomainmodel_AnalysisVersionRelationship_15(global::System.IntPtr entityDef);
      public delegate global::System.IntPtr SwigDelegateDomainmodel_AnalysisVersionRelationship_16();
      public delegate global::System.IntPtr SwigDelegateDomainmodel_AnalysisVersionRelationship_17(string attrName);
      public delegate bool SwigDelegateDomainmodel_AnalysisVersionRelationship_18(string explicitAttrName);
      public delegate bool SwigDelegateDomainmodel_AnalysisVersionRelationship_19(global::System.IntPtr attribute);
      public delegate void SwigDelegateDomainmodel_AnalysisVersionRelationship_20();
      public delegate void SwigDelegateDomainmodel_AnalysisVersionRelationship_21();
      public delegate bool SwigDelegateDomainmodel_AnalysisVersionRelationship_22(string explicitAttrName, global::System.IntPtr val);
      public delegate bool SwigDelegateDomainmodel_AnalysisVersionRelationship_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
      public delegate void SwigDelegateDomainmodel_AnalysisVersionRelationship_24(string explicitAttrName);
      public delegate int SwigDelegateDomainmodel_AnalysisVersionRelationship_25(global::System.IntPtr otherInstance);
      public delegate void SwigDelegateDomainmodel_AnalysisVersionRelationship_26(global::System.IntPtr otherInstance);
      public delegate bool SwigDelegateDomainmodel_AnalysisVersionRelationship_27(global::System.IntPtr otherInstance);
      public delegate global::System.IntPtr SwigDelegateDomainmodel_AnalysisVersionRelationship_28();
    }

  }
}
