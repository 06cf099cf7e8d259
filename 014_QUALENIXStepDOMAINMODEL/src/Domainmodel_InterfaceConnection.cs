/*
 * Wraps a native interface-connection entity so .NET code can create, query and extend it. Static
 * members (desc, initEntity, createObject, cast, getRealClassName) call DOMAINMODEL_GlobalsPINVOKE
 * directly. Instance accessors pass the pointer held in swigCPtr, then turn any exception the
 * native call left pending into a managed throw. Each overridable method first asks
 * SwigDerivedClassHasMethod whether a .NET subclass overrides it, and picks the native entry from
 * that answer. The parameterless constructor creates the native object and then calls
 * SwigDirectorConnect, which hands native code one delegate per overridden method, so native
 * virtual calls land in the SwigDirectorMethod callbacks and from there in the subclass override;
 * Dispose deletes the native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

  using global::System;
  using global::System.Runtime.InteropServices;

    /// <summary>
    /// <para>C# wrapper class for Domainmodel.InterfaceConnection</para>
    /// </summary>
    public class Domainmodel_InterfaceConnection : Domainmodel_OdDOMAINMODELInstance {
      private object locker = new object();

      /// <summary>
      /// Gives native calls the handle of obj. A null wrapper yields a handle around IntPtr.Zero
      /// instead of dereferencing null, so callers can pass null straight through to native code.
      /// EditorBrowsableState.Never keeps the member out of editor completion lists.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public new static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_InterfaceConnection obj) {
        return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
      }

      /// <summary>
      /// Runs under a lock on the instance, so two threads disposing at once cannot both see a
      /// non-zero handle and both delete. Example: a wrapper made by the parameterless constructor
      /// (ownership true) deletes the native object on the first call; a second call finds the zero
      /// handle and only reaches base.Dispose. A wrapper built with cMemoryOwn false never deletes
      /// and only drops its handle.
      /// </summary>
      protected override void Dispose(bool disposing) {
        lock(this) {
          if(swigCPtr.Handle != global::System.IntPtr.Zero) {
            if(swigCMemOwn) {
              // Ownership is cleared before the delete call, so a repeated Dispose cannot issue
              // the native delete a second time.
              swigCMemOwn = false;
              DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_InterfaceConnection(swigCPtr);
            }
            // The handle is zeroed for owning and non-owning wrappers alike, so later calls
            // through swigCPtr pass IntPtr.Zero rather than an address this wrapper no longer
            // controls.
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
          }
          // The base class holds a separate handle built from the upcast pointer. It gets its own
          // Dispose call whether or not a native delete happened above.
          base.Dispose(disposing);
        }
      }

      /// <summary>
      /// Wraps an existing native pointer. The base receives the pointer after
      /// Domainmodel_InterfaceConnection_SWIGUpcast converts it to the base type, while this class
      /// stores cPtr unchanged in its own swigCPtr; each level therefore calls its native functions
      /// with the pointer type those functions expect. HandleRef(this, cPtr) keeps this wrapper
      /// reachable while a native call is using the handle. Unlike the parameterless constructor,
      /// this one does not connect directors.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public Domainmodel_InterfaceConnection(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnection_SWIGUpcast(cPtr), cMemoryOwn) {
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        
      }

      /// <summary>
      /// Returns the native class descriptor for this entity type. It is static and hidden with
      /// new, so calling desc on this class reaches this descriptor rather than the base one; isA
      /// is the per-instance counterpart.
      /// </summary>
      public new static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
        global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnection_desc(), false, true);
        // Native code records an exception instead of unwinding through managed frames. Checking
        // Pending right after the call, and throwing what Retrieve returns, surfaces the exception
        // before ret is used. Example: if the native call records an error, desc throws here and
        // ret is never returned. The same check follows most native calls in this class.
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// If a subclass overrides isA, SwigDirectorConnect has routed the native virtual isA back
      /// into .NET. Calling Domainmodel_InterfaceConnection_isA from a base.isA() inside that
      /// override would then re-enter the override without end. So with an override present, the
      /// SwigExplicit entry is used; without one, the ordinary entry is used. Example: a plain
      /// instance gets false from SwigDerivedClassHasMethod and takes
      /// Domainmodel_InterfaceConnection_isA.
      /// </summary>
      public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
        global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnection_isASwigExplicitDomainmodel_InterfaceConnection(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnection_isA(swigCPtr)), false, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Same routing as isA, keyed on the single-OdRxClass overload listed in swigMethodTypes0.
      /// protocolClass is converted with OdRxClass.getCPtr before it crosses to native code.
      /// </summary>
      public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
        global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnection_queryXSwigExplicitDomainmodel_InterfaceConnection(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnection_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Static and hidden with new. It passes the entity definition's pointer to the native
      /// initialization for this entity type and returns nothing.
      /// </summary>
      public new static void initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnection_initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Creates a native instance in the given model. GetRXObject receives true as its second flag
      /// here, as it does in cast and the parameterless createObject; desc, isA and queryX pass
      /// false.
      /// </summary>
      public new static Domainmodel_InterfaceConnection createObject(global::QUALENIX.Sdai.sdai.OdDAI_Model model) {
        Domainmodel_InterfaceConnection ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_InterfaceConnection>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnection_createObject__SWIG_0(global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// The conversion is done by native code on pObj's pointer, not by a .NET type check on
      /// pObj's wrapper, and the result is wrapped with the same flags as createObject.
      /// </summary>
      public new static Domainmodel_InterfaceConnection cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
        Domainmodel_InterfaceConnection ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_InterfaceConnection>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnection_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// The select value is wrapped with ownership set to true, unlike classifiedAs and sameAs,
      /// which pass false. Description, RelationType, Connected and Connecting follow this same
      /// pattern.
      /// </summary>
      public Domainmodel_IdentifierSelect Id() {
        Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnection_Id(swigCPtr), true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Same shape as Id: one native call on swigCPtr, a pending-exception check, and a select
      /// wrapper created with ownership true.
      /// </summary>
      public Domainmodel_DescriptorSelect Description() {
        Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnection_Description(swigCPtr), true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Takes a caller-created OdDAIObjectIds and passes its raw pointer (the Handle, not the
      /// HandleRef) to native code. The method returns nothing, so any result reaches the caller
      /// only through that collection. classifiedAs returns a set wrapper instead.
      /// </summary>
      public void getClassifiedAs(global::QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnection_getClassifiedAs(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

      public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
        // The set is wrapped without ownership, so it refers to storage held by the native
        // instance and must not outlive it.
        global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnection_classifiedAs(swigCPtr), false);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Same pattern as Id, returning a ClassSelect wrapper with ownership true.
      /// </summary>
      public Domainmodel_ClassSelect RelationType() {
        Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnection_RelationType(swigCPtr), true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Connected and Connecting return the same ConnectionSelect type from different native
      /// entries, so their results are told apart only by which method produced them.
      /// </summary>
      public Domainmodel_ConnectionSelect Connected() {
        Domainmodel_ConnectionSelect ret = new Domainmodel_ConnectionSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnection_Connected(swigCPtr), true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public Domainmodel_ConnectionSelect Connecting() {
        Domainmodel_ConnectionSelect ret = new Domainmodel_ConnectionSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnection_Connecting(swigCPtr), true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Counterpart of getClassifiedAs for the sameAs attribute. It hands the caller's
      /// OdDAIObjectIds to native code as a raw pointer and returns nothing.
      /// </summary>
      public void getSameAs(global::QUALENIX.Sdai.sdai.OdDAIObjectIds SameAs) {
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnection_getSameAs(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(SameAs).Handle);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Wrapped without ownership in the same way as classifiedAs, so the set depends on this
      /// instance's native object.
      /// </summary>
      public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId sameAs() {
        global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnection_sameAs(swigCPtr), false);
        return ret;
      }

      /// <summary>
      /// Creates a native object that this wrapper owns, then connects directors. The connect step
      /// must come after the this(...) chain, because SwigDirectorConnect passes swigCPtr and that
      /// chain sets it. The instance is then handed to DelegateHolder.OnHoldSwigDirectorDelegates.
      /// Example: new MyConnection(), where MyConnection overrides only getAttr(string), ends with
      /// only the getAttr slot connected.
      /// </summary>
      public Domainmodel_InterfaceConnection() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_InterfaceConnection(), true) {
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        SwigDirectorConnect();
        QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
        global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memoryManager = global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
        var trans = memoryManager.GetCurrentTransaction();
      }

      public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
        // Uses the same override routing as isA. The returned value is wrapped without ownership.
        global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnection_getAttrSwigExplicitDomainmodel_InterfaceConnection(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnection_getAttr(swigCPtr, attrName)), false);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Same routing as isA with swigMethodTypes16. That array is empty, so only a parameterless
      /// getInstanceType override counts.
      /// </summary>
      public override global::QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
        global::QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnection_getInstanceTypeSwigExplicitDomainmodel_InterfaceConnection(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnection_getInstanceType(swigCPtr)), false, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Routing checks only the (string, OdRxValue) signature in swigMethodTypes22. An override of
      /// the OdDAI_ExplicitAttribute overload is detected separately, through swigMethodTypes23 in
      /// SwigDirectorConnect, and does not change which native entry this method uses. The bool
      /// comes straight from native code.
      /// </summary>
      public override bool putAttr(string explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
        bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnection_putAttrSwigExplicitDomainmodel_InterfaceConnection(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnection_putAttr(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Routing is keyed on swigMethodTypes18 (string). The OdDAI_Attribute overload of testAttr
      /// is tracked separately as slot 19.
      /// </summary>
      public override bool testAttr(string explicitAttrName) {
        bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnection_testAttrSwigExplicitDomainmodel_InterfaceConnection(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnection_testAttr(swigCPtr, explicitAttrName));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Void form of the same routing. Exactly one of the two native entries runs, chosen by
      /// whether a subclass overrides unsetAttr(string).
      /// </summary>
      public override void unsetAttr(string explicitAttrName) {
        if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnection_unsetAttrSwigExplicitDomainmodel_InterfaceConnection(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnection_unsetAttr(swigCPtr, explicitAttrName);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Takes a raw pointer rather than a wrapper and returns the class name that native code
      /// reports for it. Because it is protected, only this class and its subclasses can call it.
      /// </summary>
      protected new static string getRealClassName(System.IntPtr ptr) {
        string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnection_getRealClassName(ptr);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Overload without a model. It uses the __SWIG_1 native entry, where the model overload uses
      /// __SWIG_0, and wraps the result with the same flags.
      /// </summary>
      public new static Domainmodel_InterfaceConnection createObject() {
        Domainmodel_InterfaceConnection ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_InterfaceConnection>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnection_createObject__SWIG_1(), true, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

    /// <summary>
    /// Builds a delegate for each overridable method that a .NET subclass overrides, leaves the
    /// others null, then passes all 29 slots to native code in one call. Slot N pairs
    /// swigMethodTypesN with SwigDelegateDomainmodel_InterfaceConnection_N. The argument order of
    /// the connect call must match the native slot order, or a callback would be bound to the wrong
    /// method. Example: a subclass that overrides only putAttr(string, OdRxValue) gets
    /// swigDelegate22 set and the other 28 left null.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateDomainmodel_InterfaceConnection_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateDomainmodel_InterfaceConnection_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateDomainmodel_InterfaceConnection_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateDomainmodel_InterfaceConnection_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateDomainmodel_InterfaceConnection_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateDomainmodel_InterfaceConnection_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateDomainmodel_InterfaceConnection_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateDomainmodel_InterfaceConnection_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateDomainmodel_InterfaceConnection_8(SwigDirectorMethodsubViewportDraw);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateDomainmodel_InterfaceConnection_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateDomainmodel_InterfaceConnection_10(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateDomainmodel_InterfaceConnection_11(SwigDirectorMethodowningModel);
      // isInstanceOf, isKindOf, testAttr and putAttr each appear twice. The type arrays tell the
      // overloads apart, so overriding one overload connects only its own slot.
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateDomainmodel_InterfaceConnection_12(SwigDirectorMethodisInstanceOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateDomainmodel_InterfaceConnection_13(SwigDirectorMethodisInstanceOf__SWIG_1);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateDomainmodel_InterfaceConnection_14(SwigDirectorMethodisKindOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateDomainmodel_InterfaceConnection_15(SwigDirectorMethodisKindOf__SWIG_1);
      if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateDomainmodel_InterfaceConnection_16(SwigDirectorMethodgetInstanceType);
      if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateDomainmodel_InterfaceConnection_17(SwigDirectorMethodgetAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateDomainmodel_InterfaceConnection_18(SwigDirectorMethodtestAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateDomainmodel_InterfaceConnection_19(SwigDirectorMethodtestAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateDomainmodel_InterfaceConnection_20(SwigDirectorMethodsetInverseCounterParts);
      if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateDomainmodel_InterfaceConnection_21(SwigDirectorMethodresetInverseCounterParts);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateDomainmodel_InterfaceConnection_22(SwigDirectorMethodputAttr);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateDomainmodel_InterfaceConnection_23(SwigDirectorMethodputAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateDomainmodel_InterfaceConnection_24(SwigDirectorMethodunsetAttr);
      if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateDomainmodel_InterfaceConnection_25(SwigDirectorMethodcomparedToLateImpl);
      if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateDomainmodel_InterfaceConnection_26(SwigDirectorMethodcopyFromLateImpl);
      if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateDomainmodel_InterfaceConnection_27(SwigDirectorMethodcopyFromEarlyImpl);
      if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateDomainmodel_InterfaceConnection_28(SwigDirectorMethodgetDynamicAttributesKeyData);
      // The delegates are passed from the fields assigned above, which keeps each one referenced
      // by this wrapper after the call returns.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnection_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
    }

    /// <summary>
    /// Looks up methodName on the runtime type with exact parameter types, including non-public
    /// instance methods. GetMethod returns the most derived override, so DeclaringType is the class
    /// that last overrode the method. IsSubclassOf is false for Domainmodel_InterfaceConnection
    /// itself, so the result is true only when that class lies strictly below this one. Example:
    /// for isA on a plain instance, DeclaringType is this class and the result is false; on a
    /// subclass overriding isA, it is true. This reflection runs on every call of a routed method.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      return (methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_InterfaceConnection)));
    }

    /// <summary>
    /// Delegate signatures for the native callbacks. Objects cross the boundary as IntPtr and are
    /// wrapped or unwrapped in the SwigDirectorMethod functions below; strings and primitive
    /// results cross directly. Delegate N matches slot N in SwigDirectorConnect.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateDomainmodel_InterfaceConnection_0(global::System.IntPtr protocolClass);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_InterfaceConnection_1();
    public delegate void SwigDelegateDomainmodel_InterfaceConnection_2(global::System.IntPtr pSource);
    public delegate int SwigDelegateDomainmodel_InterfaceConnection_3();
    public delegate bool SwigDelegateDomainmodel_InterfaceConnection_4();
    public delegate global::System.IntPtr SwigDelegateDomainmodel_InterfaceConnection_5();
    public delegate void SwigDelegateDomainmodel_InterfaceConnection_6(global::System.IntPtr pGsNode);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_InterfaceConnection_7();
    public delegate void SwigDelegateDomainmodel_InterfaceConnection_8(global::System.IntPtr arg0);
    public delegate uint SwigDelegateDomainmodel_InterfaceConnection_9(global::System.IntPtr vd);
    public delegate uint SwigDelegateDomainmodel_InterfaceConnection_10();
    public delegate global::System.IntPtr SwigDelegateDomainmodel_InterfaceConnection_11();
    public delegate bool SwigDelegateDomainmodel_InterfaceConnection_12(string entityName);
    public delegate bool SwigDelegateDomainmodel_InterfaceConnection_13(global::System.IntPtr entityDef);
    public delegate bool SwigDelegateDomainmodel_InterfaceConnection_14(string entityName);
    public delegate bool SwigDelegateDomainmodel_InterfaceConnection_15(global::System.IntPtr entityDef);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_InterfaceConnection_16();
    public delegate global::System.IntPtr SwigDelegateDomainmodel_InterfaceConnection_17(string attrName);
    public delegate bool SwigDelegateDomainmodel_InterfaceConnection_18(string explicitAttrName);
    public delegate bool SwigDelegateDomainmodel_InterfaceConnection_19(global::System.IntPtr attribute);
    public delegate void SwigDelegateDomainmodel_InterfaceConnection_20();
    public delegate void SwigDelegateDomainmodel_InterfaceConnection_21();
    public delegate bool SwigDelegateDomainmodel_InterfaceConnection_22(string explicitAttrName, global::System.IntPtr val);
    public delegate bool SwigDelegateDomainmodel_InterfaceConnection_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
    public delegate void SwigDelegateDomainmodel_InterfaceConnection_24(string explicitAttrName);
    public delegate int SwigDelegateDomainmodel_InterfaceConnection_25(global::System.IntPtr otherInstance);
    public delegate void SwigDelegateDomainmodel_InterfaceConnection_26(global::System.IntPtr otherInstance);
    public delegate bool SwigDelegateDomainmodel_InterfaceConnection_27(global::System.IntPtr otherInstance);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_InterfaceConnection_28();
    /// <summary>
    /// Holding each delegate in a field keeps it alive as long as this wrapper. A delegate
    /// referenced only by native code could otherwise be collected while native code still holds
    /// its function pointer.
    /// </summary>
    private Domainmodel_InterfaceConnection.SwigDelegateDomainmodel_InterfaceConnection_0 swigDelegate0;
    private Domainmodel_InterfaceConnection.SwigDelegateDomainmodel_InterfaceConnection_1 swigDelegate1;
    private Domainmodel_InterfaceConnection.SwigDelegateDomainmodel_InterfaceConnection_2 swigDelegate2;
    private Domainmodel_InterfaceConnection.SwigDelegateDomainmodel_InterfaceConnection_3 swigDelegate3;
    private Domainmodel_InterfaceConnection.SwigDelegateDomainmodel_InterfaceConnection_4 swigDelegate4;
    private Domainmodel_InterfaceConnection.SwigDelegateDomainmodel_InterfaceConnection_5 swigDelegate5;
    private Domainmodel_InterfaceConnection.SwigDelegateDomainmodel_InterfaceConnection_6 swigDelegate6;
    private Domainmodel_InterfaceConnection.SwigDelegateDomainmodel_InterfaceConnection_7 swigDelegate7;
    private Domainmodel_InterfaceConnection.SwigDelegateDomainmodel_InterfaceConnection_8 swigDelegate8;
    private Domainmodel_InterfaceConnection.SwigDelegateDomainmodel_InterfaceConnection_9 swigDelegate9;
    private Domainmodel_InterfaceConnection.SwigDelegateDomainmodel_InterfaceConnection_10 swigDelegate10;
    private Domainmodel_InterfaceConnection.SwigDelegateDomainmodel_InterfaceConnection_11 swigDelegate11;
    private Domainmodel_InterfaceConnection.SwigDelegateDomainmodel_InterfaceConnection_12 swigDelegate12;
    private Domainmodel_InterfaceConnection.SwigDelegateDomainmodel_InterfaceConnection_13 swigDelegate13;
    private Domainmodel_InterfaceConnection.SwigDelegateDomainmodel_InterfaceConnection_14 swigDelegate14;
    private Domainmodel_InterfaceConnection.SwigDelegateDomainmodel_InterfaceConnection_15 swigDelegate15;
    private Domainmodel_InterfaceConnection.SwigDelegateDomainmodel_InterfaceConnection_16 swigDelegate16;
    private Domainmodel_InterfaceConnection.SwigDelegateDomainmodel_InterfaceConnection_17 swigDelegate17;
    private Domainmodel_InterfaceConnection.SwigDelegateDomainmodel_InterfaceConnection_18 swigDelegate18;
    private Domainmodel_InterfaceConnection.SwigDelegateDomainmodel_InterfaceConnection_19 swigDelegate19;
    private Domainmodel_InterfaceConnection.SwigDelegateDomainmodel_InterfaceConnection_20 swigDelegate20;
    private Domainmodel_InterfaceConnection.SwigDelegateDomainmodel_InterfaceConnection_21 swigDelegate21;
    private Domainmodel_InterfaceConnection.SwigDelegateDomainmodel_InterfaceConnection_22 swigDelegate22;
    private Domainmodel_InterfaceConnection.SwigDelegateDomainmodel_InterfaceConnection_23 swigDelegate23;
    private Domainmodel_InterfaceConnection.SwigDelegateDomainmodel_InterfaceConnection_24 swigDelegate24;
    private Domainmodel_InterfaceConnection.SwigDelegateDomainmodel_InterfaceConnection_25 swigDelegate25;
    private Domainmodel_InterfaceConnection.SwigDelegateDomainmodel_InterfaceConnection_26 swigDelegate26;
    private Domainmodel_InterfaceConnection.SwigDelegateDomainmodel_InterfaceConnection_27 swigDelegate27;
    private Domainmodel_InterfaceConnection.SwigDelegateDomainmodel_InterfaceConnection_28 swigDelegate28;

    /// <summary>
    /// Parameter type lists that SwigDerivedClassHasMethod passes to GetMethod; index N matches
    /// delegate N. Empty arrays select the parameterless overload. The lists are static because
    /// they are the same for every instance.
    /// </summary>
    private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
    private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
    private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
    private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
    private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Attribute) };
    private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
    /// <summary>
    /// This class's own native handle. It holds the pointer as given to the constructor, not the
    /// upcast pointer the base class keeps, and Dispose zeroes it.
    /// </summary>
    global::System.Runtime.InteropServices.HandleRef swigCPtr;

    /// <summary>
    /// Callback that native code invokes for queryX. It wraps the incoming pointer, calls the
    /// virtual queryX, and hands back the result's raw handle. That call runs the subclass
    /// override, since this delegate exists only when an override is present.
    /// </summary>
    global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Returns the raw handle of the OdRxClass that the isA override produces.
    /// </summary>
    global::System.IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Void callbacks like this one catch every exception, so none unwinds into the native caller.
    /// OdEdEmptyInput, OdEdOtherInput and OdError go to throw_native_OdError; anything else is
    /// passed as its ToString text to throw_native_exception_string. With no return value, nothing
    /// more is needed after reporting.
    /// </summary>
    void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
      try {
        this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e ){
      DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e ){
      DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Exception e) {
       
       DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The OdGiDrawable cast selects that type's drawableType. The enum result is narrowed to int
    /// for the native callback.
    /// </summary>
    int SwigDirectorMethoddrawableType() {
      return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
    }

    /// <summary>
    /// Forwards through the OdGiDrawable view; the bool crosses unchanged.
    /// </summary>
    bool SwigDirectorMethodisPersistent() {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
    }

    /// <summary>
    /// Value-returning callbacks wrap the call in a lambda. After reporting an exception to native
    /// code, each catch rethrows, so every path out of the Func&lt;IntPtr&gt; either returns a
    /// value or throws, as C# requires. The OdDbStub result is returned as its raw handle.
    /// </summary>
    global::System.IntPtr SwigDirectorMethodid() {
      System.Func<global::System.IntPtr> swigDirectorWrapper = () => {
try {
      QUALENIX.Kernel.TD_RootIntegrated.OdDbStub tmpOut = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id();
      return global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(tmpOut).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e ){
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e ){
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e ){
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
       
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
      }

      };
      return swigDirectorWrapper();
    }

    /// <summary>
    /// Wraps pGsNode as an OdGsCache and forwards it through the OdGiDrawable view. Errors are
    /// reported as in copyFrom.
    /// </summary>
    void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
      try {
        ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e ){
      DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e ){
      DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Exception e) {
       
       DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Reverse of setGsNode: returns the raw handle of the cache object that the OdGiDrawable view
    /// reports.
    /// </summary>
    global::System.IntPtr SwigDirectorMethodgsNode() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
    }

    /// <summary>
    /// Calls subViewportDraw on this object directly rather than through a cast, with the viewport
    /// draw context wrapped from arg0. Errors are reported as in copyFrom.
    /// </summary>
    void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
      try {
        this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e ){
      DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e ){
      DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Exception e) {
       
       DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps vd as an OdGiViewportDraw and returns the flags unchanged as uint.
    /// </summary>
    uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }

    /// <summary>
    /// Takes no context; the flags from the OdGiDrawable view cross as uint.
    /// </summary>
    uint SwigDirectorMethodsubRegenSupportFlags() {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
    }

    /// <summary>
    /// Uses the OdDAI_OdDAIObjectSDAI view to get the owning model and returns that model's raw
    /// handle to native code.
    /// </summary>
    global::System.IntPtr SwigDirectorMethodowningModel() {
      return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
    }

    /// <summary>
    /// isInstanceOf and isKindOf each come in two forms: by name, with the string passed as is, and
    /// by definition, with an OdDAI_Entity wrapped from a raw pointer. Each form has its own slot,
    /// 12 to 15.
    /// </summary>
    bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
    }

    bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }

    bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
    }

    bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }

    /// <summary>
    /// Hands back the raw handle of the OdDAI_Entity returned through the OdDAI_OdDAIObjectSDAI
    /// view.
    /// </summary>
    global::System.IntPtr SwigDirectorMethodgetInstanceType() {
      return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
    }

    /// <summary>
    /// Same lambda-and-rethrow shape as the id callback. The OdRxValue produced by the override is
    /// passed back by its raw handle.
    /// </summary>
    global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
      System.Func<global::System.IntPtr> swigDirectorWrapper = () => {
try {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue tmpOut = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName);
      return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(tmpOut).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e ){
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e ){
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e ){
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
       
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
      }

      };
      return swigDirectorWrapper();
    }

    /// <summary>
    /// Forwards the name unchanged; the bool result crosses directly.
    /// </summary>
    bool SwigDirectorMethodtestAttr(string explicitAttrName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
    }

    /// <summary>
    /// The attribute is wrapped with true as GetRXObject's second flag, where most other callbacks
    /// pass false; putAttr__SWIG_1 does the same for its attribute.
    /// </summary>
    bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
    }

    /// <summary>
    /// Takes no arguments. Only error reporting is added around setInverseCounterParts, in the same
    /// way as copyFrom.
    /// </summary>
    void SwigDirectorMethodsetInverseCounterParts() {
      try {
        setInverseCounterParts();
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e ){
      DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e ){
      DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Exception e) {
       
       DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Mirror of the set callback, for resetInverseCounterParts, with the same error reporting.
    /// </summary>
    void SwigDirectorMethodresetInverseCounterParts() {
      try {
        resetInverseCounterParts();
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e ){
      DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e ){
      DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Exception e) {
       
       DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The incoming value is wrapped with ownership false, so the temporary OdRxValue does not take
    /// over the native value it points to.
    /// </summary>
    bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
      return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    /// <summary>
    /// Both pointers are wrapped before the overload taking OdDAI_ExplicitAttribute is called. The
    /// attribute wrapper gets true as GetRXObject's second flag, and the value gets ownership
    /// false.
    /// </summary>
    bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
      return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    /// <summary>
    /// Reports errors as copyFrom does. It calls the virtual unsetAttr, which, with the director
    /// connected, is the subclass override.
    /// </summary>
    void SwigDirectorMethodunsetAttr(string explicitAttrName) {
      try {
        unsetAttr(explicitAttrName);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e ){
      DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e ){
      DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Exception e) {
       
       DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// otherInstance is wrapped as an OdDAI_ApplicationInstance, and the override's result is cast
    /// to int for the native side.
    /// </summary>
    int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
      return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Void form for copyFromLateImpl, with the same error reporting as copyFrom.
    /// </summary>
    void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
      try {
        copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e ){
      DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e ){
      DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Exception e) {
       
       DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps otherInstance as an OdDAI_ApplicationInstance and returns the override's bool
    /// directly.
    /// </summary>
    bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
      return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Last slot, 28. The key collection from getDynamicAttributesKeyData is returned as its raw
    /// handle, with the same lambda-and-rethrow error handling as the id callback.
    /// </summary>
    global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      System.Func<global::System.IntPtr> swigDirectorWrapper = () => {
try {
      QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection tmpOut = getDynamicAttributesKeyData();
      return global::QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(tmpOut).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e ){
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e ){
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e ){
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
       
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
      }

      };
      return swigDirectorWrapper();
    }

    }

}
