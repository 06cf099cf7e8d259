/*
 * Wraps a native requirement-view entity so .NET code can read and set its attributes and take
 * part in the native object model. Each wrapper keeps a handle to its native object and passes
 * calls to DOMAINMODEL_GlobalsPINVOKE. After a native call, most methods check for an exception
 * the native side left pending and rethrow it in managed code. The parameterless constructor
 * creates a native object and connects director callbacks, so native code calling a virtual method
 * can reach a C# subclass override. SwigDerivedClassHasMethod decides by reflection, per method,
 * whether such an override exists, using the swigMethodTypes arrays. Dispose deletes the native
 * object only while this wrapper owns it.
 */
namespace QUALENIX {
  namespace Step {
    namespace DOMAINMODEL {
      /// <summary>
      /// Managed wrapper over one native instance. The base class gets the upcast pointer, and this
      /// class keeps the pointer typed as the derived native class, so both layers can make native
      /// calls with the pointer type each expects.
      /// </summary>
      public class Domainmodel_RequirementView : Domainmodel_OdDOMAINMODELInstance {
        /// <summary>
        /// Handle to the native object, typed as this class rather than its base. Dispose resets it
        /// to a zero handle, and that zero value is how a later Dispose call knows the native side
        /// was already released.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;

        /// <summary>
        /// Wraps an existing native pointer. cMemoryOwn goes to the base, and Dispose reads it back
        /// as swigCMemOwn to decide whether to delete the native object. The base receives the
        /// result of the upcast call, since a pointer converted to the base type may not equal
        /// cPtr. This constructor does not connect director callbacks; only the parameterless
        /// constructor does that.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Domainmodel_RequirementView(System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementView_SWIGUpcast(cPtr), cMemoryOwn) {
          swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Returns the handle that native calls take for obj. For a null obj it returns a handle
        /// with a zero pointer, so a native call receives a null pointer instead of a
        /// NullReferenceException being raised here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_RequirementView obj) {
          return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

    /// <summary>
    /// Releases the native object under a lock on the wrapper, so two threads disposing the same
    /// instance cannot both run the delete.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        // A zero handle means this layer has already been released; in that case only the base
        // Dispose runs.
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          // swigCMemOwn is cleared before the delete call, so a repeated Dispose can never reach
          // the delete a second time. A wrapper built with cMemoryOwn false never deletes the
          // object at all; it only drops its handle.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_RequirementView(swigCPtr);
          }
          // The handle is reset whether or not this wrapper owned the object, so later native
          // calls made through this wrapper pass a null pointer rather than a pointer to a
          // released object.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // The base class releases its own layer last, still inside the lock, after this class has
        // given up its typed handle.
        base.Dispose(disposing);
      }
    }

