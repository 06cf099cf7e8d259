/*
 * Wraps one native entity instance so managed code can read and set its attributes, ask for its
 * runtime class, and create or cast instances. Each call passes the stored native pointer through
 * DOMAINMODEL_GlobalsPINVOKE and then checks for an exception the native side recorded. Native
 * pointers that come back are wrapped either by Helpers.GetRXObject or by constructing a wrapper
 * class with a flag. When a managed subclass is built with the parameterless constructor, it
 * registers delegates for the virtual members it overrides, so native code calls back into those
 * overrides. The same override check steers forwarding calls to an explicit native entry point, so
 * a base call made from an override does not loop back through the callback.
 */
namespace QUALENIX.Step.DOMAINMODEL {
    
    /// <summary>
    /// Derives from Domainmodel_OdDOMAINMODELInstance. The base keeps a pointer to the base-class
    /// part of the same native object, and this class keeps the pointer to the full object for its
    /// own native calls.
    /// </summary>
    public class Domainmodel_MeasuredCharacteristic : Domainmodel_OdDOMAINMODELInstance {
        /// <summary>
        /// Native pointer to the full object, paired with this wrapper so the wrapper stays
        /// reachable while a P/Invoke call that takes the HandleRef is running. Dispose replaces it
        /// with a zero handle, which is how later code tells that the wrapper no longer refers to a
        /// native object.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        
        /// <summary>
        /// Callback delegates, one per overridable member. Slot n matches swigMethodTypesn and the
        /// nth delegate argument of director_connect. A slot stays null unless the runtime type
        /// overrides that member. The fields tie each delegate's lifetime to this wrapper, because
        /// native code keeps function pointers made from them, and those pointers would dangle if
        /// the delegate were collected.
        /// </summary>
        private SwigDelegateDomainmodel_MeasuredCharacteristic_0 swigDelegate0;
        
        private SwigDelegateDomainmodel_MeasuredCharacteristic_1 swigDelegate1;
        
        private SwigDelegateDomainmodel_MeasuredCharacteristic_2 swigDelegate2;
        
        private SwigDelegateDomainmodel_MeasuredCharacteristic_3 swigDelegate3;
        
        private SwigDelegateDomainmodel_MeasuredCharacteristic_4 swigDelegate4;
        
        private SwigDelegateDomainmodel_MeasuredCharacteristic_5 swigDelegate5;
        
        private SwigDelegateDomainmodel_MeasuredCharacteristic_6 swigDelegate6;
        
        private SwigDelegateDomainmodel_MeasuredCharacteristic_7 swigDelegate7;
        
        private SwigDelegateDomainmodel_MeasuredCharacteristic_8 swigDelegate8;
        
        private SwigDelegateDomainmodel_MeasuredCharacteristic_9 swigDelegate9;
        
        private SwigDelegateDomainmodel_MeasuredCharacteristic_10 swigDelegate10;
        
        private SwigDelegateDomainmodel_MeasuredCharacteristic_11 swigDelegate11;
        
        private SwigDelegateDomainmodel_MeasuredCharacteristic_12 swigDelegate12;
        
        private SwigDelegateDomainmodel_MeasuredCharacteristic_13 swigDelegate13;
        
        private SwigDelegateDomainmodel_MeasuredCharacteristic_14 swigDelegate14;
        
        private SwigDelegateDomainmodel_MeasuredCharacteristic_15 swigDelegate15;
        
        private SwigDelegateDomainmodel_MeasuredCharacteristic_16 swigDelegate16;
        
        private SwigDelegateDomainmodel_MeasuredCharacteristic_17 swigDelegate17;
        
        private SwigDelegateDomainmodel_MeasuredCharacteristic_18 swigDelegate18;
        
        private SwigDelegateDomainmodel_MeasuredCharacteristic_19 swigDelegate19;
        
        private SwigDelegateDomainmodel_MeasuredCharacteristic_20 swigDelegate20;
        
        private SwigDelegateDomainmodel_MeasuredCharacteristic_21 swigDelegate21;
        
        private SwigDelegateDomainmodel_MeasuredCharacteristic_22 swigDelegate22;
        
        private SwigDelegateDomainmodel_MeasuredCharacteristic_23 swigDelegate23;
        
        private SwigDelegateDomainmodel_MeasuredCharacteristic_24 swigDelegate24;
        
        private SwigDelegateDomainmodel_MeasuredCharacteristic_25 swigDelegate25;
        
