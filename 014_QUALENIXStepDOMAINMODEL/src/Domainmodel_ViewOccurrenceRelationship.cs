/*
 * Wraps a native domain-model relationship entity so managed code can create, cast, query and edit
 * it, and so managed subclasses can override its virtual methods. Each public method forwards to a
 * native entry point through swigCPtr, then rethrows any error the native side left pending. The
 * parameterless constructor uses reflection to find the methods a subclass overrides and registers
 * a delegate only for those, so native code can call back into them. The callbacks wrap native
 * pointers as managed objects, run the override, and hand managed exceptions back to native code
 * as errors.
 */
namespace QUALENIX.Step.DOMAINMODEL {
    using System;
    using System.Runtime.InteropServices;
    using Kernel.TD_RootIntegrated;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;


    /// <summary>
    /// In this class only the parameterless constructor calls SwigDirectorConnect, so a subclass's
    /// overrides reach native callers only when the object is built that way; the IntPtr
    /// constructor just wraps an existing native object.
    /// </summary>
    public class Domainmodel_ViewOccurrenceRelationship : Domainmodel_OdDOMAINMODELInstance {
      /// <summary>
      /// Pointer to the native object typed as this class, kept apart from the base class's
      /// pointer, which receives the upcast address, so calls declared here get the address they
      /// expect. Dispose sets it to a zero handle.
      /// </summary>
      private HandleRef swigCPtr;
      /// <summary>
      /// Callback delegates, one per overridable slot from 0 to 28. Each stays null unless the
      /// runtime type overrides the matching method. Native code keeps only a function pointer, so
      /// holding the delegates in fields keeps them reachable for as long as this wrapper lives.
      /// </summary>
      private Domainmodel_ViewOccurrenceRelationship.SwigDelegateDomainmodel_ViewOccurrenceRelationship_0 swigDelegate0;
      private Domainmodel_ViewOccurrenceRelationship.SwigDelegateDomainmodel_ViewOccurrenceRelationship_1 swigDelegate1;
      private Domainmodel_ViewOccurrenceRelationship.SwigDelegateDomainmodel_ViewOccurrenceRelationship_2 swigDelegate2;
      private Domainmodel_ViewOccurrenceRelationship.SwigDelegateDomainmodel_ViewOccurrenceRelationship_3 swigDelegate3;
      private Domainmodel_ViewOccurrenceRelationship.SwigDelegateDomainmodel_ViewOccurrenceRelationship_4 swigDelegate4;
      private Domainmodel_ViewOccurrenceRelationship.SwigDelegateDomainmodel_ViewOccurrenceRelationship_5 swigDelegate5;
      private Domainmodel_ViewOccurrenceRelationship.SwigDelegateDomainmodel_ViewOccurrenceRelationship_6 swigDelegate6;
      private Domainmodel_ViewOccurrenceRelationship.SwigDelegateDomainmodel_ViewOccurrenceRelationship_7 swigDelegate7;
      private Domainmodel_ViewOccurrenceRelationship.SwigDelegateDomainmodel_ViewOccurrenceRelationship_8 swigDelegate8;
      private Domainmodel_ViewOccurrenceRelationship.SwigDelegateDomainmodel_ViewOccurrenceRelationship_9 swigDelegate9;
      private Domainmodel_ViewOccurrenceRelationship.SwigDelegateDomainmodel_ViewOccurrenceRelationship_10 swigDelegate10;
      private Domainmodel_ViewOccurrenceRelationship.SwigDelegateDomainmodel_ViewOccurrenceRelationship_11 swigDelegate11;
      private Domainmodel_ViewOccurrenceRelationship.SwigDelegateDomainmodel_ViewOccurrenceRelationship_12 swigDelegate12;
      private Domainmodel_ViewOccurrenceRelationship.SwigDelegateDomainmodel_ViewOccurrenceRelationship_13 swigDelegate13;
      private Domainmodel_ViewOccurrenceRelationship.SwigDelegateDomainmodel_ViewOccurrenceRelationship_14 swigDelegate14;
      private Domainmodel_ViewOccurrenceRelationship.SwigDelegateDomainmodel_ViewOccurrenceRelationship_15 swigDelegate15;
      private Domainmodel_ViewOccurrenceRelationship.SwigDelegateDomainmodel_ViewOccurrenceRelationship_16 swigDelegate16;
      private Domainmodel_ViewOccurrenceRelationship.SwigDelegateDomainmodel_ViewOccurrenceRelationship_17 swigDelegate17;
      private Domainmodel_ViewOccurrenceRelationship.SwigDelegateDomainmodel_ViewOccurrenceRelationship_18 swigDelegate18;
      private Domainmodel_ViewOccurrenceRelationship.SwigDelegateDomainmodel_ViewOccurrenceRelationship_19 swigDelegate19;
      private Domainmodel_ViewOccurrenceRelationship.SwigDelegateDomainmodel_ViewOccurrenceRelationship_20 swigDelegate20;
      private Domainmodel_ViewOccurrenceRelationship.SwigDelegateDomainmodel_ViewOccurrenceRelationship_21 swigDelegate21;
      private Domainmodel_ViewOccurrenceRelationship.SwigDelegateDomainmodel_ViewOccurrenceRelationship_22 swigDelegate22;
      private Domainmodel_ViewOccurrenceRelationship.SwigDelegateDomainmodel_ViewOccurrenceRelationship_23 swigDelegate23;
      private Domainmodel_ViewOccurrenceRelationship.SwigDelegateDomainmodel_ViewOccurrenceRelationship_24 swigDelegate24;
      private Domainmodel_ViewOccurrenceRelationship.SwigDelegateDomainmodel_ViewOccurrenceRelationship_25 swigDelegate25;
      private Domainmodel_ViewOccurrenceRelationship.SwigDelegateDomainmodel_ViewOccurrenceRelationship_26 swigDelegate26;
      private Domainmodel_ViewOccurrenceRelationship.SwigDelegateDomainmodel_ViewOccurrenceRelationship_27 swigDelegate27;
      private Domainmodel_ViewOccurrenceRelationship.SwigDelegateDomainmodel_ViewOccurrenceRelationship_28 swigDelegate28;
      private object locker = new object();
      