          /// <summary>
          /// Returns the native class descriptor shared by all instances of this type. The
          /// retrieval call is static and needs no instance pointer. GetRXObject receives false as
          /// its second argument, as do isA and queryX, while createObject and cast pass true.
          /// </summary>
          public static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
          global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementView_desc(), false, true);
          // The native side records an exception instead of throwing across the interop boundary.
          // This check turns it into a managed exception before the result is returned. The same
          // two-step pattern, call then check, follows most native calls in this class.
          if (global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Reports the runtime class of the native object. If a C# subclass overrides isA, the
        /// explicitly qualified native entry point is called instead. A base call from inside that
        /// override then runs this class's native implementation rather than dispatching back into
        /// the same override through the director.
        /// </summary>
        public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
          global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>( ((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementView_isASwigExplicitDomainmodel_RequirementView(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementView_isA(swigCPtr)), false, true);
          if (global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Asks the native object for the protocol extension registered for protocolClass. A null
        /// protocolClass is sent as a zero pointer through OdRxClass.getCPtr. Entry-point selection
        /// follows the same override test as isA, using the one-parameter type list in
        /// swigMethodTypes0.
        /// </summary>
        public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
          global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>( ((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementView_queryXSwigExplicitDomainmodel_RequirementView(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementView_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
          if (global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Static native hook that initialises entity for this domain-model type. It takes no
        /// instance, so it can run before any Domainmodel_RequirementView exists.
        /// </summary>
        public static void initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
          DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementView_initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
          if (global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Creates a new native instance inside model and returns its wrapper. Passing true to
        /// GetRXObject here, as cast also does, contrasts with the descriptor queries above.
        /// </summary>
        public static global::QUALENIX.Step.DOMAINMODEL.Domainmodel_RequirementView createObject(global::QUALENIX.Sdai.sdai.OdDAI_Model model) {
          global::QUALENIX.Step.DOMAINMODEL.Domainmodel_RequirementView ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_RequirementView>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementView_createObject__SWIG_0(global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
          if (global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Converts a general native object to this type through the native cast entry point.
        /// Whether a mismatched type yields an empty result or an error depends on the native cast
        /// and GetRXObject, which are not part of this class.
        /// </summary>
        public static global::QUALENIX.Step.DOMAINMODEL.Domainmodel_RequirementView cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
          global::QUALENIX.Step.DOMAINMODEL.Domainmodel_RequirementView ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_RequirementView>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementView_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
          if (global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Reads the identifier attribute as a select value. The result wrapper is built with true
        /// as its second argument, the position that means ownership in this class's own
        /// constructor. The set accessors below pass false there instead.
        /// </summary>
        public global::QUALENIX.Step.DOMAINMODEL.Domainmodel_IdentifierSelect Id() {
          global::QUALENIX.Step.DOMAINMODEL.Domainmodel_IdentifierSelect ret = new global::QUALENIX.Step.DOMAINMODEL.Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementView_Id(swigCPtr), true);
          if (global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Reads the description attribute as a select value, wrapped with the same true flag that
        /// Id uses.
        /// </summary>
        public global::QUALENIX.Step.DOMAINMODEL.Domainmodel_DescriptorSelect Description() {
          global::QUALENIX.Step.DOMAINMODEL.Domainmodel_DescriptorSelect ret = new global::QUALENIX.Step.DOMAINMODEL.Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementView_Description(swigCPtr), true);
          if (global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Copies the classified-as references into the caller-supplied ClassifiedAs collection.
        /// The caller creates the collection and keeps it. Only its raw pointer, the .Handle of its
        /// HandleRef, crosses to native code.
        /// </summary>
        public void getClassifiedAs(global::QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
          DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementView_getClassifiedAs(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
          if (global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns the classified-as set directly as a wrapper over native memory, built with false
        /// as its ownership-position argument. Use getClassifiedAs instead to get a copy in a
        /// collection the caller controls.
        /// </summary>
        public global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
          global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementView_classifiedAs(swigCPtr), false);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Fills the caller's AdditionalContexts collection, the same pattern as getClassifiedAs.
        /// </summary>
        public void getAdditionalContexts(global::QUALENIX.Sdai.sdai.OdDAIObjectIds AdditionalContexts) {
          DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementView_getAdditionalContexts(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(AdditionalContexts).Handle);
          if (global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns the additional-contexts set as a wrapper with false in the ownership position.
        /// Unlike the getter above, it goes straight from the native call to the return statement.
        /// </summary>
        public global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId additionalContexts() {
          global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementView_additionalContexts(swigCPtr), false);
          return ret;
        }

        /// <summary>
        /// Fills the caller's DefinitionalRepresentations collection from the native attribute.
        /// </summary>
        public void getDefinitionalRepresentations(global::QUALENIX.Sdai.sdai.OdDAIObjectIds DefinitionalRepresentations) {
          DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementView_getDefinitionalRepresentations(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(DefinitionalRepresentations).Handle);
          if (global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns the definitional-representations set as a wrapper with false in the ownership
        /// position, returned straight after the native call.
        /// </summary>
        public global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId definitionalRepresentations() {
          global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementView_definitionalRepresentations(swigCPtr), false);
          return ret;
        }

        /// <summary>
        /// Reads the single initial-context reference. The id wrapper is built with false, whereas
        /// getInvViewOf builds its id wrapper with true.
        /// </summary>
        public global::QUALENIX.Sdai.sdai.OdDAIObjectId getInitialContext() {
          global::QUALENIX.Sdai.sdai.OdDAIObjectId ret = new global::QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementView_getInitialContext(swigCPtr), false);
          if (global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Stores InitialContext on the native entity. A null argument is sent as whatever
        /// OdDAIObjectId.getCPtr produces for null.
        /// </summary>
        public void setInitialContext(global::QUALENIX.Sdai.sdai.OdDAIObjectId InitialContext) {
          DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementView_setInitialContext(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(InitialContext));
          if (global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Fills the caller's SameAs collection with the native same-as references.
        /// </summary>
        public void getSameAs(global::QUALENIX.Sdai.sdai.OdDAIObjectIds SameAs) {
          DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementView_getSameAs(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(SameAs).Handle);
          if (global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns the same-as set as a wrapper with false in the ownership position, returned
        /// straight after the native call.
        /// </summary>
        public global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId sameAs() {
          global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementView_sameAs(swigCPtr), false);
          return ret;
        }

        /// <summary>
        /// Reads the inverse view-of reference. The returned id wrapper is built with true, unlike
        /// getInitialContext.
        /// </summary>
        public global::QUALENIX.Sdai.sdai.OdDAIObjectId getInvViewOf() {
          global::QUALENIX.Sdai.sdai.OdDAIObjectId ret = new global::QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementView_getInvViewOf(swigCPtr), true);
          if (global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

    /// <summary>
    /// Creates a new native object, which this wrapper owns, so that a C# subclass can override its
    /// virtual methods. The steps run in this order: create and check the pending exception, then
    /// connect directors, then hand the instance to DelegateHolder. Connecting needs swigCPtr,
    /// which the chained constructor sets first.
    /// </summary>
    public Domainmodel_RequirementView() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_RequirementView(), true) {
      // If native creation left an exception pending, it is raised here, before any callback
      // delegates are registered.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            // Registers the C# overrides found on the runtime type with the native object.
            this.SwigDirectorConnect();
             // Passes the freshly connected instance to DelegateHolder right after its delegates
             // exist.
             global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
              global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }
          /// <summary>
          /// Reads an attribute by name as an OdRxValue. The result is wrapped with false in the
          /// ownership position. Entry-point choice uses swigMethodTypes17, which holds a single
          /// string parameter.
          /// </summary>
          public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
          global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue( ((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementView_getAttrSwigExplicitDomainmodel_RequirementView(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementView_getAttr(swigCPtr, attrName)), false);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Returns the entity definition of this instance. The explicit entry point is chosen when
        /// a subclass overrides the parameterless getInstanceType, which is matched through
        /// swigMethodTypes16.
        /// </summary>
        public override global::QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
          global::QUALENIX.Sdai.sdai.OdDAI_Entity ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>( ((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementView_getInstanceTypeSwigExplicitDomainmodel_RequirementView(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementView_getInstanceType(swigCPtr)), false, true);
          if (global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Sets an explicit attribute by name and returns the native success flag.
        /// swigMethodTypes22, holding string and OdRxValue, selects this overload, so the
        /// ExplicitAttribute overload matched by swigMethodTypes23 is not confused with it.
        /// </summary>
        public override bool putAttr(string explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
          bool ret = ((SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementView_putAttrSwigExplicitDomainmodel_RequirementView(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementView_putAttr(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
          if (global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Tests whether the named explicit attribute is set. Only the string overload,
        /// swigMethodTypes18, is checked here.
        /// </summary>
        public override bool testAttr(string explicitAttrName) {
          bool ret = ((SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementView_testAttrSwigExplicitDomainmodel_RequirementView(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementView_testAttr(swigCPtr, explicitAttrName));
          if (global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Clears the named explicit attribute. This uses the same override test as the other
        /// virtuals, written as an if/else because there is no result to select.
        /// </summary>
        public override void unsetAttr(string explicitAttrName) {
          if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementView_unsetAttrSwigExplicitDomainmodel_RequirementView(swigCPtr, explicitAttrName);
          else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementView_unsetAttr(swigCPtr, explicitAttrName);
          if (global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Asks native code for the real class name of the object behind any pointer. Being static
        /// and taking a raw IntPtr, it can identify an object before a wrapper of the right type is
        /// chosen for it.
        /// </summary>
        protected static string getRealClassName(System.IntPtr ptr) {
          string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementView_getRealClassName(ptr);
          if (global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Creates a standalone native instance with no model argument, using the second native
        /// createObject overload, and wraps it as createObject(model) does.
        /// </summary>
        public static global::QUALENIX.Step.DOMAINMODEL.Domainmodel_RequirementView createObject() {
          global::QUALENIX.Step.DOMAINMODEL.Domainmodel_RequirementView ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_RequirementView>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementView_createObject__SWIG_1(), true, true);
          if (global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }


          /// <summary>
          /// Callback signatures native code invokes, with managed types replaced by raw pointers,
          /// strings and primitives. The number N in each name matches swigDelegateN,
          /// swigMethodTypesN and its position in director_connect, so a new entry must be added
          /// with the same number at all four places.
          /// </summary>
          public delegate System.IntPtr SwigDelegateDomainmodel_RequirementView_0(System.IntPtr protocolClass);
          public delegate System.IntPtr SwigDelegateDomainmodel_RequirementView_1();
          public delegate void SwigDelegateDomainmodel_RequirementView_2(System.IntPtr pSource);
          public delegate int SwigDelegateDomainmodel_RequirementView_3();
          public delegate bool SwigDelegateDomainmodel_RequirementView_4();
          public delegate System.IntPtr SwigDelegateDomainmodel_RequirementView_5();
          public delegate void SwigDelegateDomainmodel_RequirementView_6(System.IntPtr pGsNode);
          public delegate System.IntPtr SwigDelegateDomainmodel_RequirementView_7();
          public delegate void SwigDelegateDomainmodel_RequirementView_8(System.IntPtr arg0);
          public delegate uint SwigDelegateDomainmodel_RequirementView_9(System.IntPtr vd);
          public delegate uint SwigDelegateDomainmodel_RequirementView_10();
          public delegate System.IntPtr SwigDelegateDomainmodel_RequirementView_11();
          public delegate bool SwigDelegateDomainmodel_RequirementView_12(string entityName);
          public delegate bool SwigDelegateDomainmodel_RequirementView_13(System.IntPtr entityDef);
          public delegate bool SwigDelegateDomainmodel_RequirementView_14(string entityName);
          public delegate bool SwigDelegateDomainmodel_RequirementView_15(System.IntPtr entityDef);
          public delegate System.IntPtr SwigDelegateDomainmodel_RequirementView_16();
          public delegate System.IntPtr SwigDelegateDomainmodel_RequirementView_17(string attrName);
          public delegate bool SwigDelegateDomainmodel_RequirementView_18(string explicitAttrName);
          public delegate bool SwigDelegateDomainmodel_RequirementView_19(System.IntPtr attribute);
          public delegate void SwigDelegateDomainmodel_RequirementView_20();
          public delegate void SwigDelegateDomainmodel_RequirementView_21();
          public delegate bool SwigDelegateDomainmodel_RequirementView_22(string explicitAttrName, System.IntPtr val);
          public delegate bool SwigDelegateDomainmodel_RequirementView_23(System.IntPtr explicitAttr, System.IntPtr val);
          public delegate void SwigDelegateDomainmodel_RequirementView_24(string explicitAttrName);
          public delegate int SwigDelegateDomainmodel_RequirementView_25(System.IntPtr otherInstance);
          public delegate void SwigDelegateDomainmodel_RequirementView_26(System.IntPtr otherInstance);
          public delegate bool SwigDelegateDomainmodel_RequirementView_27(System.IntPtr otherInstance);
          public delegate System.IntPtr SwigDelegateDomainmodel_RequirementView_28();

          /// <summary>
          /// Delegates stay referenced in these instance fields for the wrapper's lifetime. Without
          /// them the garbage collector could reclaim a delegate whose function pointer native code
          /// still holds. A field stays null when its method is not overridden.
          /// </summary>
          private SwigDelegateDomainmodel_RequirementView_0 swigDelegate0;
          private SwigDelegateDomainmodel_RequirementView_1 swigDelegate1;
          private SwigDelegateDomainmodel_RequirementView_2 swigDelegate2;
          private SwigDelegateDomainmodel_RequirementView_3 swigDelegate3;
          private SwigDelegateDomainmodel_RequirementView_4 swigDelegate4;
          private SwigDelegateDomainmodel_RequirementView_5 swigDelegate5;
          private SwigDelegateDomainmodel_RequirementView_6 swigDelegate6;
          private SwigDelegateDomainmodel_RequirementView_7 swigDelegate7;
          private SwigDelegateDomainmodel_RequirementView_8 swigDelegate8;
          private SwigDelegateDomainmodel_RequirementView_9 swigDelegate9;
          private SwigDelegateDomainmodel_RequirementView_10 swigDelegate10;
          private SwigDelegateDomainmodel_RequirementView_11 swigDelegate11;
          private SwigDelegateDomainmodel_RequirementView_12 swigDelegate12;
          private SwigDelegateDomainmodel_RequirementView_13 swigDelegate13;
          private SwigDelegateDomainmodel_RequirementView_14 swigDelegate14;
          private SwigDelegateDomainmodel_RequirementView_15 swigDelegate15;
          private SwigDelegateDomainmodel_RequirementView_16 swigDelegate16;
          private SwigDelegateDomainmodel_RequirementView_17 swigDelegate17;
          private SwigDelegateDomainmodel_RequirementView_18 swigDelegate18;
          private SwigDelegateDomainmodel_RequirementView_19 swigDelegate19;
          private SwigDelegateDomainmodel_RequirementView_20 swigDelegate20;
          private SwigDelegateDomainmodel_RequirementView_21 swigDelegate21;
          private SwigDelegateDomainmodel_RequirementView_22 swigDelegate22;
          private SwigDelegateDomainmodel_RequirementView_23 swigDelegate23;
          private SwigDelegateDomainmodel_RequirementView_24 swigDelegate24;
          private SwigDelegateDomainmodel_RequirementView_25 swigDelegate25;
          private SwigDelegateDomainmodel_RequirementView_26 swigDelegate26;
          private SwigDelegateDomainmodel_RequirementView_27 swigDelegate27;
          private SwigDelegateDomainmodel_RequirementView_28 swigDelegate28;

          private object locker = new object();

          /// <summary>
          /// Builds a delegate only for each virtual method that the runtime type overrides, then
          /// passes all 29 slots to native code in one call. For a plain
          /// Domainmodel_RequirementView every test fails, so only null slots are sent. A subclass
          /// overriding just getAttr(string) fills swigDelegate17 only.
          /// </summary>
          private void SwigDirectorConnect() {
            if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
              swigDelegate0 = new SwigDelegateDomainmodel_RequirementView_0(SwigDirectorMethodqueryX);
            if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
              swigDelegate1 = new SwigDelegateDomainmodel_RequirementView_1(SwigDirectorMethodisA);
            if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
              swigDelegate2 = new SwigDelegateDomainmodel_RequirementView_2(SwigDirectorMethodcopyFrom);
            if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
              swigDelegate3 = new SwigDelegateDomainmodel_RequirementView_3(SwigDirectorMethoddrawableType);
            if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
              swigDelegate4 = new SwigDelegateDomainmodel_RequirementView_4(SwigDirectorMethodisPersistent);
            if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
              swigDelegate5 = new SwigDelegateDomainmodel_RequirementView_5(SwigDirectorMethodid);
            if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
              swigDelegate6 = new SwigDelegateDomainmodel_RequirementView_6(SwigDirectorMethodsetGsNode);
            if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
              swigDelegate7 = new SwigDelegateDomainmodel_RequirementView_7(SwigDirectorMethodgsNode);
            if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
              swigDelegate8 = new SwigDelegateDomainmodel_RequirementView_8(SwigDirectorMethodsubViewportDraw);
            if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
              swigDelegate9 = new SwigDelegateDomainmodel_RequirementView_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
            if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
              swigDelegate10 = new SwigDelegateDomainmodel_RequirementView_10(SwigDirectorMethodsubRegenSupportFlags);
            if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
              swigDelegate11 = new SwigDelegateDomainmodel_RequirementView_11(SwigDirectorMethodowningModel);
            // isInstanceOf has two overloads. Each is tested separately with its own parameter
            // list, string in swigMethodTypes12 and OdDAI_Entity in swigMethodTypes13, so
            // overriding one does not connect the other. isKindOf and testAttr below follow the
            // same rule.
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
              swigDelegate12 = new SwigDelegateDomainmodel_RequirementView_12(SwigDirectorMethodisInstanceOf__SWIG_0);
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
              swigDelegate13 = new SwigDelegateDomainmodel_RequirementView_13(SwigDirectorMethodisInstanceOf__SWIG_1);
            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
              swigDelegate14 = new SwigDelegateDomainmodel_RequirementView_14(SwigDirectorMethodisKindOf__SWIG_0);
            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
              swigDelegate15 = new SwigDelegateDomainmodel_RequirementView_15(SwigDirectorMethodisKindOf__SWIG_1);
            if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
              swigDelegate16 = new SwigDelegateDomainmodel_RequirementView_16(SwigDirectorMethodgetInstanceType);
            if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
              swigDelegate17 = new SwigDelegateDomainmodel_RequirementView_17(SwigDirectorMethodgetAttr);
            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
              swigDelegate18 = new SwigDelegateDomainmodel_RequirementView_18(SwigDirectorMethodtestAttr);
            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
              swigDelegate19 = new SwigDelegateDomainmodel_RequirementView_19(SwigDirectorMethodtestAttr__SWIG_1);
            if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
              swigDelegate20 = new SwigDelegateDomainmodel_RequirementView_20(SwigDirectorMethodsetInverseCounterParts);
            if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
              swigDelegate21 = new SwigDelegateDomainmodel_RequirementView_21(SwigDirectorMethodresetInverseCounterParts);
            if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
              swigDelegate22 = new SwigDelegateDomainmodel_RequirementView_22(SwigDirectorMethodputAttr);
            if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
              swigDelegate23 = new SwigDelegateDomainmodel_RequirementView_23(SwigDirectorMethodputAttr__SWIG_1);
            if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
              swigDelegate24 = new SwigDelegateDomainmodel_RequirementView_24(SwigDirectorMethodunsetAttr);
            if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
              swigDelegate25 = new SwigDelegateDomainmodel_RequirementView_25(SwigDirectorMethodcomparedToLateImpl);
            if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
              swigDelegate26 = new SwigDelegateDomainmodel_RequirementView_26(SwigDirectorMethodcopyFromLateImpl);
            if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
              swigDelegate27 = new SwigDelegateDomainmodel_RequirementView_27(SwigDirectorMethodcopyFromEarlyImpl);
            if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
              swigDelegate28 = new SwigDelegateDomainmodel_RequirementView_28(SwigDirectorMethodgetDynamicAttributesKeyData);

            // The argument order must match the delegate numbering exactly. A shifted slot would
            // make native code call one method through another method's signature.
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementView_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
          }

          /// <summary>
          /// Looks up methodName with the exact parameter types on the runtime type, public or not,
          /// and reports whether the declaring type is a strict subclass of
          /// Domainmodel_RequirementView. The lookup relies on a method with that name and those
          /// types existing, so each name here must stay paired with its matching swigMethodTypes
          /// array.
          /// </summary>
          private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
            System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
            // IsSubclassOf is false for the type itself, so a method declared in this class or an
            // ancestor counts as not overridden. If MyView : Domainmodel_RequirementView overrides
            // getAttr, DeclaringType is MyView and the result is true.
            bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_RequirementView));
            return hasDerivedMethod;
          }

          /// <summary>
          /// Native-to-managed bridge for queryX. It wraps the incoming class pointer without
          /// taking ownership, makes a virtual call so the subclass override runs, and returns the
          /// raw pointer of the result. A null result comes back as a zero pointer through getCPtr.
          /// </summary>
          private System.IntPtr SwigDirectorMethodqueryX(System.IntPtr protocolClass) {
            return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
          }

          /// <summary>
          /// Returns the raw pointer of the class reported by the overriding isA.
          /// </summary>
          private System.IntPtr SwigDirectorMethodisA() {
            return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
          }

          /// <summary>
          /// Runs the overriding copyFrom on the wrapped source. Managed exceptions must not unwind
          /// through the native caller, so each catch hands the error to a native throw helper
          /// instead. OdError types go to throw_native_OdError and anything else to
          /// throw_native_exception_string as text.
          /// </summary>
          private void SwigDirectorMethodcopyFrom(System.IntPtr pSource) {
                  try {
                    this.copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
                  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                    global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
                  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                    global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
                  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                    global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
                  } catch (System.Exception e) {
                    global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
                  }
          }

          /// <summary>
          /// Calls drawableType through the OdGiDrawable view of this object and converts the enum
          /// to int for the native return.
          /// </summary>
          private int SwigDirectorMethoddrawableType() {
            return (int) ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
          }

          private bool SwigDirectorMethodisPersistent() {
            return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
          }

          /// <summary>
          /// Returns the raw pointer of the drawable id. The lambda lets the body both return a
          /// value and catch exceptions. Each catch calls the native throw helper and then throws
          /// e, because a lambda returning IntPtr must end every path with a return or a throw.
          /// </summary>
          private System.IntPtr SwigDirectorMethodid() {
      return new System.Func<System.IntPtr>(() => { try {             System.Runtime.InteropServices.HandleRef ret = global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
            return ret.Handle;
             } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                    global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
                    throw e;
                  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                    global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
                    throw e;
                  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                    global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
                    throw e;
                  } catch (System.Exception e) {
                    global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
                    throw e;
                  } }).Invoke()
;
          }

          /// <summary>
          /// Wraps the native cache pointer and passes it to the overriding setGsNode. Failures are
          /// forwarded to the native throw helpers, as in copyFrom.
          /// </summary>
          private void SwigDirectorMethodsetGsNode(System.IntPtr pGsNode) {
                  try {
                    ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
                  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                    global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
                  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                    global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
                  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                    global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
                  } catch (System.Exception e) {
                    global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
                  }
          }

          /// <summary>
          /// Returns the raw pointer of the cache that the overriding gsNode reports.
          /// </summary>
          private System.IntPtr SwigDirectorMethodgsNode() {
            return global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
          }

          /// <summary>
          /// Wraps the viewport-draw pointer without taking ownership and runs the overriding
          /// subViewportDraw. Exceptions are turned into native errors.
          /// </summary>
          private void SwigDirectorMethodsubViewportDraw(System.IntPtr arg0) {
                  try {
                    this.subViewportDraw(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
                  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                    global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
                  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                    global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
                  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                    global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
                  } catch (System.Exception e) {
                    global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
                  }
          }

          /// <summary>
          /// Passes the wrapped viewport draw to the override and returns its flag word unchanged
          /// as uint.
          /// </summary>
          private uint SwigDirectorMethodsubViewportDrawLogicalFlags(System.IntPtr vd) {
            return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
          }

          private uint SwigDirectorMethodsubRegenSupportFlags() {
            return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
          }

          /// <summary>
          /// Returns the raw pointer of the model reported by the overriding owningModel, called
          /// through the OdDAI_OdDAIObjectSDAI view.
          /// </summary>
          private System.IntPtr SwigDirectorMethodowningModel() {
            return global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
          }

          /// <summary>
          /// Forwards the entity-name form of isInstanceOf; the string arrives already marshalled.
          /// </summary>
          private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
            return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
          }

          /// <summary>
          /// Wraps the native entity definition and forwards it to the OdDAI_Entity form of
          /// isInstanceOf.
          /// </summary>
          private bool SwigDirectorMethodisInstanceOf__SWIG_1(System.IntPtr entityDef) {
            return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
          }

          private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
            return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
          }

          private bool SwigDirectorMethodisKindOf__SWIG_1(System.IntPtr entityDef) {
            return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
          }

          /// <summary>
          /// Returns the raw pointer of the entity type reported by the overriding getInstanceType.
          /// </summary>
          private System.IntPtr SwigDirectorMethodgetInstanceType() {
            return global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
          }

          /// <summary>
          /// Reads the attribute through the override and returns the OdRxValue pointer, with the
          /// same lambda-and-rethrow pattern as SwigDirectorMethodid.
          /// </summary>
          private System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
      return new System.Func<System.IntPtr>(() => { try {             System.Runtime.InteropServices.HandleRef ret = global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
            return ret.Handle;
             } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                    global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
                    throw e;
                  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                    global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
                    throw e;
                  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                    global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
                    throw e;
                  } catch (System.Exception e) {
                    global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
                    throw e;
                  } }).Invoke()
;
          }

          /// <summary>
          /// Forwards the name form of testAttr to the override.
          /// </summary>
          private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
            return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
          }

          /// <summary>
          /// Forwards the attribute-definition form of testAttr. Unlike most bridges here, it
          /// passes true as the second GetRXObject argument.
          /// </summary>
          private bool SwigDirectorMethodtestAttr__SWIG_1(System.IntPtr attribute) {
            return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
          }

          /// <summary>
          /// Runs the overriding setInverseCounterParts and turns any exception into a native
          /// error.
          /// </summary>
          private void SwigDirectorMethodsetInverseCounterParts() {
                  try {
                    setInverseCounterParts();
                  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                    global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
                  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                    global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
                  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                    global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
                  } catch (System.Exception e) {
                    global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
                  }
          }

          /// <summary>
          /// Runs the overriding resetInverseCounterParts and turns any exception into a native
          /// error.
          /// </summary>
          private void SwigDirectorMethodresetInverseCounterParts() {
                  try {
                    resetInverseCounterParts();
                  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                    global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
                  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                    global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
                  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                    global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
                  } catch (System.Exception e) {
                    global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
                  }
          }

          /// <summary>
          /// Wraps the incoming value pointer in an OdRxValue with false as its second argument,
          /// then calls the string overload of putAttr.
          /// </summary>
          private bool SwigDirectorMethodputAttr(string explicitAttrName, System.IntPtr val) {
            return putAttr(explicitAttrName, new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
          }

          /// <summary>
          /// Wraps the explicit-attribute pointer, passing true like the testAttr attribute bridge,
          /// and calls the ExplicitAttribute overload of putAttr.
          /// </summary>
          private bool SwigDirectorMethodputAttr__SWIG_1(System.IntPtr explicitAttr, System.IntPtr val) {
            return putAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
          }

          /// <summary>
          /// Runs the overriding unsetAttr and turns any exception into a native error.
          /// </summary>
          private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
                  try {
                    unsetAttr(explicitAttrName);
                  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                    global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
                  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                    global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
                  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                    global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
                  } catch (System.Exception e) {
                    global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
                  }
          }

          /// <summary>
          /// Compares against the wrapped other instance and converts the enum result to int for
          /// native code.
          /// </summary>
          private int SwigDirectorMethodcomparedToLateImpl(System.IntPtr otherInstance) {
            return (int) comparedToLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
          }

          /// <summary>
          /// Copies late-bound data from the wrapped other instance. Any exception is turned into a
          /// native error.
          /// </summary>
          private void SwigDirectorMethodcopyFromLateImpl(System.IntPtr otherInstance) {
                  try {
                    copyFromLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
                  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                    global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
                  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                    global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
                  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                    global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
                  } catch (System.Exception e) {
                    global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
                  }
          }

          /// <summary>
          /// Forwards the early-bound copy and returns its success flag as is.
          /// </summary>
          private bool SwigDirectorMethodcopyFromEarlyImpl(System.IntPtr otherInstance) {
            return copyFromEarlyImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
          }

          /// <summary>
          /// Returns the raw pointer of the key collection from the override, with the
          /// lambda-and-rethrow pattern used by getAttr.
          /// </summary>
          private System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      return new System.Func<System.IntPtr>(() => { try {             System.Runtime.InteropServices.HandleRef ret = global::QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
            return ret.Handle;
             } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                    global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
                    throw e;
                  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                    global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
                    throw e;
                  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                    global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
                    throw e;
                  } catch (System.Exception e) {
                    global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
                    throw e;
                  } }).Invoke()
;
          }


          /// <summary>
          /// Exact parameter lists for the reflection lookup, indexed like the delegates. An empty
          /// array matches only the parameterless overload with that name.
          /// </summary>
          private static System.Type[] swigMethodTypes0 = new System.Type[]{ typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
          private static System.Type[] swigMethodTypes1 = new System.Type[]{  };
          private static System.Type[] swigMethodTypes2 = new System.Type[]{ typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
          private static System.Type[] swigMethodTypes3 = new System.Type[]{  };
          private static System.Type[] swigMethodTypes4 = new System.Type[]{  };
          private static System.Type[] swigMethodTypes5 = new System.Type[]{  };
          private static System.Type[] swigMethodTypes6 = new System.Type[]{ typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
          private static System.Type[] swigMethodTypes7 = new System.Type[]{  };
          private static System.Type[] swigMethodTypes8 = new System.Type[]{ typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
          private static System.Type[] swigMethodTypes9 = new System.Type[]{ typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
          private static System.Type[] swigMethodTypes10 = new System.Type[]{  };
          private static System.Type[] swigMethodTypes11 = new System.Type[]{  };
          /// <summary>
          /// isInstanceOf and isKindOf each use a string list here and an OdDAI_Entity list in the
          /// odd-numbered slot below, one slot per overload.
          /// </summary>
          private static System.Type[] swigMethodTypes12 = new System.Type[]{ typeof(string) };
          private static System.Type[] swigMethodTypes13 = new System.Type[]{ typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
          private static System.Type[] swigMethodTypes14 = new System.Type[]{ typeof(string) };
          private static System.Type[] swigMethodTypes15 = new System.Type[]{ typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
          private static System.Type[] swigMethodTypes16 = new System.Type[]{  };
          private static System.Type[] swigMethodTypes17 = new System.Type[]{ typeof(string) };
          private static System.Type[] swigMethodTypes18 = new System.Type[]{ typeof(string) };
          private static System.Type[] swigMethodTypes19 = new System.Type[]{ typeof(global::QUALENIX.Sdai.sdai.OdDAI_Attribute) };
          private static System.Type[] swigMethodTypes20 = new System.Type[]{  };
          private static System.Type[] swigMethodTypes21 = new System.Type[]{  };
          /// <summary>
          /// The two putAttr overloads differ only in their first parameter type, string here and
          /// OdDAI_ExplicitAttribute in slot 23.
          /// </summary>
          private static System.Type[] swigMethodTypes22 = new System.Type[]{ typeof(string), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
          private static System.Type[] swigMethodTypes23 = new System.Type[]{ typeof(global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
          private static System.Type[] swigMethodTypes24 = new System.Type[]{ typeof(string) };
          private static System.Type[] swigMethodTypes25 = new System.Type[]{ typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
          private static System.Type[] swigMethodTypes26 = new System.Type[]{ typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
          private static System.Type[] swigMethodTypes27 = new System.Type[]{ typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
          /// <summary>
          /// Parameterless list for getDynamicAttributesKeyData, the last director slot, number 28.
          /// </summary>
          private static System.Type[] swigMethodTypes28 = new System.Type[]{  };
      }
    }
  }
}
