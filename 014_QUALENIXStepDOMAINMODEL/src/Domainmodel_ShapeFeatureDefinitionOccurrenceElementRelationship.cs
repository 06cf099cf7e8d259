/*
 * Wraps a native relationship object that links a relating and a related object id, so that
 * managed code can create, cast, query and edit it. Each public member passes the stored native
 * pointer to a matching entry point in DOMAINMODEL_GlobalsPINVOKE, and then rethrows any exception
 * the native side queued during the call. Calls also run the other way: the parameterless
 * constructor registers one delegate for each virtual method that a managed subclass overrides, so
 * native code can call back into those overrides. Virtual wrappers use reflection to find out
 * whether an override exists, and then pick either a plain native entry or an explicit one.
 * Ownership of the native memory is fixed at construction, and Dispose releases the native object
 * only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  using System;
  using System.Runtime.InteropServices;
  /// <summary>
  /// Managed proxy for one native relationship instance; it adds typed get/set pairs for the
  /// Relating and Related ids and a Definition accessor on top of the inherited relationship base,
  /// and it can act as a callback target for subclasses.
  /// </summary>
  public class Domainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship : Domainmodel_ShapeFeatureDefinitionElementRelationship {
    /// <summary>
    /// Native pointer for this level of the hierarchy. The base class holds its own upcast pointer,
    /// so this field and the base's pointer can differ numerically. Dispose resets it to zero, and
    /// getCPtr and every instance method pass it to native code.
    /// </summary>
    private HandleRef swigCPtr;
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(Domainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship obj) {
      // A null wrapper becomes a handle with a zero pointer, so native entry points receive a null
      // pointer instead of managed code throwing. For example, cast(null) and setRelated(null)
      // pass zero through here.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    /// <summary>
    /// Runs under a lock on this instance, so two concurrent Dispose calls cannot both delete the
    /// native object. The inherited ownership flag is cleared before the native delete. A second
    /// call also finds the handle already zeroed and skips the delete entirely.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            // Native deletion happens only for owning wrappers; non-owning wrappers just drop
            // their pointer.
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship(swigCPtr);
          }
          // The handle is zeroed whether or not this wrapper owned the object, so later use of a
          // disposed wrapper passes a null pointer to native code.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // The base disposes on every call, even one that deleted nothing here, so it can release
        // whatever state it keeps.
        base.Dispose(disposing);
      }
    }
    /// <summary>
    /// Hides the base desc with the class descriptor for this exact type; the new modifier means a
    /// base-typed reference still reaches the base's static method. The raw pointer is turned into
    /// a managed OdRxClass wrapper through the shared helper.
    /// </summary>
    public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_desc(), false, true);
      // Native entry points do not throw across the boundary. They record an exception, and this
      // check rethrows it after the call returns, which discards the value just received. Every
      // native call in this class is followed by the same check.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      // When a managed subclass overrides isA, the explicit entry is called. It runs this class's
      // own native implementation instead of dispatching virtually, which would go back through
      // the registered delegate to the managed override. Without an override, the ordinary virtual
      // entry is used. The reflection check repeats on every call.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_isASwigExplicitDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_isA(swigCPtr), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      // Same override test as isA. A null protocolClass becomes a zero pointer through
      // OdRxClass.getCPtr, and the native side decides what to return for it.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_queryXSwigExplicitDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    /// <summary>
    /// Static hook that passes the entity definition to native code for this type's initialisation;
    /// a null entity reaches native code as a zero pointer.
    /// </summary>
    public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a native instance inside the given model. The helper receives true as its second
    /// flag here, whereas desc, isA and queryX pass false. createObject() without a model uses the
    /// other native overload.
    /// </summary>
    public static Domainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
      Domainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Native-side downcast of any OdRxObject to this type. What comes back for an object of
    /// another type is decided natively. A null pObj is passed as a zero pointer.
    /// </summary>
    public static Domainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      Domainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Builds a new OdDAIObjectId wrapper around the returned pointer with its second constructor
    /// argument false; Definition passes true for its wrapper.
    /// </summary>
    public QUALENIX.Sdai.sdai.OdDAIObjectId getRelating() {
      QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_getRelating(swigCPtr), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Stores the id as the relating side; getRelating reads it back. A null id reaches native code
    /// as a zero pointer.
    /// </summary>
    public void setRelating(QUALENIX.Sdai.sdai.OdDAIObjectId Relating) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_setRelating(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Relating));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Counterpart of getRelating for the related side, wrapped the same way with the second
    /// argument false.
    /// </summary>
    public QUALENIX.Sdai.sdai.OdDAIObjectId getRelated() {
      QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_getRelated(swigCPtr), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Stores the id as the related side. Relating and related are set independently, so either can
    /// be set first.
    /// </summary>
    public void setRelated(QUALENIX.Sdai.sdai.OdDAIObjectId Related) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_setRelated(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Related));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns a select wrapper for the definition. It is built with true as its second argument,
    /// unlike the object-id getters above, so the caller receives a separately held wrapper on each
    /// call.
    /// </summary>
    public Domainmodel_ShapeFeatureDefinitionOrElementRelationshipSelect Definition() {
      Domainmodel_ShapeFeatureDefinitionOrElementRelationshipSelect ret = new Domainmodel_ShapeFeatureDefinitionOrElementRelationshipSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_Definition(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a new native object owned by this wrapper, then connects callbacks. The order
    /// matters: SwigDirectorConnect needs swigCPtr, which the chained constructor sets, and it
    /// inspects GetType(), so a subclass's overrides are already visible here. The delegates are
    /// then handed to DelegateHolder. The memory manager's current-transaction call returns a value
    /// that is discarded.
    /// </summary>
    public Domainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship(), true) {
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // A pending native exception has already been thrown above, so callbacks are only connected
      // for a native object that was created without error.
      SwigDirectorConnect();
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    /// <summary>
    /// Override-aware attribute read by name, using the same explicit-versus-virtual choice as isA.
    /// The result is wrapped with false as its second argument. Whether an unknown name yields an
    /// empty value or an error is left to native code.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_getAttrSwigExplicitDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_getAttr(swigCPtr, attrName), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the entity definition for this instance. Subclasses that override it still reach the
    /// native implementation through the explicit entry when base behaviour is called.
    /// </summary>
    public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
      QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_getInstanceTypeSwigExplicitDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_getInstanceType(swigCPtr), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Writes val under the named explicit attribute and returns the native success flag, so false
    /// signals a write that did not take. A null val becomes a zero pointer.
    /// </summary>
    public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
      bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_putAttrSwigExplicitDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Asks native code whether the named explicit attribute currently holds a value; the answer
    /// comes back as the native bool unchanged.
    /// </summary>
    public override bool testAttr(string explicitAttrName) {
      bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_testAttrSwigExplicitDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_testAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Clears the named attribute through whichever entry the override test selects; after this,
    /// testAttr for that name is answered by native code.
    /// </summary>
    public override void unsetAttr(string explicitAttrName) {
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_unsetAttrSwigExplicitDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship(swigCPtr, explicitAttrName);
      else
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_unsetAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Asks native code for the concrete class name behind any raw pointer, not only this
    /// instance's own; it is static and takes the pointer directly.
    /// </summary>
    protected static string getRealClassName(IntPtr ptr) {
      string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_getRealClassName(ptr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Model-less overload of createObject. It uses the second native factory and the same helper
    /// flags as the model overload.
    /// </summary>
    public static Domainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship createObject() {
      Domainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_createObject__SWIG_1(), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    /// <summary>
    /// Delegate signatures for native-to-managed callbacks. Delegate N, field swigDelegateN and
    /// swigMethodTypesN describe the same virtual method, and the numbering must stay aligned
    /// across all three and the director_connect argument order.
    /// </summary>
    public delegate IntPtr SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_0(IntPtr protocolClass);
    public delegate IntPtr SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_1();
    public delegate void SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_2(IntPtr pSource);
    public delegate int SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_3();
    public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_4();
    public delegate IntPtr SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_5();
    public delegate void SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_6(IntPtr pGsNode);
    public delegate IntPtr SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_7();
    public delegate void SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_8(IntPtr arg0);
    public delegate uint SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_9(IntPtr vd);
    public delegate uint SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_10();
    public delegate IntPtr SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_11();
    public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_12(string entityName);
    public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_13(IntPtr entityDef);
    public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_14(string entityName);
    public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_15(IntPtr entityDef);
    public delegate IntPtr SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_16();
    public delegate IntPtr SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_17(string attrName);
    public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_18(string explicitAttrName);
    public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_19(IntPtr attribute);
    public delegate void SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_20();
    public delegate void SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_21();
    public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_22(string explicitAttrName, IntPtr val);
    public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_23(IntPtr explicitAttr, IntPtr val);
    public delegate void SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_24(string explicitAttrName);
    public delegate int SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_25(IntPtr otherInstance);
    public delegate void SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_26(IntPtr otherInstance);
    public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_27(IntPtr otherInstance);
    public delegate IntPtr SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_28();
    private object locker = new object();
    /// <summary>
    /// Each delegate field stays null unless the runtime type overrides that method. Keeping them
    /// as fields holds a managed reference to every delegate passed to native code for as long as
    /// this wrapper is reachable.
    /// </summary>
    private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_0 swigDelegate0;
    private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_1 swigDelegate1;
    private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_2 swigDelegate2;
    private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_3 swigDelegate3;
    private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_4 swigDelegate4;
    private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_5 swigDelegate5;
    private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_6 swigDelegate6;
    private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_7 swigDelegate7;
    private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_8 swigDelegate8;
    private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_9 swigDelegate9;
    private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_10 swigDelegate10;
    private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_11 swigDelegate11;
    private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_12 swigDelegate12;
    private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_13 swigDelegate13;
    private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_14 swigDelegate14;
    private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_15 swigDelegate15;
    private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_16 swigDelegate16;
    private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_17 swigDelegate17;
    private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_18 swigDelegate18;
    private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_19 swigDelegate19;
    private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_20 swigDelegate20;
    private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_21 swigDelegate21;
    private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_22 swigDelegate22;
    private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_23 swigDelegate23;
    private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_24 swigDelegate24;
    private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_25 swigDelegate25;
    private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_26 swigDelegate26;
    private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_27 swigDelegate27;
    private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_28 swigDelegate28;
    /// <summary>
    /// Builds delegates for all 29 virtual slots, 0 through 28, but only for methods whose most
    /// derived declaration lies in a subclass, then passes all 29 to native code in slot order. A
    /// slot left null keeps its native default. For an instance of this class itself, every check
    /// is false and all 29 arguments are null.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_8(SwigDirectorMethodsubViewportDraw);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_11(SwigDirectorMethodowningModel);
      // isInstanceOf has two overloads; the string one takes slot 12 and the OdDAI_Entity one slot
      // 13, distinguished by their parameter type arrays.
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
      // isKindOf follows the same split: the string overload in slot 14, the entity overload in
      // slot 15.
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
      if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_16(SwigDirectorMethodgetInstanceType);
      if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_17(SwigDirectorMethodgetAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_18(SwigDirectorMethodtestAttr);
      // Second testAttr overload, keyed by an OdDAI_Attribute object rather than a name; both
      // route to their own director method overloads.
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_19(SwigDirectorMethodtestAttr);
      if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_20(SwigDirectorMethodsetInverseCounterParts);
      if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_21(SwigDirectorMethodresetInverseCounterParts);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_22(SwigDirectorMethodputAttr);
      // putAttr keyed by an explicit attribute object rather than a name; slot 22 is the string
      // form, slot 23 this one.
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_23(SwigDirectorMethodputAttr);
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_24(SwigDirectorMethodunsetAttr);
      if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_25(SwigDirectorMethodcomparedToLateImpl);
      if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_26(SwigDirectorMethodcopyFromLateImpl);
      if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
      if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
      // The argument order here is the slot order native code expects; reordering or dropping a
      // delegate would attach callbacks to the wrong native methods.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
    }

    /// <summary>
    /// Looks up the instance method with the exact parameter types, public or not, on the runtime
    /// type, and reports whether its declaring type is a strict subclass of this class. Example: a
    /// subclass that overrides isA makes GetMethod return the subclass's isA, and IsSubclassOf
    /// yields true. On a plain instance the declaring type is this class, and IsSubclassOf on the
    /// same type yields false.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ShapeFeatureDefinitionOccurrenceElementRelationship));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Native callback: wraps the incoming pointer, calls the managed override through virtual
    /// dispatch, and returns the result's raw handle, which is zero for a null result.
    /// </summary>
    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Returns the handle of the class descriptor from the managed isA override.
    /// </summary>
    private IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Callback entry for copyFrom. Managed exceptions are caught here and turned into native
    /// errors, so none crosses the boundary unhandled. The more specific Od error types are caught
    /// before OdError, and any other exception is passed on as its text.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      try {
        this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private int SwigDirectorMethoddrawableType() {
      // The cast reaches the drawable-interface method, and its enum result is returned to native
      // code as an int.
      return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
    }

    private bool SwigDirectorMethodisPersistent() {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
    }

    /// <summary>
    /// Value-returning callback wrapped in a lambda. Each catch both raises the native error and
    /// rethrows, because a catch block in a value-returning lambda must end in a return or a throw.
    /// The OdDbStub handle from id is returned on success.
    /// </summary>
    private IntPtr SwigDirectorMethodid() {
      return new Func<IntPtr>(() => {
        try {
          return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
        } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch(System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      })
      ();
    }

    /// <summary>
    /// Wraps the native cache pointer and forwards it to setGsNode; errors are translated the same
    /// way as in copyFrom.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
      try {
        ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the handle of the current cache node, or zero when gsNode returns null.
    /// </summary>
    private IntPtr SwigDirectorMethodgsNode() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
    }

    /// <summary>
    /// Forwards a native viewport-draw pointer to the managed draw override, with the same
    /// exception translation as copyFrom.
    /// </summary>
    private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
      try {
        this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Passes the draw context to the override and returns its flag value unchanged.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }

    /// <summary>
    /// Returns the regen support flags from the drawable override unchanged.
    /// </summary>
    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
    }

    private IntPtr SwigDirectorMethodowningModel() {
      // Calls owningModel through the object interface and returns the model's raw handle.
      return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
    }

    /// <summary>
    /// String-keyed instance check, forwarded through the interface cast.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
    }

    /// <summary>
    /// Entity-keyed instance check; the definition pointer is wrapped before forwarding.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }

    /// <summary>
    /// String-keyed kind check, forwarded through the interface cast.
    /// </summary>
    private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
    }

    /// <summary>
    /// Entity-keyed kind check, wrapped the same way as isInstanceOf.
    /// </summary>
    private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }

    /// <summary>
    /// Returns the raw handle of the entity from getInstanceType.
    /// </summary>
    private IntPtr SwigDirectorMethodgetInstanceType() {
      return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
    }

    /// <summary>
    /// Same lambda-and-rethrow pattern as the id callback, so that an attribute read that fails in
    /// managed code becomes a native error.
    /// </summary>
    private IntPtr SwigDirectorMethodgetAttr(string attrName) {
      return new Func<IntPtr>(() => {
        try {
          return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
        } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch(System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      })
      ();
    }

    /// <summary>
    /// Name-keyed attribute test forwarded through the interface cast.
    /// </summary>
    private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
    }

    /// <summary>
    /// Unlike the other callbacks, this one passes true as the helper's second flag when wrapping
    /// the attribute pointer.
    /// </summary>
    private bool SwigDirectorMethodtestAttr(IntPtr attribute) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
    }

    /// <summary>
    /// Forwards setInverseCounterParts, translating any managed exception into a native error.
    /// </summary>
    private void SwigDirectorMethodsetInverseCounterParts() {
      try {
        setInverseCounterParts();
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Forwards resetInverseCounterParts, with the same exception translation.
    /// </summary>
    private void SwigDirectorMethodresetInverseCounterParts() {
      try {
        resetInverseCounterParts();
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the native value with false as its second argument and calls the managed putAttr
    /// override by name.
    /// </summary>
    private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
      return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    /// <summary>
    /// Wraps the explicit attribute with true as the helper's second flag and the value with false,
    /// then calls the attribute-keyed putAttr.
    /// </summary>
    private bool SwigDirectorMethodputAttr(IntPtr explicitAttr, IntPtr val) {
      return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    /// <summary>
    /// Forwards unsetAttr, translating any managed exception into a native error.
    /// </summary>
    private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
      try {
        unsetAttr(explicitAttrName);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The comparison result is returned to native code as its integer value.
    /// </summary>
    private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
      return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Forwards copyFromLateImpl for the other instance, with the same exception translation as the
    /// other void callbacks.
    /// </summary>
    private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
      try {
        copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns copyFromEarlyImpl's bool as is; unlike copyFromLateImpl, it has no exception
    /// translation.
    /// </summary>
    private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
      return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Same lambda-and-rethrow pattern, returning the handle of the dynamic attribute key
    /// collection.
    /// </summary>
    private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      return new Func<IntPtr>(() => {
        try {
          return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
        } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch(System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      })
      ();
    }

    /// <summary>
    /// Static parameter-type arrays, shared by all instances, that reflection uses to tell
    /// overloads apart. An empty array matches only a parameterless overload, and index N matches
    /// delegate slot N.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    private static Type[] swigMethodTypes1 = new Type[]{  };
    private static Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
    private static Type[] swigMethodTypes3 = new Type[]{  };
    private static Type[] swigMethodTypes4 = new Type[]{  };
    private static Type[] swigMethodTypes5 = new Type[]{  };
    private static Type[] swigMethodTypes6 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
    private static Type[] swigMethodTypes7 = new Type[]{  };
    private static Type[] swigMethodTypes8 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    private static Type[] swigMethodTypes9 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    private static Type[] swigMethodTypes10 = new Type[]{  };
    private static Type[] swigMethodTypes11 = new Type[]{  };
    private static Type[] swigMethodTypes12 = new Type[]{ typeof(string) };
    private static Type[] swigMethodTypes13 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
    private static Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
    private static Type[] swigMethodTypes15 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
    private static Type[] swigMethodTypes16 = new Type[]{  };
    private static Type[] swigMethodTypes17 = new Type[]{ typeof(string) };
    private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
    private static Type[] swigMethodTypes19 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
    private static Type[] swigMethodTypes20 = new Type[]{  };
    private static Type[] swigMethodTypes21 = new Type[]{  };
    private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static Type[] swigMethodTypes23 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
    private static Type[] swigMethodTypes25 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes26 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes27 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes28 = new Type[]{  };
  }
}