      /// <summary>
      /// Wraps an existing native object. The base receives the pointer converted to the base type
      /// by the native upcast, while swigCPtr keeps the original pointer; with cMemoryOwn true this
      /// wrapper deletes the native object in Dispose.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public Domainmodel_ViewOccurrenceRelationship(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewOccurrenceRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
        swigCPtr = new HandleRef(this, cPtr);
      }
      
      /// <summary>
      /// A null wrapper maps to a zero handle, so native functions receive a null pointer instead
      /// of the call failing in managed code.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static HandleRef getCPtr(Domainmodel_ViewOccurrenceRelationship obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }
      
      /// <summary>
      /// Releases the native object at most once. The handle check and the ownership flag both
      /// change inside the lock, so a second call, such as an explicit Dispose followed by
      /// finalization, skips the delete.
      /// </summary>
      protected override void Dispose(bool disposing) {
        lock(this) {
          if(swigCPtr.Handle != IntPtr.Zero) {
            if(swigCMemOwn) {
              // The flag is cleared before the native delete, so even if the delete throws, no
              // later Dispose deletes the same pointer again.
              swigCMemOwn = false;
              DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ViewOccurrenceRelationship(swigCPtr);
            }
            // The handle is zeroed whether or not this wrapper owned the memory, so a non-owning
            // wrapper also stops referring to the native object after disposal.
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
          // This runs on every call, even when the handle was already zero, so the base class's
          // own disposal always takes place.
          base.Dispose(disposing);
        }
      }
      
      /// <summary>
      /// Static, so it needs no instance and can return the native class descriptor for this entity
      /// type before any object exists.
      /// </summary>
      public static OdRxClass desc() {
        OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewOccurrenceRelationship_desc(), false, true);
        // Native code cannot throw into managed code directly, so an error raised there is stored
        // as pending and rethrown here. Every wrapper below repeats this check right after its
        // native call and before returning.
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
      
      public override OdRxClass isA() {
        // When a subclass overrides isA, the explicit entry point runs this class's own native
        // implementation directly. The virtual entry point would dispatch through the callback
        // back to the managed override and recurse.
        OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewOccurrenceRelationship_isASwigExplicitDomainmodel_ViewOccurrenceRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewOccurrenceRelationship_isA(swigCPtr)), false, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
      
      public override OdRxObject queryX(OdRxClass protocolClass) {
        // Same dispatch rule as isA: the non-virtual native call is chosen when a subclass
        // declares its own queryX(OdRxClass).
        OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewOccurrenceRelationship_queryXSwigExplicitDomainmodel_ViewOccurrenceRelationship(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewOccurrenceRelationship_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
      
      /// <summary>
      /// Passes the entity definition to the native initialisation for this type; a null entity
      /// reaches native code as whatever handle OdDAI_Entity.getCPtr gives for null.
      /// </summary>
      public static void initEntity(OdDAI_Entity entity) {
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewOccurrenceRelationship_initEntity(OdDAI_Entity.getCPtr(entity));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }
      
      /// <summary>
      /// Creates the native entity inside the given model and wraps it; the overload further down
      /// creates one without a model.
      /// </summary>
      public static Domainmodel_ViewOccurrenceRelationship createObject(OdDAI_Model model) {
        Domainmodel_ViewOccurrenceRelationship ret = Helpers.GetRXObject<Domainmodel_ViewOccurrenceRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewOccurrenceRelationship_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
      
      /// <summary>
      /// Converts any runtime object to this type through the native cast. Native code decides what
      /// comes back for an object of another type.
      /// </summary>
      public static Domainmodel_ViewOccurrenceRelationship cast(OdRxObject pObj) {
        Domainmodel_ViewOccurrenceRelationship ret = Helpers.GetRXObject<Domainmodel_ViewOccurrenceRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewOccurrenceRelationship_cast(OdRxObject.getCPtr(pObj)), true, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
      
      /// <summary>
      /// The select wrapper is created as owning its native value (true), unlike the object ids
      /// from getRelating and getRelated, which are wrapped without ownership. Each call returns a
      /// new wrapper.
      /// </summary>
      public Domainmodel_IdentifierSelect Id() {
        Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewOccurrenceRelationship_Id(swigCPtr), true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
      
      public Domainmodel_DescriptorSelect Description() {
        Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewOccurrenceRelationship_Description(swigCPtr), true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
      
      /// <summary>
      /// Returns nothing, so any result comes back through the caller's collection. Its raw pointer
      /// is passed, so the collection must still be alive during the call.
      /// </summary>
      public void getClassifiedAs(OdDAIObjectIds ClassifiedAs) {
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewOccurrenceRelationship_getClassifiedAs(swigCPtr, OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }
      
      public OdDAI_SetOfOdDAIObjectId classifiedAs() {
        // Non-owning view of the native set. It must not outlive this entity.
        OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewOccurrenceRelationship_classifiedAs(swigCPtr), false);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
      
      public Domainmodel_ClassSelect RelationType() {
        // Same ownership as Id: the ClassSelect wrapper owns the native value it is given.
        Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewOccurrenceRelationship_RelationType(swigCPtr), true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
      
      public OdDAIObjectId getRelating() {
        // The id wrapper does not own its native memory, so disposing it does not free the id. How
        // long the id stays valid depends on the native entity.
        OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewOccurrenceRelationship_getRelating(swigCPtr), false);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
      
      public void setRelating(OdDAIObjectId Relating) {
        // The id is passed by handle. The value stored is whatever native setRelating makes of it;
        // the next getRelating call reads it back.
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewOccurrenceRelationship_setRelating(swigCPtr, OdDAIObjectId.getCPtr(Relating));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }
      
      public OdDAIObjectId getRelated() {
        OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewOccurrenceRelationship_getRelated(swigCPtr), false);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
      
      public void setRelated(OdDAIObjectId Related) {
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewOccurrenceRelationship_setRelated(swigCPtr, OdDAIObjectId.getCPtr(Related));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }
      
      /// <summary>
      /// Creates a fresh native object owned by this wrapper. The order matters: the this(...)
      /// chain sets swigCPtr first, the pending check stops before connecting to a failed object,
      /// and SwigDirectorConnect already sees the final runtime type, because GetType() in a C#
      /// base constructor returns the derived type.
      /// </summary>
      public Domainmodel_ViewOccurrenceRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ViewOccurrenceRelationship(), true) {
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        SwigDirectorConnect();
        // Called right after SwigDirectorConnect has filled the delegate fields, so DelegateHolder
        // receives the object with its delegates already created.
        DelegateHolder.OnHoldSwigDirectorDelegates(this);
        MemoryManager memoryManager = MemoryManager.GetMemoryManager();
        memoryManager.GetCurrentTransaction();
      }
      
      public override OdRxValue getAttr(string attrName) {
        // The value wrapper does not own its native value. swigMethodTypes17 limits the override
        // check to getAttr(string), and an override selects the explicit native call, as in isA.
        OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewOccurrenceRelationship_getAttrSwigExplicitDomainmodel_ViewOccurrenceRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewOccurrenceRelationship_getAttr(swigCPtr, attrName)), false);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
      
      public override OdDAI_Entity getInstanceType() {
        OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewOccurrenceRelationship_getInstanceTypeSwigExplicitDomainmodel_ViewOccurrenceRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewOccurrenceRelationship_getInstanceType(swigCPtr)), false, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
      
      public override bool putAttr(string explicitAttrName, OdRxValue val) {
        // The native bool result is returned unchanged. val is passed by handle, and the override
        // check looks only at the (string, OdRxValue) overload, slot 22.
        bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewOccurrenceRelationship_putAttrSwigExplicitDomainmodel_ViewOccurrenceRelationship(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewOccurrenceRelationship_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
      
      public override bool testAttr(string explicitAttrName) {
        bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewOccurrenceRelationship_testAttrSwigExplicitDomainmodel_ViewOccurrenceRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewOccurrenceRelationship_testAttr(swigCPtr, explicitAttrName));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
      
      public override void unsetAttr(string explicitAttrName) {
        // Void form of the same dispatch: the explicit entry point is used only when a subclass
        // overrides unsetAttr(string).
        if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewOccurrenceRelationship_unsetAttrSwigExplicitDomainmodel_ViewOccurrenceRelationship(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewOccurrenceRelationship_unsetAttr(swigCPtr, explicitAttrName);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }
      
      /// <summary>
      /// Static and taking a raw pointer, so no wrapper is needed; it returns the class name that
      /// native code reports for that pointer.
      /// </summary>
      protected static string getRealClassName(IntPtr ptr) {
        string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewOccurrenceRelationship_getRealClassName(ptr);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
      
      /// <summary>
      /// Model-less overload: the native object is created without a model and wrapped the same way
      /// as the model overload.
      /// </summary>
      public static Domainmodel_ViewOccurrenceRelationship createObject() {
        Domainmodel_ViewOccurrenceRelationship ret = Helpers.GetRXObject<Domainmodel_ViewOccurrenceRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewOccurrenceRelationship_createObject__SWIG_1(), true, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
      
      /// <summary>
      /// For each of the 29 slots, creates a delegate only when the runtime type overrides the
      /// matching method, then registers all of them with the native object in one call. For a
      /// plain instance of this class every check is false and all 29 arguments are null.
      /// </summary>
      private void SwigDirectorConnect() {
        if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
          swigDelegate0 = new SwigDelegateDomainmodel_ViewOccurrenceRelationship_0(SwigDirectorMethodqueryX);
        if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
          swigDelegate1 = new SwigDelegateDomainmodel_ViewOccurrenceRelationship_1(SwigDirectorMethodisA);
        if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
          swigDelegate2 = new SwigDelegateDomainmodel_ViewOccurrenceRelationship_2(SwigDirectorMethodcopyFrom);
        if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
          swigDelegate3 = new SwigDelegateDomainmodel_ViewOccurrenceRelationship_3(SwigDirectorMethoddrawableType);
        if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
          swigDelegate4 = new SwigDelegateDomainmodel_ViewOccurrenceRelationship_4(SwigDirectorMethodisPersistent);
        if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
          swigDelegate5 = new SwigDelegateDomainmodel_ViewOccurrenceRelationship_5(SwigDirectorMethodid);
        if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
          swigDelegate6 = new SwigDelegateDomainmodel_ViewOccurrenceRelationship_6(SwigDirectorMethodsetGsNode);
        if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
          swigDelegate7 = new SwigDelegateDomainmodel_ViewOccurrenceRelationship_7(SwigDirectorMethodgsNode);
        if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
          swigDelegate8 = new SwigDelegateDomainmodel_ViewOccurrenceRelationship_8(SwigDirectorMethodsubViewportDraw);
        if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
          swigDelegate9 = new SwigDelegateDomainmodel_ViewOccurrenceRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
        if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
          swigDelegate10 = new SwigDelegateDomainmodel_ViewOccurrenceRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
        if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
          swigDelegate11 = new SwigDelegateDomainmodel_ViewOccurrenceRelationship_11(SwigDirectorMethodowningModel);
        // The two isInstanceOf slots differ only in parameter type (string versus OdDAI_Entity),
        // so each overload is checked and connected separately. isKindOf, testAttr and putAttr are
        // split the same way.
        if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
          swigDelegate12 = new SwigDelegateDomainmodel_ViewOccurrenceRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
        if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
          swigDelegate13 = new SwigDelegateDomainmodel_ViewOccurrenceRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
        if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
          swigDelegate14 = new SwigDelegateDomainmodel_ViewOccurrenceRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
        if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
          swigDelegate15 = new SwigDelegateDomainmodel_ViewOccurrenceRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
        if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
          swigDelegate16 = new SwigDelegateDomainmodel_ViewOccurrenceRelationship_16(SwigDirectorMethodgetInstanceType);
        if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
          swigDelegate17 = new SwigDelegateDomainmodel_ViewOccurrenceRelationship_17(SwigDirectorMethodgetAttr);
        if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
          swigDelegate18 = new SwigDelegateDomainmodel_ViewOccurrenceRelationship_18(SwigDirectorMethodtestAttr);
        if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
          swigDelegate19 = new SwigDelegateDomainmodel_ViewOccurrenceRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
        if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
          swigDelegate20 = new SwigDelegateDomainmodel_ViewOccurrenceRelationship_20(SwigDirectorMethodsetInverseCounterParts);
        if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
          swigDelegate21 = new SwigDelegateDomainmodel_ViewOccurrenceRelationship_21(SwigDirectorMethodresetInverseCounterParts);
        if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
          swigDelegate22 = new SwigDelegateDomainmodel_ViewOccurrenceRelationship_22(SwigDirectorMethodputAttr);
        if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
          swigDelegate23 = new SwigDelegateDomainmodel_ViewOccurrenceRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
        if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
          swigDelegate24 = new SwigDelegateDomainmodel_ViewOccurrenceRelationship_24(SwigDirectorMethodunsetAttr);
        if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
          swigDelegate25 = new SwigDelegateDomainmodel_ViewOccurrenceRelationship_25(SwigDirectorMethodcomparedToLateImpl);
        if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
          swigDelegate26 = new SwigDelegateDomainmodel_ViewOccurrenceRelationship_26(SwigDirectorMethodcopyFromLateImpl);
        if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
          swigDelegate27 = new SwigDelegateDomainmodel_ViewOccurrenceRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
        if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
          swigDelegate28 = new SwigDelegateDomainmodel_ViewOccurrenceRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
        // The argument order must follow slot numbers 0 to 28, because native code matches the
        // delegates by position.
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewOccurrenceRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
      }
      
      /// <summary>
      /// Tells whether methodName, with exactly these parameter types, is declared by a type below
      /// this class. Example: a subclass that overrides isA() yields a MethodInfo whose
      /// DeclaringType is the subclass, so IsSubclassOf returns true; on a plain instance the
      /// declaring type is this class or a base, and IsSubclassOf is false for the class itself.
      /// </summary>
      private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
        // Public and NonPublic together let non-public instance methods match as well as public
        // ones. The type array selects one overload among methods of the same name.
        System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
        bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ViewOccurrenceRelationship));
        return hasDerivedMethod;
      }
      
      /// <summary>
      /// Native queryX callback: it wraps the incoming pointer, runs the managed override, and
      /// returns the raw handle of the result. No exception translation happens here, unlike
      /// copyFrom.
      /// </summary>
      private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
        return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
      }
      
      private IntPtr SwigDirectorMethodisA() {
        return OdRxClass.getCPtr(isA()).Handle;
      }
      
      /// <summary>
      /// Void callbacks like this one catch every managed exception and hand it to the native side
      /// instead of letting it cross the boundary. The clauses run from the specific error types to
      /// System.Exception, which is passed only as the text from ToString.
      /// </summary>
      private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
        try {
          this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
        } catch(OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch(OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch(OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch(System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
      }
      
      private int SwigDirectorMethoddrawableType() {
        // The enum result is cast to int, the form the native slot expects. Casting this to
        // OdGiDrawable does not bypass a subclass override, because the call is still virtual.
        return (int)((OdGiDrawable)this).drawableType();
      }
      
      private bool SwigDirectorMethodisPersistent() {
        return ((OdGiDrawable)this).isPersistent();
      }
      
      private IntPtr SwigDirectorMethodid() {
        // The lambda is invoked at once and its value is returned. Every path in it must return or
        // throw, so each catch clause rethrows the managed exception after handing it to the
        // native side.
        return 
              ((System.Func<IntPtr>)(() => {
                try {
                  HandleRef ret = OdDbStub.getCPtr(((OdGiDrawable)this).id());
                  return ret.Handle;
                } catch(OdEdEmptyInput e) {
                  DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
                } catch(OdEdOtherInput e) {
                  DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
                } catch(OdError e) {
                  DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
                } catch(System.Exception e) {
                  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;
                }
              })
              ).Invoke()
              ;
      }
      
      private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
        // Same exception translation as copyFrom. The cache pointer is wrapped before the managed
        // setGsNode runs.
        try {
          ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
        } catch(OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch(OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch(OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch(System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
      }
      
      private IntPtr SwigDirectorMethodgsNode() {
        return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
      }
      
      private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
        try {
          this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
        } catch(OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch(OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch(OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch(System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
      }
      
      private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
        // The viewport pointer is wrapped before the call, and the flags from the managed method
        // are returned unchanged, with no exception translation.
        return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
      }
      
      private uint SwigDirectorMethodsubRegenSupportFlags() {
        return ((OdGiDrawable)this).subRegenSupportFlags();
      }
      
      private IntPtr SwigDirectorMethodowningModel() {
        // Casts to OdDAI_OdDAIObjectSDAI to reach the inherited owningModel, then returns the raw
        // handle of the model it yields.
        return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
      }
      
      private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
        return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
      }
      
      private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
        // Overload taking a native entity definition, which is wrapped before the managed
        // isInstanceOf runs; the string overload above passes the name through directly.
        return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
      }
      
      private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
        return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
      }
      
      private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
        // Mirrors the isInstanceOf pair: the entity pointer is wrapped before the managed
        // isKindOf(OdDAI_Entity) runs.
        return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
      }
      
      private IntPtr SwigDirectorMethodgetInstanceType() {
        return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
      }
      
      private IntPtr SwigDirectorMethodgetAttr(string attrName) {
        // Same immediately invoked lambda as id: the handle of the returned value goes back to
        // native code, and errors are handed over, then rethrown.
        return 
              ((System.Func<IntPtr>)(() => {
                try {
                  HandleRef ret = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
                  return ret.Handle;
                } catch(OdEdEmptyInput e) {
                  DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
                } catch(OdEdOtherInput e) {
                  DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
                } catch(OdError e) {
                  DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
                } catch(System.Exception e) {
                  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;
                }
              })
              ).Invoke()
              ;
      }
      
      private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
        return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
      }
      
      private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
        // The attribute pointer is wrapped before the managed testAttr(OdDAI_Attribute) runs; slot
        // 19 is connected only for that overload.
        return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
      }
      
      private void SwigDirectorMethodsetInverseCounterParts() {
        // Same exception translation as copyFrom; the method has no arguments to wrap.
        try {
          setInverseCounterParts();
        } catch(OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch(OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch(OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch(System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
      }
      
      private void SwigDirectorMethodresetInverseCounterParts() {
        try {
          resetInverseCounterParts();
        } catch(OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch(OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch(OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch(System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
      }
      
      private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
        // The native value is wrapped without ownership, so the managed wrapper does not delete a
        // value that the native caller still holds.
        return putAttr(explicitAttrName, new OdRxValue(val, false));
      }
      
      private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
        // Both pointers are wrapped before the managed putAttr(OdDAI_ExplicitAttribute, OdRxValue)
        // overload runs, with the value again non-owning.
        return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
      }
      
      private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
        try {
          unsetAttr(explicitAttrName);
        } catch(OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch(OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch(OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch(System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
      }
      
      private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
        // The managed comparison result is cast to int for the native slot; no exception
        // translation happens here.
        return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
      }
      
      private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
        // Same exception translation as copyFrom; the other instance is wrapped before the managed
        // call.
        try {
          copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
        } catch(OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch(OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch(OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch(System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
      }
      
      private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
        // The other instance is wrapped and the managed bool is returned as is, with no exception
        // translation.
        return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
      }
      
      private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
        // Same lambda pattern as id and getAttr; the handle of the returned key collection goes
        // back to native code.
        return 
              ((System.Func<IntPtr>)(() => {
                try {
                  HandleRef ret = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
                  return ret.Handle;
                } catch(OdEdEmptyInput e) {
                  DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
                } catch(OdEdOtherInput e) {
                  DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
                } catch(OdError e) {
                  DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
                } catch(System.Exception e) {
                  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;
                }
              })
              ).Invoke()
              ;
      }
      
      /// <summary>
      /// Each delegate type gives one callback slot its native signature; delegate n pairs with
      /// swigMethodTypes n and swigDelegate n. Parameters arrive as raw pointers or strings, and
      /// the matching SwigDirectorMethod wraps them before any managed override sees them.
      /// </summary>
      public delegate IntPtr SwigDelegateDomainmodel_ViewOccurrenceRelationship_0(IntPtr protocolClass);
      public delegate IntPtr SwigDelegateDomainmodel_ViewOccurrenceRelationship_1();
      public delegate void SwigDelegateDomainmodel_ViewOccurrenceRelationship_2(IntPtr pSource);
      public delegate int SwigDelegateDomainmodel_ViewOccurrenceRelationship_3();
      public delegate bool SwigDelegateDomainmodel_ViewOccurrenceRelationship_4();
      public delegate IntPtr SwigDelegateDomainmodel_ViewOccurrenceRelationship_5();
      public delegate void SwigDelegateDomainmodel_ViewOccurrenceRelationship_6(IntPtr pGsNode);
      public delegate IntPtr SwigDelegateDomainmodel_ViewOccurrenceRelationship_7();
      public delegate void SwigDelegateDomainmodel_ViewOccurrenceRelationship_8(IntPtr arg0);
      public delegate uint SwigDelegateDomainmodel_ViewOccurrenceRelationship_9(IntPtr vd);
      public delegate uint SwigDelegateDomainmodel_ViewOccurrenceRelationship_10();
      public delegate IntPtr SwigDelegateDomainmodel_ViewOccurrenceRelationship_11();
      public delegate bool SwigDelegateDomainmodel_ViewOccurrenceRelationship_12(string entityName);
      public delegate bool SwigDelegateDomainmodel_ViewOccurrenceRelationship_13(IntPtr entityDef);
      public delegate bool SwigDelegateDomainmodel_ViewOccurrenceRelationship_14(string entityName);
      public delegate bool SwigDelegateDomainmodel_ViewOccurrenceRelationship_15(IntPtr entityDef);
      public delegate IntPtr SwigDelegateDomainmodel_ViewOccurrenceRelationship_16();
      public delegate IntPtr SwigDelegateDomainmodel_ViewOccurrenceRelationship_17(string attrName);
      public delegate bool SwigDelegateDomainmodel_ViewOccurrenceRelationship_18(string explicitAttrName);
      public delegate bool SwigDelegateDomainmodel_ViewOccurrenceRelationship_19(IntPtr attribute);
      public delegate void SwigDelegateDomainmodel_ViewOccurrenceRelationship_20();
      public delegate void SwigDelegateDomainmodel_ViewOccurrenceRelationship_21();
      public delegate bool SwigDelegateDomainmodel_ViewOccurrenceRelationship_22(string explicitAttrName, IntPtr val);
      public delegate bool SwigDelegateDomainmodel_ViewOccurrenceRelationship_23(IntPtr explicitAttr, IntPtr val);
      public delegate void SwigDelegateDomainmodel_ViewOccurrenceRelationship_24(string explicitAttrName);
      public delegate int SwigDelegateDomainmodel_ViewOccurrenceRelationship_25(IntPtr otherInstance);
      public delegate void SwigDelegateDomainmodel_ViewOccurrenceRelationship_26(IntPtr otherInstance);
      public delegate bool SwigDelegateDomainmodel_ViewOccurrenceRelationship_27(IntPtr otherInstance);
      public delegate IntPtr SwigDelegateDomainmodel_ViewOccurrenceRelationship_28();
      
      /// <summary>
      /// Parameter type lists for the reflection check, indexed like the delegate slots. An empty
      /// array matches only the parameterless overload; for example, swigMethodTypes1 finds isA()
      /// and would not match an isA that takes arguments.
      /// </summary>
      private static Type[] swigMethodTypes0 = new Type[]{typeof(OdRxClass)};
      private static Type[] swigMethodTypes1 = new Type[]{};
      private static Type[] swigMethodTypes2 = new Type[]{typeof(OdRxObject)};
      private static Type[] swigMethodTypes3 = new Type[]{};
      private static Type[] swigMethodTypes4 = new Type[]{};
      private static Type[] swigMethodTypes5 = new Type[]{};
      private static Type[] swigMethodTypes6 = new Type[]{typeof(OdGsCache)};
      private static Type[] swigMethodTypes7 = new Type[]{};
      private static Type[] swigMethodTypes8 = new Type[]{typeof(OdGiViewportDraw)};
      private static Type[] swigMethodTypes9 = new Type[]{typeof(OdGiViewportDraw)};
      private static Type[] swigMethodTypes10 = new Type[]{};
      private static Type[] swigMethodTypes11 = new Type[]{};
      /// <summary>
      /// Entries 12 and 13 share the name isInstanceOf and differ only here (string versus
      /// OdDAI_Entity). This is what lets SwigDirectorConnect check each overload separately.
      /// </summary>
      private static Type[] swigMethodTypes12 = new Type[]{typeof(string)};
      private static Type[] swigMethodTypes13 = new Type[]{typeof(OdDAI_Entity)};
      private static Type[] swigMethodTypes14 = new Type[]{typeof(string)};
      private static Type[] swigMethodTypes15 = new Type[]{typeof(OdDAI_Entity)};
      private static Type[] swigMethodTypes16 = new Type[]{};
      private static Type[] swigMethodTypes17 = new Type[]{typeof(string)};
      private static Type[] swigMethodTypes18 = new Type[]{typeof(string)};
      private static Type[] swigMethodTypes19 = new Type[]{typeof(OdDAI_Attribute)};
      private static Type[] swigMethodTypes20 = new Type[]{};
      private static Type[] swigMethodTypes21 = new Type[]{};
      private static Type[] swigMethodTypes22 = new Type[]{typeof(string), typeof(OdRxValue)};
      private static Type[] swigMethodTypes23 = new Type[]{typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue)};
      private static Type[] swigMethodTypes24 = new Type[]{typeof(string)};
      private static Type[] swigMethodTypes25 = new Type[]{typeof(OdDAI_ApplicationInstance)};
      private static Type[] swigMethodTypes26 = new Type[]{typeof(OdDAI_ApplicationInstance)};
      private static Type[] swigMethodTypes27 = new Type[]{typeof(OdDAI_ApplicationInstance)};
      private static Type[] swigMethodTypes28 = new Type[]{};
    }
}
