/*
 * Wraps a native domain-model entity instance, the interface connector occurrence, in a managed
 * class and lets managed subclasses override its virtual methods. Each public call passes the
 * wrapped native pointer to a matching native entry point. It then checks a pending-exception
 * slot, so a native failure is raised as a managed exception after the call returns. For
 * overridable methods, a reflection check on each call decides whether the runtime type overrides
 * the method, and that picks one of two native entry points. The parameterless constructor
 * registers a callback delegate for each method a subclass overrides, so native code can call back
 * into the managed overrides through the private forwarding methods further down.
 */
namespace QUALENIX.Step.DOMAINMODEL
{
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// A wrapper built from a raw pointer refers to an existing native object. The ownership flag
  /// given at construction decides whether Dispose deletes that object or only forgets the pointer.
  /// </summary>
  public class Domainmodel_InterfaceConnectorOccurrence : Domainmodel_OdDOMAINMODELInstance
  {
    /// <summary>
    /// Pointer to the native object as this type. The base class keeps its own pointer, taken after
    /// the upcast. Dispose resets this one to zero, and later calls then pass a zero pointer to
    /// native code.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// The base class receives the pointer after the native upcast, while this class stores the
    /// pointer as it was passed in. cMemoryOwn true makes this wrapper responsible for deleting the
    /// native object in Dispose. Unlike the parameterless constructor, this one registers no
    /// callbacks, so no delegate slots are filled for an object wrapped this way.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_InterfaceConnectorOccurrence(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorOccurrence_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper becomes a HandleRef with a zero handle, so passing null to any native call in
    /// this class reaches the native side as a null pointer instead of failing here with a null
    /// reference.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(Domainmodel_InterfaceConnectorOccurrence obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs under a lock on the instance, so concurrent Dispose calls take turns. The ownership
    /// flag is cleared before the native delete, so a repeated Dispose never deletes the same
    /// object twice. A non-owning wrapper skips the delete and only resets its pointer.
    /// base.Dispose runs on every call, also when the handle was already zero.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_InterfaceConnectorOccurrence(swigCPtr);
          }
          // Reset whether or not this wrapper owned the object, so the nonzero check above fails
          // on any later Dispose.
          swigCPtr= new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Returns the class descriptor of this native type itself. Because it is static and hides the
    /// base version with new, the type named at compile time decides which descriptor a caller
    /// gets, not the runtime type.
    /// </summary>
    public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorOccurrence_desc(), false, true);
      // Native errors are recorded during the call and raised here. When one is pending, the value
      // just fetched is discarded and the exception propagates instead. Every method below that
      // checks the pending slot follows this order: call, check, return.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reports the runtime class of this instance. If the runtime type is a managed subclass that
    /// overrides isA, the explicit entry point is used. A base call made from inside that override
    /// then runs the native implementation of this class instead of being dispatched back to the
    /// managed override and recursing. For a plain instance, the ordinary virtual entry point is
    /// used.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorOccurrence_isASwigExplicitDomainmodel_InterfaceConnectorOccurrence(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorOccurrence_isA(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Chooses the entry point the same way as isA. protocolClass is converted with its own getCPtr
    /// before the call, and the returned pointer is wrapped with the same GetRXObject flags as isA.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorOccurrence_queryXSwigExplicitDomainmodel_InterfaceConnectorOccurrence(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorOccurrence_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static and needs no instance: passes the entity definition's pointer to the native
    /// initialiser of this type, and raises any error native code reports.
    /// </summary>
    public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorOccurrence_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a new native instance in the given model. It passes true as the second GetRXObject
    /// argument, where desc and isA pass false. The parameterless overload further down creates one
    /// without a model.
    /// </summary>
    public static Domainmodel_InterfaceConnectorOccurrence createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
      Domainmodel_InterfaceConnectorOccurrence ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_InterfaceConnectorOccurrence>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorOccurrence_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Converts any wrapped object to this type through the native cast. The result is wrapped with
    /// the same flags as createObject. What comes back for an object of another type is decided on
    /// the native side.
    /// </summary>
    public static Domainmodel_InterfaceConnectorOccurrence cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      Domainmodel_InterfaceConnectorOccurrence ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_InterfaceConnectorOccurrence>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorOccurrence_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each call wraps a freshly returned native selector with ownership true. The returned object
    /// therefore frees its native value when disposed, and two calls give two independent wrappers.
    /// </summary>
    public Domainmodel_IdentifierSelect Id() {
      Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorOccurrence_Id(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Owned like Id: each call returns a new wrapper that deletes its native value on disposal.
    /// </summary>
    public Domainmodel_DescriptorSelect Description() {
      Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorOccurrence_Description(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Writes the ids into the caller's collection instead of returning them. Native code reaches
    /// the collection through the raw pointer taken from its handle, so the caller must pass a
    /// collection that already exists.
    /// </summary>
    public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorOccurrence_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns the set in a wrapper with ownership false. Disposing it never frees the native set,
    /// whose lifetime stays on the native side. getClassifiedAs copies into a caller-owned
    /// collection instead.
    /// </summary>
    public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
      QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorOccurrence_classifiedAs(swigCPtr), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Owned like Id and Description: every call produces a new selector wrapper responsible for
    /// its native value.
    /// </summary>
    public Domainmodel_ConnectorOnSelect ConnectorOn() {
      Domainmodel_ConnectorOnSelect ret = new Domainmodel_ConnectorOnSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorOccurrence_ConnectorOn(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The returned id is wrapped without ownership. setOccurrenceOf below is its writing
    /// counterpart.
    /// </summary>
    public QUALENIX.Sdai.sdai.OdDAIObjectId getOccurrenceOf() {
      QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorOccurrence_getOccurrenceOf(swigCPtr), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The id is passed as a HandleRef. HandleRef keeps the argument wrapper reachable until the
    /// native call returns.
    /// </summary>
    public void setOccurrenceOf(QUALENIX.Sdai.sdai.OdDAIObjectId OccurrenceOf) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorOccurrence_setOccurrenceOf(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(OccurrenceOf));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same pattern as getClassifiedAs: results are written into the caller's collection through
    /// its raw pointer.
    /// </summary>
    public void getSameAs(QUALENIX.Sdai.sdai.OdDAIObjectIds SameAs) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorOccurrence_getSameAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(SameAs).Handle);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Non-owning like classifiedAs: the wrapper never frees the native set.
    /// </summary>
    public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId sameAs() {
      return new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorOccurrence_sameAs(swigCPtr), false);
    }

    /// <summary>
    /// Creates a new native object and owns it. The pending-exception check runs before
    /// SwigDirectorConnect, so a failed native construction throws before any callback is
    /// registered. Connection has to come after the chained constructor, because that constructor
    /// is what stores swigCPtr, and director_connect needs it.
    /// </summary>
    public Domainmodel_InterfaceConnectorOccurrence() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_InterfaceConnectorOccurrence(), true) {
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // The reflection inside uses GetType(), which already returns the most derived type while
      // this constructor runs. A subclass's overrides are therefore detected even though the
      // subclass constructor body has not run yet.
      SwigDirectorConnect();
      // Called after SwigDirectorConnect, when the delegate fields hold their final values.
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
      QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction trans = memoryManager.GetCurrentTransaction();
    }

    /// <summary>
    /// Reads an attribute by name. The choice between explicit and virtual entry point works as in
    /// isA.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
      // The value is wrapped as non-owned.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorOccurrence_getAttrSwigExplicitDomainmodel_InterfaceConnectorOccurrence(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorOccurrence_getAttr(swigCPtr, attrName)), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the entity definition describing this instance's type. The entry-point choice works
    /// as in isA. The wrapping flags match isA, not createObject.
    /// </summary>
    public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
      QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorOccurrence_getInstanceTypeSwigExplicitDomainmodel_InterfaceConnectorOccurrence(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorOccurrence_getInstanceType(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Stores a value under an explicit attribute name and returns the native result. If an error
    /// is pending, it is thrown and the bool is never returned. val goes through getCPtr, so a null
    /// value reaches native code as a zero pointer.
    /// </summary>
    public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
      bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorOccurrence_putAttrSwigExplicitDomainmodel_InterfaceConnectorOccurrence(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorOccurrence_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reports through native code whether the named attribute is set. The entry point is chosen as
    /// in isA.
    /// </summary>
    public override bool testAttr(string explicitAttrName) {
      bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorOccurrence_testAttrSwigExplicitDomainmodel_InterfaceConnectorOccurrence(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorOccurrence_testAttr(swigCPtr, explicitAttrName));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Clears the named attribute. This is the void form of the same dispatch, so the two entry
    /// points are chosen with if/else instead of a conditional expression.
    /// </summary>
    public override void unsetAttr(string explicitAttrName) {
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorOccurrence_unsetAttrSwigExplicitDomainmodel_InterfaceConnectorOccurrence(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorOccurrence_unsetAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Works on a raw pointer instead of a wrapper, so it can ask for the native class name without
    /// creating a wrapper first. Pending errors are raised as everywhere else.
    /// </summary>
    protected static string getRealClassName(IntPtr ptr) {
      string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorOccurrence_getRealClassName(ptr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Overload without a model. It creates the native object through its own entry point;
    /// ownership and wrapping flags match createObject(model).
    /// </summary>
    public static Domainmodel_InterfaceConnectorOccurrence createObject() {
      Domainmodel_InterfaceConnectorOccurrence ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_InterfaceConnectorOccurrence>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorOccurrence_createObject__SWIG_1(), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// One field per overridable method, numbered to match the delegate types and the swigMethodTypes
  /// arrays. A field stays null unless the runtime type overrides that method. These fields keep
  /// every created delegate referenced for as long as this wrapper lives. That matters because
  /// native code receives only function pointers, which do not keep the delegates alive.
  /// </summary>
  private SwigDelegateDomainmodel_InterfaceConnectorOccurrence_0 swigDelegate0;
  private SwigDelegateDomainmodel_InterfaceConnectorOccurrence_1 swigDelegate1;
  private SwigDelegateDomainmodel_InterfaceConnectorOccurrence_2 swigDelegate2;
  private SwigDelegateDomainmodel_InterfaceConnectorOccurrence_3 swigDelegate3;
  private SwigDelegateDomainmodel_InterfaceConnectorOccurrence_4 swigDelegate4;
  private SwigDelegateDomainmodel_InterfaceConnectorOccurrence_5 swigDelegate5;
  private SwigDelegateDomainmodel_InterfaceConnectorOccurrence_6 swigDelegate6;
  private SwigDelegateDomainmodel_InterfaceConnectorOccurrence_7 swigDelegate7;
  private SwigDelegateDomainmodel_InterfaceConnectorOccurrence_8 swigDelegate8;
  private SwigDelegateDomainmodel_InterfaceConnectorOccurrence_9 swigDelegate9;
  private SwigDelegateDomainmodel_InterfaceConnectorOccurrence_10 swigDelegate10;
  private SwigDelegateDomainmodel_InterfaceConnectorOccurrence_11 swigDelegate11;
  private SwigDelegateDomainmodel_InterfaceConnectorOccurrence_12 swigDelegate12;
  private SwigDelegateDomainmodel_InterfaceConnectorOccurrence_13 swigDelegate13;
  private SwigDelegateDomainmodel_InterfaceConnectorOccurrence_14 swigDelegate14;
  private SwigDelegateDomainmodel_InterfaceConnectorOccurrence_15 swigDelegate15;
  private SwigDelegateDomainmodel_InterfaceConnectorOccurrence_16 swigDelegate16;
  private SwigDelegateDomainmodel_InterfaceConnectorOccurrence_17 swigDelegate17;
  private SwigDelegateDomainmodel_InterfaceConnectorOccurrence_18 swigDelegate18;
  private SwigDelegateDomainmodel_InterfaceConnectorOccurrence_19 swigDelegate19;
  private SwigDelegateDomainmodel_InterfaceConnectorOccurrence_20 swigDelegate20;
  private SwigDelegateDomainmodel_InterfaceConnectorOccurrence_21 swigDelegate21;
  private SwigDelegateDomainmodel_InterfaceConnectorOccurrence_22 swigDelegate22;
  private SwigDelegateDomainmodel_InterfaceConnectorOccurrence_23 swigDelegate23;
  private SwigDelegateDomainmodel_InterfaceConnectorOccurrence_24 swigDelegate24;
  private SwigDelegateDomainmodel_InterfaceConnectorOccurrence_25 swigDelegate25;
  private SwigDelegateDomainmodel_InterfaceConnectorOccurrence_26 swigDelegate26;
  private SwigDelegateDomainmodel_InterfaceConnectorOccurrence_27 swigDelegate27;
  private SwigDelegateDomainmodel_InterfaceConnectorOccurrence_28 swigDelegate28;

    /// <summary>
    /// Signatures seen by native code: wrappers travel as IntPtr, and enum results as int or uint.
    /// The forwarding methods below convert in both directions. Delegate type N belongs to slot N
    /// of director_connect and to swigMethodTypesN.
    /// </summary>
    public delegate IntPtr SwigDelegateDomainmodel_InterfaceConnectorOccurrence_0(IntPtr protocolClass);
    public delegate IntPtr SwigDelegateDomainmodel_InterfaceConnectorOccurrence_1();
    public delegate void SwigDelegateDomainmodel_InterfaceConnectorOccurrence_2(IntPtr pSource);
    public delegate int SwigDelegateDomainmodel_InterfaceConnectorOccurrence_3();
    public delegate bool SwigDelegateDomainmodel_InterfaceConnectorOccurrence_4();
    public delegate IntPtr SwigDelegateDomainmodel_InterfaceConnectorOccurrence_5();
    public delegate void SwigDelegateDomainmodel_InterfaceConnectorOccurrence_6(IntPtr pGsNode);
    public delegate IntPtr SwigDelegateDomainmodel_InterfaceConnectorOccurrence_7();
    public delegate void SwigDelegateDomainmodel_InterfaceConnectorOccurrence_8(IntPtr arg0);
    public delegate uint SwigDelegateDomainmodel_InterfaceConnectorOccurrence_9(IntPtr vd);
    public delegate uint SwigDelegateDomainmodel_InterfaceConnectorOccurrence_10();
    public delegate IntPtr SwigDelegateDomainmodel_InterfaceConnectorOccurrence_11();
    public delegate bool SwigDelegateDomainmodel_InterfaceConnectorOccurrence_12(string entityName);
    public delegate bool SwigDelegateDomainmodel_InterfaceConnectorOccurrence_13(IntPtr entityDef);
    public delegate bool SwigDelegateDomainmodel_InterfaceConnectorOccurrence_14(string entityName);
    public delegate bool SwigDelegateDomainmodel_InterfaceConnectorOccurrence_15(IntPtr entityDef);
    public delegate IntPtr SwigDelegateDomainmodel_InterfaceConnectorOccurrence_16();
    public delegate IntPtr SwigDelegateDomainmodel_InterfaceConnectorOccurrence_17(string attrName);
    public delegate bool SwigDelegateDomainmodel_InterfaceConnectorOccurrence_18(string explicitAttrName);
    public delegate bool SwigDelegateDomainmodel_InterfaceConnectorOccurrence_19(IntPtr attribute);
    public delegate void SwigDelegateDomainmodel_InterfaceConnectorOccurrence_20();
    public delegate void SwigDelegateDomainmodel_InterfaceConnectorOccurrence_21();
    public delegate bool SwigDelegateDomainmodel_InterfaceConnectorOccurrence_22(string explicitAttrName, IntPtr val);
    public delegate bool SwigDelegateDomainmodel_InterfaceConnectorOccurrence_23(IntPtr explicitAttr, IntPtr val);
    public delegate void SwigDelegateDomainmodel_InterfaceConnectorOccurrence_24(string explicitAttrName);
    public delegate int SwigDelegateDomainmodel_InterfaceConnectorOccurrence_25(IntPtr otherInstance);
    public delegate void SwigDelegateDomainmodel_InterfaceConnectorOccurrence_26(IntPtr otherInstance);
    public delegate bool SwigDelegateDomainmodel_InterfaceConnectorOccurrence_27(IntPtr otherInstance);
    public delegate IntPtr SwigDelegateDomainmodel_InterfaceConnectorOccurrence_28();

    private Object locker = new Object();

    /// <summary>
    /// Finds the most derived instance method with exactly these parameter types, public or not,
    /// and reports whether it is declared in a strict subclass of this class. Example: class MyOcc
    /// derives from this class and overrides isA, so DeclaringType is MyOcc and the result is true.
    /// For a plain instance, DeclaringType is this class or a base, and the result is false,
    /// because a type is not its own subclass. The lookup runs again on every dispatching call.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
        System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
        bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_InterfaceConnectorOccurrence));
        return hasDerivedMethod;
    }

    /// <summary>
    /// Checks each of the 29 slots, 0 to 28, and builds a delegate only where the runtime type
    /// overrides the method. It then passes all slots, null ones included, to native code in a
    /// single call. Overloads such as isInstanceOf, isKindOf, testAttr and putAttr have separate
    /// slots told apart by their parameter-type arrays, so overriding one overload connects only
    /// that one.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateDomainmodel_InterfaceConnectorOccurrence_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateDomainmodel_InterfaceConnectorOccurrence_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateDomainmodel_InterfaceConnectorOccurrence_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateDomainmodel_InterfaceConnectorOccurrence_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateDomainmodel_InterfaceConnectorOccurrence_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateDomainmodel_InterfaceConnectorOccurrence_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateDomainmodel_InterfaceConnectorOccurrence_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateDomainmodel_InterfaceConnectorOccurrence_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateDomainmodel_InterfaceConnectorOccurrence_8(SwigDirectorMethodsubViewportDraw);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateDomainmodel_InterfaceConnectorOccurrence_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateDomainmodel_InterfaceConnectorOccurrence_10(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateDomainmodel_InterfaceConnectorOccurrence_11(SwigDirectorMethodowningModel);
      // Slot 12 is the name overload of isInstanceOf and slot 13 the entity-definition overload.
      // isKindOf uses slots 14 and 15 the same way.
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateDomainmodel_InterfaceConnectorOccurrence_12(SwigDirectorMethodisInstanceOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateDomainmodel_InterfaceConnectorOccurrence_13(SwigDirectorMethodisInstanceOf__SWIG_1);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateDomainmodel_InterfaceConnectorOccurrence_14(SwigDirectorMethodisKindOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateDomainmodel_InterfaceConnectorOccurrence_15(SwigDirectorMethodisKindOf__SWIG_1);
      if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateDomainmodel_InterfaceConnectorOccurrence_16(SwigDirectorMethodgetInstanceType);
      if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateDomainmodel_InterfaceConnectorOccurrence_17(SwigDirectorMethodgetAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateDomainmodel_InterfaceConnectorOccurrence_18(SwigDirectorMethodtestAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateDomainmodel_InterfaceConnectorOccurrence_19(SwigDirectorMethodtestAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateDomainmodel_InterfaceConnectorOccurrence_20(SwigDirectorMethodsetInverseCounterParts);
      if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateDomainmodel_InterfaceConnectorOccurrence_21(SwigDirectorMethodresetInverseCounterParts);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateDomainmodel_InterfaceConnectorOccurrence_22(SwigDirectorMethodputAttr);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateDomainmodel_InterfaceConnectorOccurrence_23(SwigDirectorMethodputAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateDomainmodel_InterfaceConnectorOccurrence_24(SwigDirectorMethodunsetAttr);
      if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateDomainmodel_InterfaceConnectorOccurrence_25(SwigDirectorMethodcomparedToLateImpl);
      if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateDomainmodel_InterfaceConnectorOccurrence_26(SwigDirectorMethodcopyFromLateImpl);
      if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateDomainmodel_InterfaceConnectorOccurrence_27(SwigDirectorMethodcopyFromEarlyImpl);
      if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateDomainmodel_InterfaceConnectorOccurrence_28(SwigDirectorMethodgetDynamicAttributesKeyData);
      // Arguments follow slot order 0 to 28 and must line up with the native parameter list. A
      // shifted argument would route a callback to a method with the wrong signature.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorOccurrence_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
    }

    /// <summary>
    /// Called from native code: wraps the incoming raw class pointer with GetRXObject and the flags
    /// false and false. It then calls the virtual queryX, so the managed override runs, and hands
    /// back the raw pointer of the result.
    /// </summary>
    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Calls the virtual isA and returns the descriptor's raw pointer to native code.
    /// </summary>
    private IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Void callbacks catch every managed exception and pass it to native code. The three Od
    /// exception types go through throw_native_OdError, and any other exception goes through
    /// throw_native_exception_string as its ToString text. The specific catch clauses come before
    /// System.Exception, because C# rejects a catch clause placed after one that already covers it.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      try {
        this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Calls drawableType through the OdGiDrawable view of this object and returns its result cast
    /// to int, the type the native delegate expects.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
    }

    /// <summary>
    /// Returns the bool from isPersistent directly, with no exception handling of its own.
    /// </summary>
    private bool SwigDirectorMethodisPersistent() {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
    }

    /// <summary>
    /// Value-returning callbacks pass the error to native code in the same way and then rethrow.
    /// Each catch path therefore ends in a throw, and the method has no path that ends without
    /// returning a value.
    /// </summary>
    private IntPtr SwigDirectorMethodid() {
      try {
        HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
        return ret.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }

    /// <summary>
    /// Wraps the incoming cache pointer before calling setGsNode. Errors are handled like copyFrom.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
      try {
        ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the raw pointer of the cache that gsNode yields.
    /// </summary>
    private IntPtr SwigDirectorMethodgsNode() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
    }

    /// <summary>
    /// Wraps the viewport-draw pointer with the same flags as other incoming pointers, then calls
    /// subViewportDraw. Errors are handled like copyFrom.
    /// </summary>
    private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
      try {
        this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the viewport-draw pointer and returns the uint flags unchanged.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }

    /// <summary>
    /// Returns the uint flags from subRegenSupportFlags unchanged.
    /// </summary>
    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
    }

    /// <summary>
    /// Calls owningModel through the SDAI object base type and returns the model's raw pointer.
    /// </summary>
    private IntPtr SwigDirectorMethodowningModel() {
      return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
    }

    /// <summary>
    /// Name overload: the string passes through unchanged, with no wrapping step.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
    }

    /// <summary>
    /// Entity-definition overload: wraps the raw definition pointer first, then calls the matching
    /// isInstanceOf.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }

    /// <summary>
    /// Name overload of isKindOf, mirroring isInstanceOf above.
    /// </summary>
    private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
    }

    /// <summary>
    /// Entity-definition overload of isKindOf; wraps the pointer as isInstanceOf does.
    /// </summary>
    private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }

    /// <summary>
    /// Returns the raw pointer of the entity definition from getInstanceType.
    /// </summary>
    private IntPtr SwigDirectorMethodgetInstanceType() {
      return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
    }

    /// <summary>
    /// Calls getAttr through the SDAI base type and returns the raw pointer behind the resulting
    /// value. Errors are forwarded and then rethrown as in id.
    /// </summary>
    private IntPtr SwigDirectorMethodgetAttr(string attrName) {
      try {
        HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return ret.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }

    /// <summary>
    /// Name overload of testAttr. The bool result is returned directly.
    /// </summary>
    private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
    }

    /// <summary>
    /// Wraps the attribute with true as the second GetRXObject argument, while most incoming
    /// pointers in these callbacks use false. putAttr__SWIG_1 does the same for its attribute.
    /// </summary>
    private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
    }

    /// <summary>
    /// Runs setInverseCounterParts. Errors are handled like copyFrom.
    /// </summary>
    private void SwigDirectorMethodsetInverseCounterParts() {
      try {
        setInverseCounterParts();
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Runs resetInverseCounterParts. Errors are handled like copyFrom.
    /// </summary>
    private void SwigDirectorMethodresetInverseCounterParts() {
      try {
        resetInverseCounterParts();
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the value with ownership false. Native code passed it in, so this wrapper must not
    /// free it when disposed.
    /// </summary>
    private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
      return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    /// <summary>
    /// Calls the putAttr overload that takes an explicit attribute. That overload is not declared
    /// in this class, so the call resolves to the inherited version or to a subclass override.
    /// </summary>
    private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
      return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    /// <summary>
    /// Runs unsetAttr. Errors are handled like copyFrom.
    /// </summary>
    private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
      try {
        unsetAttr(explicitAttrName);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the other instance and returns the comparison result cast to int for the native side.
    /// </summary>
    private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
      return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Wraps the other instance before copying. Errors are handled like copyFrom.
    /// </summary>
    private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
      try {
        copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the other instance and returns the bool from copyFromEarlyImpl directly.
    /// </summary>
    private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
      return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Returns the raw pointer of the key collection. Errors are forwarded and then rethrown as in
    /// id.
    /// </summary>
    private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      try {
        HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return ret.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }

    /// <summary>
    /// Exact parameter lists for the reflection lookup, one per slot. An empty array selects the
    /// parameterless overload. These arrays are static, so they are set before any constructor
    /// calls SwigDirectorConnect. Each array has to match its method's parameter types exactly, or
    /// GetMethod will not find that method.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[]{  typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    private static Type[] swigMethodTypes1 = new Type[]{  };
    private static Type[] swigMethodTypes2 = new Type[]{  typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
    private static Type[] swigMethodTypes3 = new Type[]{  };
    private static Type[] swigMethodTypes4 = new Type[]{  };
    private static Type[] swigMethodTypes5 = new Type[]{  };
    private static Type[] swigMethodTypes6 = new Type[]{  typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
    private static Type[] swigMethodTypes7 = new Type[]{  };
    private static Type[] swigMethodTypes8 = new Type[]{  typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    private static Type[] swigMethodTypes9 = new Type[]{  typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    private static Type[] swigMethodTypes10 = new Type[]{  };
    private static Type[] swigMethodTypes11 = new Type[]{  };
    private static Type[] swigMethodTypes12 = new Type[]{  typeof(string) };
    private static Type[] swigMethodTypes13 = new Type[]{  typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
    private static Type[] swigMethodTypes14 = new Type[]{  typeof(string) };
    private static Type[] swigMethodTypes15 = new Type[]{  typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
    private static Type[] swigMethodTypes16 = new Type[]{  };
    private static Type[] swigMethodTypes17 = new Type[]{  typeof(string) };
    private static Type[] swigMethodTypes18 = new Type[]{  typeof(string) };
    private static Type[] swigMethodTypes19 = new Type[]{  typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
    private static Type[] swigMethodTypes20 = new Type[]{  };
    private static Type[] swigMethodTypes21 = new Type[]{  };
    /// <summary>
    /// Slots 22 and 23 both name putAttr and differ only in their first parameter type: an
    /// attribute name in slot 22, an explicit-attribute object in slot 23.
    /// </summary>
    private static Type[] swigMethodTypes22 = new Type[]{  typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static Type[] swigMethodTypes23 = new Type[]{  typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static Type[] swigMethodTypes24 = new Type[]{  typeof(string) };
    private static Type[] swigMethodTypes25 = new Type[]{  typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes26 = new Type[]{  typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes27 = new Type[]{  typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes28 = new Type[]{  };
  }
}