        private SwigDelegateDomainmodel_MeasuredCharacteristic_26 swigDelegate26;
        
        private SwigDelegateDomainmodel_MeasuredCharacteristic_27 swigDelegate27;
        
        private SwigDelegateDomainmodel_MeasuredCharacteristic_28 swigDelegate28;

        private object locker = new object();

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Domainmodel_MeasuredCharacteristic(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasuredCharacteristic_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_MeasuredCharacteristic obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Runs under a lock on this wrapper, so two threads cannot both pass the ownership check
        /// and delete the same native object. The ownership flag is cleared before the delete and
        /// the handle is zeroed after it, so a second Dispose goes straight to the base. Example:
        /// an owned wrapper disposed twice deletes once; a wrapper built with cMemoryOwn false only
        /// zeroes its handle. base.Dispose runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_MeasuredCharacteristic(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }
        /// <summary>
        /// Static class descriptor. The new modifier hides the base class's desc, so calling it
        /// through this type reaches this class's own native desc entry.
        /// </summary>
        public static new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasuredCharacteristic_desc(), false, true);
      // Native code records an error instead of throwing across the boundary. This check turns the
      // recorded error into a managed exception before the result is used, and the same check
      // follows almost every native call in this class.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }
        
        public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      // If the runtime type overrides isA, this calls the explicit native entry point, which runs
      // this class's own native implementation. The plain entry dispatches virtually and would
      // reach the managed override again through swigDelegate1. Example: a subclass whose isA
      // calls base.isA() arrives here with the check true, so native returns this class's answer
      // rather than calling back.
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasuredCharacteristic_isASwigExplicitDomainmodel_MeasuredCharacteristic(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasuredCharacteristic_isA(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }
        
        public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Makes the same override-based choice as isA, using swigMethodTypes0 to match the
    // queryX(OdRxClass) signature. A null protocolClass is sent as a zero pointer.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasuredCharacteristic_queryXSwigExplicitDomainmodel_MeasuredCharacteristic(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasuredCharacteristic_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// Static: hands only the entity's pointer to native code, with no instance involved. A null
    /// entity is passed as a zero pointer.
    /// </summary>
    public static void initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasuredCharacteristic_initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

    /// <summary>
    /// Overload that takes the owning model, which is passed as its pointer. The parameterless
    /// createObject near the end of the class calls a different native entry and has no model
    /// argument.
    /// </summary>
    public static global::QUALENIX.Step.DOMAINMODEL.Domainmodel_MeasuredCharacteristic createObject(global::QUALENIX.Sdai.sdai.OdDAI_Model model) {
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_MeasuredCharacteristic ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_MeasuredCharacteristic>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasuredCharacteristic_createObject__SWIG_0(global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// Wraps whatever the native cast returns for pObj. How an object of another type is reported
    /// is decided on the native side, followed by the usual pending-exception check.
    /// </summary>
    public static global::QUALENIX.Step.DOMAINMODEL.Domainmodel_MeasuredCharacteristic cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_MeasuredCharacteristic ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_MeasuredCharacteristic>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasuredCharacteristic_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
        /// <summary>
        /// Each call builds a new select wrapper and passes true as the second constructor
        /// argument. The ObjectId getters below pass false there instead, so results from the two
        /// kinds of getter are handled differently when their wrappers are disposed.
        /// </summary>
        public global::QUALENIX.Step.DOMAINMODEL.Domainmodel_IdentifierSelect Id() {
      global::QUALENIX.Step.DOMAINMODEL.Domainmodel_IdentifierSelect ret = new global::QUALENIX.Step.DOMAINMODEL.Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasuredCharacteristic_Id(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }
        
        /// <summary>
        /// Name and Description share the DescriptorSelect type and are built the same way as Id.
        /// They differ only in the native entry point they call.
        /// </summary>
        public global::QUALENIX.Step.DOMAINMODEL.Domainmodel_DescriptorSelect Name() {
      global::QUALENIX.Step.DOMAINMODEL.Domainmodel_DescriptorSelect ret = new global::QUALENIX.Step.DOMAINMODEL.Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasuredCharacteristic_Name(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }
        
        public global::QUALENIX.Step.DOMAINMODEL.Domainmodel_DescriptorSelect Description() {
      global::QUALENIX.Step.DOMAINMODEL.Domainmodel_DescriptorSelect ret = new global::QUALENIX.Step.DOMAINMODEL.Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasuredCharacteristic_Description(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

    /// <summary>
    /// Returns void and takes a collection, so any result comes back through ClassifiedAs. The
    /// collection is passed as a raw pointer taken from .Handle rather than as a HandleRef, and a
    /// null collection passes zero.
    /// </summary>
    public void getClassifiedAs(global::QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasuredCharacteristic_getClassifiedAs(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
        
        /// <summary>
        /// Wraps the set with false as the second argument, the opposite of Id and MeasureActivity.
        /// </summary>
        public global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasuredCharacteristic_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
        
        /// <summary>
        /// Built like Id: a fresh select wrapper created with true, holding the native value
        /// returned for this instance.
        /// </summary>
        public global::QUALENIX.Step.DOMAINMODEL.Domainmodel_MeasureActivitySelect MeasureActivity() {
      global::QUALENIX.Step.DOMAINMODEL.Domainmodel_MeasureActivitySelect ret = new global::QUALENIX.Step.DOMAINMODEL.Domainmodel_MeasureActivitySelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasuredCharacteristic_MeasureActivity(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }
        
        /// <summary>
        /// Each ObjectId getter here wraps its result with false as the second argument and builds
        /// a new wrapper on each call.
        /// </summary>
        public global::QUALENIX.Sdai.sdai.OdDAIObjectId getMeasuredCharacteristics() {
    global::QUALENIX.Sdai.sdai.OdDAIObjectId ret = new global::QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasuredCharacteristic_getMeasuredCharacteristics(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
        
        /// <summary>
        /// Each ObjectId setter sends the id's pointer, or zero when the argument is null, and then
        /// checks for a native error. None of them returns a status.
        /// </summary>
        public void setMeasuredCharacteristics(global::QUALENIX.Sdai.sdai.OdDAIObjectId MeasuredCharacteristics) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasuredCharacteristic_setMeasuredCharacteristics(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(MeasuredCharacteristics));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
        
        public global::QUALENIX.Sdai.sdai.OdDAIObjectId getPlannedCharacteristic() {
    global::QUALENIX.Sdai.sdai.OdDAIObjectId ret = new global::QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasuredCharacteristic_getPlannedCharacteristic(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
        
        public void setPlannedCharacteristic(global::QUALENIX.Sdai.sdai.OdDAIObjectId PlannedCharacteristic) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasuredCharacteristic_setPlannedCharacteristic(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(PlannedCharacteristic));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
        
        public global::QUALENIX.Sdai.sdai.OdDAIObjectId getTestedPart() {
    global::QUALENIX.Sdai.sdai.OdDAIObjectId ret = new global::QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasuredCharacteristic_getTestedPart(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
        
        public void setTestedPart(global::QUALENIX.Sdai.sdai.OdDAIObjectId TestedPart) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasuredCharacteristic_setTestedPart(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(TestedPart));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

    /// <summary>
    /// Order matters. The chained constructor creates the native object and stores swigCPtr. The
    /// pending check then stops a failed construction before any callback is registered. Only after
    /// that does SwigDirectorConnect pass swigCPtr along with the delegates. The instance is then
    /// handed to DelegateHolder, and the current transaction is requested from the memory manager.
    /// </summary>
    public Domainmodel_MeasuredCharacteristic() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_MeasuredCharacteristic(), true) {
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
      global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
      global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mmgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
      mmgr.GetCurrentTransaction();
    }

    /// <summary>
    /// Chooses between the explicit and the virtual native getAttr the same way isA does, using
    /// swigMethodTypes17 for the string overload. The returned value is wrapped with false as the
    /// second argument.
    /// </summary>
    public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasuredCharacteristic_getAttrSwigExplicitDomainmodel_MeasuredCharacteristic(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasuredCharacteristic_getAttr(swigCPtr, attrName)), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same dispatch rule, keyed on swigMethodTypes16. The entity pointer returned is wrapped by
    /// GetRXObject.
    /// </summary>
    public override global::QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
      global::QUALENIX.Sdai.sdai.OdDAI_Entity ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasuredCharacteristic_getInstanceTypeSwigExplicitDomainmodel_MeasuredCharacteristic(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasuredCharacteristic_getInstanceType(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The check uses swigMethodTypes22, the string-name overload. val is sent as its pointer, zero
    /// when null, and the native bool result is returned unchanged.
    /// </summary>
    public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
      bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasuredCharacteristic_putAttrSwigExplicitDomainmodel_MeasuredCharacteristic(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasuredCharacteristic_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same rule for the string overload of testAttr. The OdDAI_Attribute overload has its own
    /// slot, 19, used only by the callback.
    /// </summary>
    public override bool testAttr(string explicitAttrName) {
      bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasuredCharacteristic_testAttrSwigExplicitDomainmodel_MeasuredCharacteristic(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasuredCharacteristic_testAttr(swigCPtr, explicitAttrName));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns nothing, so an if/else replaces the conditional expression used by the other
    /// forwarding methods. The dispatch rule is the same.
    /// </summary>
    public override void unsetAttr(string explicitAttrName) {
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasuredCharacteristic_unsetAttrSwigExplicitDomainmodel_MeasuredCharacteristic(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasuredCharacteristic_unsetAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  /// <summary>
  /// Static and taking a raw pointer, so it needs no wrapper instance for the native object it asks
  /// about.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasuredCharacteristic_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// The new modifier hides a base static createObject. The call goes to the parameterless native
    /// overload and wraps the result with GetRXObject.
    /// </summary>
    public static new global::QUALENIX.Step.DOMAINMODEL.Domainmodel_MeasuredCharacteristic createObject() {
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_MeasuredCharacteristic ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_MeasuredCharacteristic>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasuredCharacteristic_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// For each overridable member, builds a delegate only when the runtime type overrides it. Every
  /// other slot stays null and is passed as null. Example: a subclass that overrides only
  /// getAttr(string) leaves swigDelegate17 as the only non-null slot, and a plain instance of this
  /// class passes all 29 slots as null.
  /// </summary>
  private void SwigDirectorConnect() {
if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_MeasuredCharacteristic_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_MeasuredCharacteristic_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_MeasuredCharacteristic_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_MeasuredCharacteristic_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_MeasuredCharacteristic_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_MeasuredCharacteristic_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_MeasuredCharacteristic_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_MeasuredCharacteristic_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_MeasuredCharacteristic_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_MeasuredCharacteristic_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_MeasuredCharacteristic_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_MeasuredCharacteristic_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each appear twice. The two type arrays tell the
    // overloads apart, so each overload gets its own slot and callback.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_MeasuredCharacteristic_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_MeasuredCharacteristic_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_MeasuredCharacteristic_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_MeasuredCharacteristic_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_MeasuredCharacteristic_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_MeasuredCharacteristic_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_MeasuredCharacteristic_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_MeasuredCharacteristic_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_MeasuredCharacteristic_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_MeasuredCharacteristic_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_MeasuredCharacteristic_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_MeasuredCharacteristic_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_MeasuredCharacteristic_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_MeasuredCharacteristic_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_MeasuredCharacteristic_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_MeasuredCharacteristic_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_MeasuredCharacteristic_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The 29 delegates must stay in slot order 0 to 28. Shifting one position would bind a
    // callback to the wrong native member.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasuredCharacteristic_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the member on the runtime type by name and exact parameter types, including
  /// non-public instance members, and returns true only when the declaring type is a strict
  /// subclass. Example: on a plain instance, isA is declared here, and IsSubclassOf is false for a
  /// type compared with itself, so the result is false. On a subclass that overrides isA, the
  /// declaring type is that subclass, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_MeasuredCharacteristic));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this through swigDelegate0. It wraps the raw pointer, calls the virtual
  /// queryX so the managed override runs, and returns its result's raw pointer, which is zero when
  /// the override returns null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the override's class descriptor as a raw pointer, or zero when the override returns
  /// null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks convert exceptions and then return. The three framework error types go through
  /// throw_native_OdError, and any other exception is passed as its ToString text, so nothing
  /// leaves the callback unconverted. The catch clauses run from the named error types down to
  /// System.Exception, which is last.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result crosses the boundary as an int, matching delegate slot 3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Reached through the OdGiDrawable cast. The bool is returned as is, with no exception handling
  /// in between.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks convert the exception and then rethrow it, because no value is
  /// available to return. The rethrow also meets C#'s rule that each path either returns or throws.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    try {
      global::System.Runtime.InteropServices.HandleRef ret = global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
      return ret.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Wraps the incoming pointer as an OdGsCache before calling the override. Exceptions are
  /// converted as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the cache's raw pointer, or zero when the override returns null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// The viewport pointer is wrapped as OdGiViewportDraw for the override. Errors are converted and
  /// not rethrown, because the callback returns void.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      this.subViewportDraw(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The flags come back from the override as a uint unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the owning model's raw pointer, or zero when the override returns null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// String-name overload of isInstanceOf, slot 12. Slot 13 takes an entity definition pointer
  /// instead.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Wraps the entity definition pointer before calling the OdDAI_Entity overload.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// String-name overload of isKindOf, slot 14. Slot 15 takes an entity pointer.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Wraps the entity pointer for the OdDAI_Entity overload of isKindOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the entity pointer from the override, or zero when it returns null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the raw pointer of the OdRxValue produced by the override. Errors are converted and
  /// then rethrown, as in id.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      global::System.Runtime.InteropServices.HandleRef ret = global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
      return ret.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// String overload of testAttr, slot 18. No exception handling surrounds it.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// OdDAI_Attribute overload, slot 19. This callback passes true as GetRXObject's second argument,
  /// where most callbacks here pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Takes and returns nothing. Only exceptions raised by the override are converted.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same shape as setInverseCounterParts, bound to slot 21.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// val is wrapped with false as the second argument and handed to the virtual putAttr. The bool
  /// it returns goes back to native code.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// ExplicitAttribute overload, slot 23. The attribute is wrapped with true as GetRXObject's
  /// second argument, and val is wrapped with false.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return putAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Void callback for unsetAttr(string), slot 24, with the usual exception conversion.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int for native code, matching delegate slot 25.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int)comparedToLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and calls the override. Errors are converted and not rethrown.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      copyFromLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool directly, with no conversion of exceptions.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return copyFromEarlyImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the key collection's raw pointer, or zero for null. Errors are converted and then
  /// rethrown, because a pointer must be returned.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      global::System.Runtime.InteropServices.HandleRef ret = global::QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      return ret.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Exact parameter lists used by SwigDerivedClassHasMethod; array n pairs with delegate slot n.
  /// An empty array matches only a parameterless overload.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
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
  /// Arrays 12 and 13 separate isInstanceOf(string) from isInstanceOf(OdDAI_Entity).
  /// </summary>
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  /// <summary>
  /// Arrays 14 and 15 do the same for the two isKindOf overloads.
  /// </summary>
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  /// <summary>
  /// Arrays 22 and 23 separate putAttr by attribute name from putAttr by OdDAI_ExplicitAttribute.
  /// Both take an OdRxValue.
  /// </summary>
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };

  /// <summary>
  /// Native-facing callback signatures. Object arguments and results cross as IntPtr, enum results
  /// as int, and strings are marshalled by the runtime.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_MeasuredCharacteristic_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_MeasuredCharacteristic_1();
  public delegate void SwigDelegateDomainmodel_MeasuredCharacteristic_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_MeasuredCharacteristic_3();
  public delegate bool SwigDelegateDomainmodel_MeasuredCharacteristic_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_MeasuredCharacteristic_5();
  public delegate void SwigDelegateDomainmodel_MeasuredCharacteristic_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_MeasuredCharacteristic_7();
  public delegate void SwigDelegateDomainmodel_MeasuredCharacteristic_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_MeasuredCharacteristic_9(global::System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_MeasuredCharacteristic_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_MeasuredCharacteristic_11();
  public delegate bool SwigDelegateDomainmodel_MeasuredCharacteristic_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_MeasuredCharacteristic_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_MeasuredCharacteristic_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_MeasuredCharacteristic_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_MeasuredCharacteristic_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_MeasuredCharacteristic_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_MeasuredCharacteristic_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_MeasuredCharacteristic_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_MeasuredCharacteristic_20();
  public delegate void SwigDelegateDomainmodel_MeasuredCharacteristic_21();
  public delegate bool SwigDelegateDomainmodel_MeasuredCharacteristic_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_MeasuredCharacteristic_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_MeasuredCharacteristic_24(string explicitAttrName);
  /// <summary>
  /// Slots 25 to 27 each take the other instance as a raw pointer. Only the return types differ:
  /// int, void and bool.
  /// </summary>
  public delegate int SwigDelegateDomainmodel_MeasuredCharacteristic_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_MeasuredCharacteristic_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_MeasuredCharacteristic_27(global::System.IntPtr otherInstance);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_MeasuredCharacteristic_28();
}
}
