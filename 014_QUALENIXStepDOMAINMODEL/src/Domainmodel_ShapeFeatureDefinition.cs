/*
 * Wraps a native shape-feature-definition instance in a managed class. Each public member forwards
 * to a native entry point in DOMAINMODEL_GlobalsPINVOKE using the stored handle, then rethrows any
 * pending native error. Accessors cover Id, Name, Description, classifications, defining geometry
 * and a feature-type enum; each result is wrapped as owning or non-owning depending on the call.
 * For managed subclasses, the parameterless constructor connects callbacks: reflection finds which
 * virtuals a subclass overrides, and native code then reaches those overrides through the private
 * SwigDirectorMethod adapters. Dispose frees the native object at most once, and only when this
 * wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  /// <summary>
  /// Instances are either built around an existing native pointer or created fresh; only the
  /// parameterless constructor registers callbacks for subclass overrides.
  /// </summary>
  public class Domainmodel_ShapeFeatureDefinition : Domainmodel_OdDOMAINMODELInstance {
    /// <summary>
    /// Pointer to the native object as this class's type, kept next to the upcast pointer the base
    /// class holds. Dispose resets it to a zero handle, and every instance call passes it to native
    /// code. The HandleRef keeps this wrapper reachable for the length of each native call.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// Callback delegates, one per overridable virtual, numbered to match swigMethodTypes0 to 28
    /// and the argument order of the native connect call. A slot stays null when no subclass
    /// overrides that method. Holding them in fields keeps them reachable for as long as this
    /// wrapper lives, which matters because native code keeps only the marshalled function pointer.
    /// </summary>
    private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ShapeFeatureDefinition.SwigDelegateDomainmodel_ShapeFeatureDefinition_0 swigDelegate0;
    private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ShapeFeatureDefinition.SwigDelegateDomainmodel_ShapeFeatureDefinition_1 swigDelegate1;
    private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ShapeFeatureDefinition.SwigDelegateDomainmodel_ShapeFeatureDefinition_2 swigDelegate2;
    private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ShapeFeatureDefinition.SwigDelegateDomainmodel_ShapeFeatureDefinition_3 swigDelegate3;
    private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ShapeFeatureDefinition.SwigDelegateDomainmodel_ShapeFeatureDefinition_4 swigDelegate4;
    private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ShapeFeatureDefinition.SwigDelegateDomainmodel_ShapeFeatureDefinition_5 swigDelegate5;
    private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ShapeFeatureDefinition.SwigDelegateDomainmodel_ShapeFeatureDefinition_6 swigDelegate6;
    private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ShapeFeatureDefinition.SwigDelegateDomainmodel_ShapeFeatureDefinition_7 swigDelegate7;
    private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ShapeFeatureDefinition.SwigDelegateDomainmodel_ShapeFeatureDefinition_8 swigDelegate8;
    private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ShapeFeatureDefinition.SwigDelegateDomainmodel_ShapeFeatureDefinition_9 swigDelegate9;
    private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ShapeFeatureDefinition.SwigDelegateDomainmodel_ShapeFeatureDefinition_10 swigDelegate10;
    private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ShapeFeatureDefinition.SwigDelegateDomainmodel_ShapeFeatureDefinition_11 swigDelegate11;
    private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ShapeFeatureDefinition.SwigDelegateDomainmodel_ShapeFeatureDefinition_12 swigDelegate12;
    private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ShapeFeatureDefinition.SwigDelegateDomainmodel_ShapeFeatureDefinition_13 swigDelegate13;
    private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ShapeFeatureDefinition.SwigDelegateDomainmodel_ShapeFeatureDefinition_14 swigDelegate14;
    private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ShapeFeatureDefinition.SwigDelegateDomainmodel_ShapeFeatureDefinition_15 swigDelegate15;
    private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ShapeFeatureDefinition.SwigDelegateDomainmodel_ShapeFeatureDefinition_16 swigDelegate16;
    private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ShapeFeatureDefinition.SwigDelegateDomainmodel_ShapeFeatureDefinition_17 swigDelegate17;
    private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ShapeFeatureDefinition.SwigDelegateDomainmodel_ShapeFeatureDefinition_18 swigDelegate18;
    private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ShapeFeatureDefinition.SwigDelegateDomainmodel_ShapeFeatureDefinition_19 swigDelegate19;
    private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ShapeFeatureDefinition.SwigDelegateDomainmodel_ShapeFeatureDefinition_20 swigDelegate20;
    private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ShapeFeatureDefinition.SwigDelegateDomainmodel_ShapeFeatureDefinition_21 swigDelegate21;
    private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ShapeFeatureDefinition.SwigDelegateDomainmodel_ShapeFeatureDefinition_22 swigDelegate22;
    private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ShapeFeatureDefinition.SwigDelegateDomainmodel_ShapeFeatureDefinition_23 swigDelegate23;
    private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ShapeFeatureDefinition.SwigDelegateDomainmodel_ShapeFeatureDefinition_24 swigDelegate24;
    private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ShapeFeatureDefinition.SwigDelegateDomainmodel_ShapeFeatureDefinition_25 swigDelegate25;
    private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ShapeFeatureDefinition.SwigDelegateDomainmodel_ShapeFeatureDefinition_26 swigDelegate26;
    private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ShapeFeatureDefinition.SwigDelegateDomainmodel_ShapeFeatureDefinition_27 swigDelegate27;
    private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ShapeFeatureDefinition.SwigDelegateDomainmodel_ShapeFeatureDefinition_28 swigDelegate28;
    
    private object locker = new object();

    /// <summary>
    /// Adopts an existing native pointer. The base class gets the pointer after it is converted to
    /// the base type, and swigCPtr keeps the unconverted one for calls made through this type.
    /// cMemoryOwn decides whether Dispose deletes the native object.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_ShapeFeatureDefinition(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinition_SWIGUpcast(cPtr), cMemoryOwn) {
      // This HandleRef is what every instance method below passes to native code.
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }
    
    /// <summary>
    /// Gets the raw handle for passing an instance to native code. A null argument gives a
    /// zero-pointer handle instead of throwing, so native code receives a null object.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ShapeFeatureDefinition obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Frees the native object once. Running it a second time, or on a non-owning wrapper, only
    /// runs the base disposal.
    /// </summary>
    protected override void Dispose(bool disposing) {
      // Locking on the instance keeps two threads from both seeing a non-zero handle and deleting
      // the same native object twice.
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          // The native object is deleted only when this wrapper owns it. Non-owning wrappers, such
          // as those from getDefiningGeometry or classifiedAs, just drop the pointer.
          if (swigCMemOwn) {
            // The flag is cleared before the delete call, so any later pass through this block
            // finds ownership already given up.
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ShapeFeatureDefinition(swigCPtr);
          }
          // Zeroing the handle makes later Dispose calls skip the block above. A call made through
          // this wrapper afterwards passes a null pointer to native code.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // The base class still runs its own cleanup even when this level had nothing to release.
        base.Dispose(disposing);
      }
    }
    
  /// <summary>
  /// Returns the native class descriptor for this entity type; it does not need an instance. It
  /// passes false as the first flag to GetRXObject, where createObject and cast pass true.
  /// </summary>
  public static new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinition_desc(), false, true);
    // Native errors do not cross the boundary as exceptions. They are recorded as pending and
    // rethrown here, so the caller sees the failure before using ret. Every native call in this
    // class is followed by the same check.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class of this instance. A subclass that overrides isA is detected by
  /// reflection, and this base version then uses the explicit native entry point; the call goes
  /// straight to the native implementation instead of being routed back through the registered
  /// callback to the override.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinition_isASwigExplicitDomainmodel_ShapeFeatureDefinition(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinition_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native object for the protocol extension object registered for protocolClass. It uses
  /// the same choice between the explicit and virtual native entry points as isA. A null
  /// protocolClass is sent as a zero pointer through getCPtr.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinition_queryXSwigExplicitDomainmodel_ShapeFeatureDefinition(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinition_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Registers entity-level data for this type against the given schema entity definition. It is
  /// static and touches no instance.
  /// </summary>
  public static new void initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinition_initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance inside the given model and wraps it with both flags set to true. The
  /// parameterless createObject overload further down makes one without a model.
  /// </summary>
  public new static global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ShapeFeatureDefinition createObject(global::QUALENIX.Sdai.sdai.OdDAI_Model model) {
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ShapeFeatureDefinition ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ShapeFeatureDefinition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinition_createObject__SWIG_0(global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general OdRxObject into this type on the native side and wraps the result with the
  /// same flags as createObject. A null pObj is sent as a zero pointer.
  /// </summary>
  public new static global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ShapeFeatureDefinition cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ShapeFeatureDefinition ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ShapeFeatureDefinition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinition_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the Id attribute as an IdentifierSelect wrapper that owns its native value. Disposing
  /// the returned object frees that value without affecting this instance.
  /// </summary>
  public global::QUALENIX.Step.DOMAINMODEL.Domainmodel_IdentifierSelect Id() {
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_IdentifierSelect ret = new global::QUALENIX.Step.DOMAINMODEL.Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinition_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name and Description below both return a DescriptorSelect that owns its native value, the same
  /// way Id does.
  /// </summary>
  public global::QUALENIX.Step.DOMAINMODEL.Domainmodel_DescriptorSelect Name() {
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_DescriptorSelect ret = new global::QUALENIX.Step.DOMAINMODEL.Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinition_Name(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public global::QUALENIX.Step.DOMAINMODEL.Domainmodel_DescriptorSelect Description() {
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_DescriptorSelect ret = new global::QUALENIX.Step.DOMAINMODEL.Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinition_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills a collection that the caller supplies with the ids of the classifications instead of
  /// returning a new one. Only the raw pointer is passed, so the caller must keep ClassifiedAs
  /// alive and undisposed until the call returns.
  /// </summary>
  public void getClassifiedAs(global::QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinition_getClassifiedAs(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The set is wrapped as non-owning, so it stays valid only while this instance keeps it alive.
  /// </summary>
  public global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // Unlike getClassifiedAs, this gives a view of the stored set itself, not a copy made into a
    // caller-owned collection.
    global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinition_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the defining-geometry reference as a non-owning id wrapper. It points at data held by
  /// the native instance, so it should not outlive this object.
  /// </summary>
  public global::QUALENIX.Sdai.sdai.OdDAIObjectId getDefiningGeometry() {
    global::QUALENIX.Sdai.sdai.OdDAIObjectId ret = new global::QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinition_getDefiningGeometry(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the id of the geometry that defines the feature. A null argument is sent as a zero
  /// pointer through getCPtr.
  /// </summary>
  public void setDefiningGeometry(global::QUALENIX.Sdai.sdai.OdDAIObjectId DefiningGeometry) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinition_setDefiningGeometry(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(DefiningGeometry));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native side returns a plain int that is cast to the enum. C# does not check the cast, so a
  /// value with no named member comes back as an unnamed enum value instead of failing.
  /// </summary>
  public global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ShapeFeatureTypeEnum getShapeFeatureType() {
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ShapeFeatureTypeEnum ret = (global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ShapeFeatureTypeEnum)DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinition_getShapeFeatureType(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum crosses the boundary as its int value, matching the int read by getShapeFeatureType.
  /// </summary>
  public void setShapeFeatureType(global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ShapeFeatureTypeEnum ShapeFeatureType) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinition_setShapeFeatureType(swigCPtr, (int)ShapeFeatureType);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper. The constructor chain sets the native
  /// handles before this body runs, and the callback connection below needs that handle.
  /// </summary>
  public Domainmodel_ShapeFeatureDefinition() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ShapeFeatureDefinition(), true) {
    // Stops here if native construction failed, before any callback is registered against an
    // object that was not made.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Registers the managed overrides with the native object. It must follow construction, because
    // it reads swigCPtr and uses GetType() to inspect the real subclass.
    SwigDirectorConnect();

    // Passes the new instance, with its delegate fields now filled, to DelegateHolder right after
    // the callbacks are registered.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// The returned value is wrapped as non-owning.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // Reads an attribute by name and returns it as an OdRxValue. A subclass override of getAttr
    // makes this base version call the explicit native implementation, the same way isA does.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinition_getAttrSwigExplicitDomainmodel_ShapeFeatureDefinition(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinition_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the schema entity definition for this instance, choosing the explicit native entry
  /// when a subclass overrides getInstanceType.
  /// </summary>
  public override global::QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    global::QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinition_getInstanceTypeSwigExplicitDomainmodel_ShapeFeatureDefinition(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinition_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes val to the named explicit attribute and returns the native result as a bool. Only this
  /// string overload is wrapped here; the overload taking OdDAI_ExplicitAttribute is reached from
  /// native code through swigDelegate23.
  /// </summary>
  public override bool putAttr(string explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinition_putAttrSwigExplicitDomainmodel_ShapeFeatureDefinition(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinition_putAttr(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native answer for whether the named attribute is set, using the same
  /// explicit-or-virtual choice as the other overridable wrappers.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinition_testAttrSwigExplicitDomainmodel_ShapeFeatureDefinition(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinition_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears the named attribute. It has no return value, so failures appear only through the
  /// pending-exception check.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinition_unsetAttrSwigExplicitDomainmodel_ShapeFeatureDefinition(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinition_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code for the real class name behind a raw pointer. It takes an IntPtr because
  /// there may be no wrapper yet at that point.
  /// </summary>
  protected static new string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinition_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native instance that is not placed in any model, wrapped as owning like
  /// createObject(model).
  /// </summary>
  public new static global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ShapeFeatureDefinition createObject() {
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ShapeFeatureDefinition ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ShapeFeatureDefinition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinition_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// For each overridable virtual, builds a delegate only when the runtime type overrides that
/// method, then passes all 29 slots to native code in one call. Null slots are passed as they are,
/// so native code calls the managed side only for methods that were actually overridden.
/// </summary>
private void SwigDirectorConnect() {
  // Each check pairs a method name with the parameter-type array of the same index. The index must
  // match the delegate number and the argument's position in the connect call.
  if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
    swigDelegate0 = new SwigDelegateDomainmodel_ShapeFeatureDefinition_0(SwigDirectorMethodqueryX);
  if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
    swigDelegate1 = new SwigDelegateDomainmodel_ShapeFeatureDefinition_1(SwigDirectorMethodisA);
  if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
    swigDelegate2 = new SwigDelegateDomainmodel_ShapeFeatureDefinition_2(SwigDirectorMethodcopyFrom);
  if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
    swigDelegate3 = new SwigDelegateDomainmodel_ShapeFeatureDefinition_3(SwigDirectorMethoddrawableType);
  if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
    swigDelegate4 = new SwigDelegateDomainmodel_ShapeFeatureDefinition_4(SwigDirectorMethodisPersistent);
  if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
    swigDelegate5 = new SwigDelegateDomainmodel_ShapeFeatureDefinition_5(SwigDirectorMethodid);
  if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
    swigDelegate6 = new SwigDelegateDomainmodel_ShapeFeatureDefinition_6(SwigDirectorMethodsetGsNode);
  if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
    swigDelegate7 = new SwigDelegateDomainmodel_ShapeFeatureDefinition_7(SwigDirectorMethodgsNode);
  if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
    swigDelegate8 = new SwigDelegateDomainmodel_ShapeFeatureDefinition_8(SwigDirectorMethodsubViewportDraw);
  if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
    swigDelegate9 = new SwigDelegateDomainmodel_ShapeFeatureDefinition_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
  if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
    swigDelegate10 = new SwigDelegateDomainmodel_ShapeFeatureDefinition_10(SwigDirectorMethodsubRegenSupportFlags);
  if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
    swigDelegate11 = new SwigDelegateDomainmodel_ShapeFeatureDefinition_11(SwigDirectorMethodowningModel);
  // isInstanceOf has two overloads, taking a string or an OdDAI_Entity, told apart by
  // swigMethodTypes12 and 13. Each gets its own slot; isKindOf, testAttr and putAttr below are
  // split the same way.
  if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
    swigDelegate12 = new SwigDelegateDomainmodel_ShapeFeatureDefinition_12(SwigDirectorMethodisInstanceOf__SWIG_0);
  if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
    swigDelegate13 = new SwigDelegateDomainmodel_ShapeFeatureDefinition_13(SwigDirectorMethodisInstanceOf__SWIG_1);
  if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
    swigDelegate14 = new SwigDelegateDomainmodel_ShapeFeatureDefinition_14(SwigDirectorMethodisKindOf__SWIG_0);
  if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
    swigDelegate15 = new SwigDelegateDomainmodel_ShapeFeatureDefinition_15(SwigDirectorMethodisKindOf__SWIG_1);
  if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
    swigDelegate16 = new SwigDelegateDomainmodel_ShapeFeatureDefinition_16(SwigDirectorMethodgetInstanceType);
  if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
    swigDelegate17 = new SwigDelegateDomainmodel_ShapeFeatureDefinition_17(SwigDirectorMethodgetAttr);
  if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
    swigDelegate18 = new SwigDelegateDomainmodel_ShapeFeatureDefinition_18(SwigDirectorMethodtestAttr);
  if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
    swigDelegate19 = new SwigDelegateDomainmodel_ShapeFeatureDefinition_19(SwigDirectorMethodtestAttr__SWIG_1);
  if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
    swigDelegate20 = new SwigDelegateDomainmodel_ShapeFeatureDefinition_20(SwigDirectorMethodsetInverseCounterParts);
  if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
    swigDelegate21 = new SwigDelegateDomainmodel_ShapeFeatureDefinition_21(SwigDirectorMethodresetInverseCounterParts);
  if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
    swigDelegate22 = new SwigDelegateDomainmodel_ShapeFeatureDefinition_22(SwigDirectorMethodputAttr);
  if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
    swigDelegate23 = new SwigDelegateDomainmodel_ShapeFeatureDefinition_23(SwigDirectorMethodputAttr__SWIG_1);
  if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
    swigDelegate24 = new SwigDelegateDomainmodel_ShapeFeatureDefinition_24(SwigDirectorMethodunsetAttr);
  if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
    swigDelegate25 = new SwigDelegateDomainmodel_ShapeFeatureDefinition_25(SwigDirectorMethodcomparedToLateImpl);
  if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
    swigDelegate26 = new SwigDelegateDomainmodel_ShapeFeatureDefinition_26(SwigDirectorMethodcopyFromLateImpl);
  if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
    swigDelegate27 = new SwigDelegateDomainmodel_ShapeFeatureDefinition_27(SwigDirectorMethodcopyFromEarlyImpl);
  if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
    swigDelegate28 = new SwigDelegateDomainmodel_ShapeFeatureDefinition_28(SwigDirectorMethodgetDynamicAttributesKeyData);
  // Argument order is fixed by slot number, swigDelegate0 to swigDelegate28. Reordering these
  // arguments would attach callbacks to the wrong native methods.
  DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinition_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
}

  /// <summary>
  /// Reports whether the method with this exact signature is declared in a class derived from this
  /// one, meaning a managed subclass overrides it.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // The lookup starts from the runtime type and matches parameter types exactly, public or not.
    // So an override of getAttr(string) is found, but a new overload with other parameters is not.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // IsSubclassOf is false for the type itself. For a plain instance the declaring type is this
    // class or a base, so the result is false. For a subclass Foo that overrides isA, the
    // declaring type is Foo and the result is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ShapeFeatureDefinition));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for queryX. The native class pointer is wrapped, the virtual queryX runs so an
  /// override is used, and the raw pointer of the result goes back to native code. A null result
  /// goes back as zero through getCPtr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(this.queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Callback for isA; it hands native code the raw pointer of the class the override returns.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(this.isA()).Handle;
  }

  /// <summary>
  /// Callback for copyFrom. Because the method returns nothing, exceptions are caught here and
  /// passed to the native error helpers instead of leaving the callback.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    // The source pointer is wrapped with both flags false before it reaches the override.
    try {
                                  this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource , false, false));
      
                              }catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                              		// The catch blocks are tried in order: OdEdEmptyInput,
                              		// OdEdOtherInput, then OdError, and finally any other
                              		// exception. The last kind is sent as its ToString text.
                              		DOMAINMODEL_Globals.throw_native_OdError(ex);
                              	} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                              		DOMAINMODEL_Globals.throw_native_OdError(ex);
                              	} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                              		DOMAINMODEL_Globals.throw_native_OdError(ex);
                              	} catch (System.Exception e) {
                              	    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
  }

  /// <summary>
  /// The cast to OdGiDrawable only picks that interface's member; the call is still virtual, so a
  /// subclass override runs. The returned value is sent to native code as an int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Callback for isPersistent; it returns the result of the virtual call unchanged.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Callback for id. Because a value must be returned, the body runs inside an immediately invoked
  /// lambda where every catch block rethrows after reporting, so no path ends without a return
  /// value.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
      return new System.Func<System.IntPtr>(() => {
                                  try {
                                  global::System.Runtime.InteropServices.HandleRef ptr = (global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()));
                                  return ptr.Handle;
                                  }catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                              		DOMAINMODEL_Globals.throw_native_OdError(ex);
                                    // Rethrowing after throw_native_OdError is what lets this
                                    // lambda compile with no return value on the catch paths.
                                    throw ex;
                              	} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                              		DOMAINMODEL_Globals.throw_native_OdError(ex);
                                    throw ex;
                              	} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                              		DOMAINMODEL_Globals.throw_native_OdError(ex);
                                    throw ex;
                              	} catch (System.Exception e) {
                              	    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      })();
  }

  /// <summary>
  /// Callback for setGsNode. The cache pointer is wrapped before the call, and exceptions are
  /// handled the same way as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
                                  ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode , false, false));
      
                              }catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                              		DOMAINMODEL_Globals.throw_native_OdError(ex);
                              	} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                              		DOMAINMODEL_Globals.throw_native_OdError(ex);
                              	} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                              		DOMAINMODEL_Globals.throw_native_OdError(ex);
                              	} catch (System.Exception e) {
                              	    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
  }

  /// <summary>
  /// Callback for gsNode. A null cache from the override goes back as a zero pointer through
  /// getCPtr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Callback for subViewportDraw. The viewport pointer from native code is wrapped with both flags
  /// false, and errors are reported through the native helpers.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
                                  this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0 , false, false));
      
                              }catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                              		DOMAINMODEL_Globals.throw_native_OdError(ex);
                              	} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                              		DOMAINMODEL_Globals.throw_native_OdError(ex);
                              	} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                              		DOMAINMODEL_Globals.throw_native_OdError(ex);
                              	} catch (System.Exception e) {
                              	    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
  }

  /// <summary>
  /// Callback for subViewportDrawLogicalFlags. It returns the override's uint unchanged; exceptions
  /// here are not caught.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd , false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Callback for owningModel. The override is reached through the OdDAI_OdDAIObjectSDAI view of
  /// this, and the model's raw pointer is returned.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// The string overload of isInstanceOf. The string is marshalled by the delegate signature, so no
  /// wrapping is needed.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// The entity-definition overload. The native pointer is wrapped as an OdDAI_Entity before the
  /// call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef , false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef , false, false));
  }

  /// <summary>
  /// Callback for getInstanceType; it returns the raw pointer of the entity definition chosen by
  /// the override.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Callback for getAttr. It uses the same lambda-and-rethrow shape as SwigDirectorMethodid,
  /// because a pointer must be returned on every path.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
      return new System.Func<System.IntPtr>(() => {
                                  try {
                                  global::System.Runtime.InteropServices.HandleRef ptr = (global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)));
                                  return ptr.Handle;
                                  }catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                              		DOMAINMODEL_Globals.throw_native_OdError(ex);
                                    throw ex;
                              	} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                              		DOMAINMODEL_Globals.throw_native_OdError(ex);
                                    throw ex;
                              	} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                              		DOMAINMODEL_Globals.throw_native_OdError(ex);
                                    throw ex;
                              	} catch (System.Exception e) {
                              	    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      })();
  }

  /// <summary>
  /// String overload of testAttr; the bool result is passed through and exceptions are not caught.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// The attribute overload is the one callback here that wraps its pointer with true as the first
  /// GetRXObject flag; putAttr__SWIG_1 does the same.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute , true, false));
  }

  /// <summary>
  /// Callback for setInverseCounterParts. It takes no arguments, and exceptions are reported
  /// through the native helpers.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
                                  this.setInverseCounterParts();
      
                              }catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                              		DOMAINMODEL_Globals.throw_native_OdError(ex);
                              	} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                              		DOMAINMODEL_Globals.throw_native_OdError(ex);
                              	} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                              		DOMAINMODEL_Globals.throw_native_OdError(ex);
                              	} catch (System.Exception e) {
                              	    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
  }

  /// <summary>
  /// Callback for resetInverseCounterParts. It has the same structure as setInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
                                  this.resetInverseCounterParts();
      
                              }catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                              		DOMAINMODEL_Globals.throw_native_OdError(ex);
                              	} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                              		DOMAINMODEL_Globals.throw_native_OdError(ex);
                              	} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                              		DOMAINMODEL_Globals.throw_native_OdError(ex);
                              	} catch (System.Exception e) {
                              	    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
  }

  /// <summary>
  /// Callback for the string overload of putAttr. The value is wrapped as non-owning, so the native
  /// side keeps the value it passed in.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    // This calls the virtual putAttr, so a subclass override runs. The base override above would
    // instead use the explicit native entry, because an override exists.
    return this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val , false));
  }

  /// <summary>
  /// Callback for the OdDAI_ExplicitAttribute overload of putAttr. It has no managed wrapper in
  /// this class; native code reaches it only through swigDelegate23.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr , true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val , false));
  }

  /// <summary>
  /// Callback for unsetAttr. It calls the virtual unsetAttr and reports any failure to native code.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
                                  this.unsetAttr(explicitAttrName);
      
                              }catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                              		DOMAINMODEL_Globals.throw_native_OdError(ex);
                              	} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                              		DOMAINMODEL_Globals.throw_native_OdError(ex);
                              	} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                              		DOMAINMODEL_Globals.throw_native_OdError(ex);
                              	} catch (System.Exception e) {
                              	    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
  }

  /// <summary>
  /// Callback for comparedToLateImpl. The other instance is wrapped, and the override's result is
  /// cast to int to cross the boundary.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance , false, false));
  }

  /// <summary>
  /// Callback for copyFromLateImpl. It reports exceptions to native code because there is no return
  /// value to signal failure.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
                                  this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance , false, false));
      
                              }catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                              		DOMAINMODEL_Globals.throw_native_OdError(ex);
                              	} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                              		DOMAINMODEL_Globals.throw_native_OdError(ex);
                              	} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                              		DOMAINMODEL_Globals.throw_native_OdError(ex);
                              	} catch (System.Exception e) {
                              	    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
  }

  /// <summary>
  /// Callback for copyFromEarlyImpl. The bool result goes back unchanged, and exceptions are not
  /// caught here.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance , false, false));
  }

  /// <summary>
  /// Callback for getDynamicAttributesKeyData. It uses the lambda-and-rethrow shape so a key
  /// collection pointer, or zero, is always produced or an exception is raised.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      return new System.Func<System.IntPtr>(() => {
                                  try {
                                  global::System.Runtime.InteropServices.HandleRef ptr = (global::QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData()));
                                  return ptr.Handle;
                                  }catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                              		DOMAINMODEL_Globals.throw_native_OdError(ex);
                                    throw ex;
                              	} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                              		DOMAINMODEL_Globals.throw_native_OdError(ex);
                                    throw ex;
                              	} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                              		DOMAINMODEL_Globals.throw_native_OdError(ex);
                                    throw ex;
                              	} catch (System.Exception e) {
                              	    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      })();
  }

  
  /// <summary>
  /// Parameter-type arrays used for the reflection lookup in SwigDerivedClassHasMethod, one per
  /// delegate slot. They are static, so all instances share them, and their types must match the
  /// managed virtual's parameters exactly.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[]{ typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array selects the parameterless overload. A null here would mean something different
  /// to GetMethod.
  /// </summary>
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[]{  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[]{ typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[]{  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[]{  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[]{  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[]{ typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[]{  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[]{ typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[]{ typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[]{  };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[]{  };
  /// <summary>
  /// Arrays 12 and 13 have the same method name and differ only in parameter type. That is how the
  /// two isInstanceOf overloads get separate slots.
  /// </summary>
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[]{ typeof(string) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[]{ typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[]{ typeof(string) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[]{ typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[]{  };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[]{ typeof(string) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[]{ typeof(string) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[]{ typeof(global::QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[]{  };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[]{  };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[]{ typeof(string), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[]{ typeof(global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[]{ typeof(string) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[]{ typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[]{ typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[]{ typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[]{  };
    
  /// <summary>
  /// Callback signatures as native code sees them. Objects cross as IntPtr, strings as string, and
  /// enums and flags as int or uint. The numbers match the delegate fields and the connect call,
  /// not the order in which they are declared here.
  /// </summary>
  public delegate int SwigDelegateDomainmodel_ShapeFeatureDefinition_3();
  public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinition_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ShapeFeatureDefinition_5();
  public delegate uint SwigDelegateDomainmodel_ShapeFeatureDefinition_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ShapeFeatureDefinition_11();
  public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinition_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinition_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinition_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinition_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ShapeFeatureDefinition_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ShapeFeatureDefinition_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinition_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinition_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ShapeFeatureDefinition_20();
  public delegate void SwigDelegateDomainmodel_ShapeFeatureDefinition_21();
  public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinition_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinition_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_ShapeFeatureDefinition_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ShapeFeatureDefinition_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ShapeFeatureDefinition_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinition_27(global::System.IntPtr otherInstance);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ShapeFeatureDefinition_28();
  /// <summary>
  /// Slot 0 is queryX. Its signature must match the native function-pointer type, because a
  /// mismatch would corrupt the call at runtime.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ShapeFeatureDefinition_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ShapeFeatureDefinition_1();
  public delegate void SwigDelegateDomainmodel_ShapeFeatureDefinition_2(global::System.IntPtr pSource);
  public delegate void SwigDelegateDomainmodel_ShapeFeatureDefinition_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ShapeFeatureDefinition_7();
  public delegate void SwigDelegateDomainmodel_ShapeFeatureDefinition_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ShapeFeatureDefinition_9(global::System.IntPtr vd);
}
}
