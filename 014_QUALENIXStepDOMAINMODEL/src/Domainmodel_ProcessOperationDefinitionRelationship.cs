/*
 * Wraps a native process-operation-definition relationship instance so managed code can read and
 * set its Relating and Related object ids, read its Id, Description, RelationType and ClassifiedAs
 * values, and reach its generic attributes. Every call hands the native pointer held in swigCPtr
 * to a DOMAINMODEL_GlobalsPINVOKE entry point, then checks SWIGPendingException so that an error
 * raised on the native side is rethrown in managed code as soon as that call returns. Virtual
 * members pick an explicit native entry point when a managed subclass overrides them. The
 * parameterless constructor registers delegates so the native object can call back into those
 * overrides. Dispose deletes the native object only while this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

namespace QUALENIX.Step.DOMAINMODEL {

  /// <summary>
  /// ProcessOperationDefinitionRelationship implementation
  /// </summary>
  public class Domainmodel_ProcessOperationDefinitionRelationship : Domainmodel_OdDOMAINMODELInstance {
    /// <summary>
    /// Pointer to the native object as this class sees it, kept apart from the upcast pointer given
    /// to the base class. HandleRef keeps this wrapper reachable for the length of each native
    /// call. It becomes a zero handle once Dispose has run.
    /// </summary>
    private HandleRef swigCPtr;
    private object locker = new object();

    /// <summary>
    /// Wraps an existing native pointer. The base class gets the pointer returned by the SWIGUpcast
    /// entry point, converted for the base type, while swigCPtr keeps cPtr itself for this class's
    /// own entry points. cMemoryOwn goes to the base and decides whether Dispose deletes the native
    /// object. Unlike the parameterless constructor, this one does not call SwigDirectorConnect.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_ProcessOperationDefinitionRelationship(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationDefinitionRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Returns the handle to pass to native code for obj. A null obj yields a handle holding
    /// IntPtr.Zero, so native entry points receive a null pointer and the call does not fail on a
    /// null reference in managed code.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(Domainmodel_ProcessOperationDefinitionRelationship obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Locking on the instance serializes concurrent Dispose calls, so only one of them can see a
    /// non-zero handle and run the native delete.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          // The native delete runs only while this wrapper owns the object. A wrapper without
          // ownership just drops its handle.
          if (swigCMemOwn) {
            // swigCMemOwn is not declared in this class. Clearing it before the delete means the
            // base class's Dispose, called below, finds the flag already cleared for the same
            // object.
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ProcessOperationDefinitionRelationship(swigCPtr);
          }
          // Zeroing the handle makes a repeated Dispose skip this block. After that, getCPtr
          // returns a zero handle for this instance.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Sits outside the handle check, so the base class's Dispose runs on every call, including
        // repeated ones and ones on unowned wrappers.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Returns the class descriptor for this type from the native side. It is static and needs no
    /// instance, unlike isA, which asks a particular object.
    /// </summary>
    public static OdRxClass desc() {
      OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationDefinitionRelationship_desc(), false, true);
      // Rethrows an exception the native call may have left pending. This check follows every
      // native call in the class, so a native failure surfaces as a managed exception at the call
      // that caused it.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the runtime class descriptor of this instance. On a plain instance of this class,
    /// SwigDerivedClassHasMethod returns false and the ordinary virtual entry is used. On a
    /// subclass that overrides isA it returns true, and the explicit entry runs the native
    /// implementation directly instead of dispatching through the director back into the managed
    /// override, so an override that calls base.isA() does not loop.
    /// </summary>
    public override OdRxClass isA() {
      OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationDefinitionRelationship_isASwigExplicitDomainmodel_ProcessOperationDefinitionRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationDefinitionRelationship_isA(swigCPtr), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Makes the same choice as isA: the explicit native entry when a subclass overrides
    /// queryX(OdRxClass), the virtual one otherwise. protocolClass is passed through
    /// OdRxClass.getCPtr, and the returned pointer is wrapped through Helpers.GetRXObject.
    /// </summary>
    public override OdRxObject queryX(OdRxClass protocolClass) {
      OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationDefinitionRelationship_queryXSwigExplicitDomainmodel_ProcessOperationDefinitionRelationship(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationDefinitionRelationship_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static: passes the entity definition to this type's native initEntity entry point. Nothing
    /// is returned and no instance is involved.
    /// </summary>
    public static void initEntity(OdDAI_Entity entity) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationDefinitionRelationship_initEntity(OdDAI_Entity.getCPtr(entity));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a new instance through the native entry that takes a model. The pointer is wrapped
    /// through Helpers.GetRXObject with its first flag set to true, as in cast and the
    /// parameterless createObject, whereas desc, isA and queryX pass false there.
    /// </summary>
    public static Domainmodel_ProcessOperationDefinitionRelationship createObject(OdDAI_Model model) {
      Domainmodel_ProcessOperationDefinitionRelationship ret = Helpers.GetRXObject<Domainmodel_ProcessOperationDefinitionRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationDefinitionRelationship_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Converts any OdRxObject to this type on the native side and wraps the pointer that comes
    /// back, with the same flags as createObject.
    /// </summary>
    public static Domainmodel_ProcessOperationDefinitionRelationship cast(OdRxObject pObj) {
      Domainmodel_ProcessOperationDefinitionRelationship ret = Helpers.GetRXObject<Domainmodel_ProcessOperationDefinitionRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationDefinitionRelationship_cast(OdRxObject.getCPtr(pObj)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each call wraps the native result in a new Domainmodel_IdentifierSelect, constructed with
    /// true as its second argument. Description and RelationType follow the same pattern with their
    /// own select types.
    /// </summary>
    public Domainmodel_IdentifierSelect Id() {
      Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationDefinitionRelationship_Id(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Domainmodel_DescriptorSelect Description() {
      Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationDefinitionRelationship_Description(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Fills a caller-supplied OdDAIObjectIds instead of returning a collection. It passes the raw
    /// handle of that collection, so the caller must create it before the call.
    /// </summary>
    public void getClassifiedAs(OdDAIObjectIds ClassifiedAs) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationDefinitionRelationship_getClassifiedAs(swigCPtr, OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns a set wrapper, whereas getClassifiedAs fills a collection the caller supplies.
    /// </summary>
    public OdDAI_SetOfOdDAIObjectId classifiedAs() {
      // Unlike the other getters, this wrapper does not own the native set.
      OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationDefinitionRelationship_classifiedAs(swigCPtr), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Domainmodel_ClassSelect RelationType() {
      Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationDefinitionRelationship_RelationType(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the Relating object id in a new OdDAIObjectId built with false as its second
    /// argument, the same flag classifiedAs passes. getRelated does the same for the Related id.
    /// </summary>
    public OdDAIObjectId getRelating() {
      OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationDefinitionRelationship_getRelating(swigCPtr), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Stores Relating on the native object by passing the handle from OdDAIObjectId.getCPtr.
    /// setRelated is the matching setter for Related.
    /// </summary>
    public void setRelating(OdDAIObjectId Relating) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationDefinitionRelationship_setRelating(swigCPtr, OdDAIObjectId.getCPtr(Relating));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public OdDAIObjectId getRelated() {
      OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationDefinitionRelationship_getRelated(swigCPtr), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setRelated(OdDAIObjectId Related) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationDefinitionRelationship_setRelated(swigCPtr, OdDAIObjectId.getCPtr(Related));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Allocates a new native object owned by this wrapper, then wires the director. The pending
    /// exception is checked first, so a failed allocation throws before any delegate is created.
    /// SwigDirectorConnect needs swigCPtr, which the chained constructor has already set.
    /// </summary>
    public Domainmodel_ProcessOperationDefinitionRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ProcessOperationDefinitionRelationship(), true) {
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
      // Runs after SwigDirectorConnect, once the delegate fields for overridden methods have been
      // filled.
      DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_ProcessOperationDefinitionRelationship>(this);
      MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    /// <summary>
    /// Reads an attribute by name, using the explicit native entry when a subclass overrides
    /// getAttr(string). The returned OdRxValue is built with false as its second argument.
    /// </summary>
    public override OdRxValue getAttr(string attrName) {
      OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationDefinitionRelationship_getAttrSwigExplicitDomainmodel_ProcessOperationDefinitionRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationDefinitionRelationship_getAttr(swigCPtr, attrName), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the entity definition describing this instance's type. It makes the same override
    /// check as the other virtual members, using the parameterless signature in swigMethodTypes16.
    /// </summary>
    public override OdDAI_Entity getInstanceType() {
      OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationDefinitionRelationship_getInstanceTypeSwigExplicitDomainmodel_ProcessOperationDefinitionRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationDefinitionRelationship_getInstanceType(swigCPtr), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Sets an explicit attribute by name and returns the native result flag. The override check
    /// uses swigMethodTypes22, the (string, OdRxValue) signature. A subclass that overrides only
    /// the OdDAI_ExplicitAttribute overload still takes the ordinary entry here.
    /// </summary>
    public override bool putAttr(string explicitAttrName, OdRxValue val) {
      bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationDefinitionRelationship_putAttrSwigExplicitDomainmodel_ProcessOperationDefinitionRelationship(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationDefinitionRelationship_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Tests whether the named explicit attribute is set, checking for an override with the string
    /// signature in swigMethodTypes18.
    /// </summary>
    public override bool testAttr(string explicitAttrName) {
      bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationDefinitionRelationship_testAttrSwigExplicitDomainmodel_ProcessOperationDefinitionRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationDefinitionRelationship_testAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Clears the named explicit attribute. As a void method it branches with if/else instead of a
    /// conditional expression, but it chooses the entry point the same way.
    /// </summary>
    public override void unsetAttr(string explicitAttrName) {
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationDefinitionRelationship_unsetAttrSwigExplicitDomainmodel_ProcessOperationDefinitionRelationship(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationDefinitionRelationship_unsetAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Takes a raw pointer rather than a wrapper and returns the class name the native side reports
    /// for that pointer.
    /// </summary>
    protected static string getRealClassName(IntPtr ptr) {
      string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationDefinitionRelationship_getRealClassName(ptr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Overload of createObject without a model, using the __SWIG_1 native entry. The result is
    /// wrapped the same way as in the model overload.
    /// </summary>
    public static Domainmodel_ProcessOperationDefinitionRelationship createObject() {
      Domainmodel_ProcessOperationDefinitionRelationship ret = Helpers.GetRXObject<Domainmodel_ProcessOperationDefinitionRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationDefinitionRelationship_createObject__SWIG_1(), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// Each field keeps one callback delegate reachable for as long as this wrapper lives, because
  /// SwigDirectorConnect hands the native side only function pointers to these delegates. A field
  /// stays null when the matching method is not overridden.
  /// </summary>
  private Domainmodel_ProcessOperationDefinitionRelationship.SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_0 swigDelegate0;

    private Domainmodel_ProcessOperationDefinitionRelationship.SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_1 swigDelegate1;

    private Domainmodel_ProcessOperationDefinitionRelationship.SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_2 swigDelegate2;

    private Domainmodel_ProcessOperationDefinitionRelationship.SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_3 swigDelegate3;

    private Domainmodel_ProcessOperationDefinitionRelationship.SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_4 swigDelegate4;

    private Domainmodel_ProcessOperationDefinitionRelationship.SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_5 swigDelegate5;

    private Domainmodel_ProcessOperationDefinitionRelationship.SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_6 swigDelegate6;

    private Domainmodel_ProcessOperationDefinitionRelationship.SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_7 swigDelegate7;

    private Domainmodel_ProcessOperationDefinitionRelationship.SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_8 swigDelegate8;

    private Domainmodel_ProcessOperationDefinitionRelationship.SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_9 swigDelegate9;

    private Domainmodel_ProcessOperationDefinitionRelationship.SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_10 swigDelegate10;

    private Domainmodel_ProcessOperationDefinitionRelationship.SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_11 swigDelegate11;

    private Domainmodel_ProcessOperationDefinitionRelationship.SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_12 swigDelegate12;

    private Domainmodel_ProcessOperationDefinitionRelationship.SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_13 swigDelegate13;

    private Domainmodel_ProcessOperationDefinitionRelationship.SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_14 swigDelegate14;

    private Domainmodel_ProcessOperationDefinitionRelationship.SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_15 swigDelegate15;

    private Domainmodel_ProcessOperationDefinitionRelationship.SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_16 swigDelegate16;

    private Domainmodel_ProcessOperationDefinitionRelationship.SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_17 swigDelegate17;

    private Domainmodel_ProcessOperationDefinitionRelationship.SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_18 swigDelegate18;

    private Domainmodel_ProcessOperationDefinitionRelationship.SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_19 swigDelegate19;

    private Domainmodel_ProcessOperationDefinitionRelationship.SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_20 swigDelegate20;

    private Domainmodel_ProcessOperationDefinitionRelationship.SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_21 swigDelegate21;

    private Domainmodel_ProcessOperationDefinitionRelationship.SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_22 swigDelegate22;

    private Domainmodel_ProcessOperationDefinitionRelationship.SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_23 swigDelegate23;

    private Domainmodel_ProcessOperationDefinitionRelationship.SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_24 swigDelegate24;

    private Domainmodel_ProcessOperationDefinitionRelationship.SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_25 swigDelegate25;

    private Domainmodel_ProcessOperationDefinitionRelationship.SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_26 swigDelegate26;

    private Domainmodel_ProcessOperationDefinitionRelationship.SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_27 swigDelegate27;

    private Domainmodel_ProcessOperationDefinitionRelationship.SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_28 swigDelegate28;

    /// <summary>
    /// Registers callbacks for 29 slots, indices 0 through 28. Slot N pairs a method name with
    /// swigMethodTypesN, delegate type N and field swigDelegateN. A delegate is created only when a
    /// subclass overrides that exact overload, so a plain instance passes 29 nulls. Adding or
    /// reordering a slot means changing the type array, the delegate type, the field, this method
    /// and the argument list together.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) swigDelegate0 = new SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) swigDelegate1 = new SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) swigDelegate2 = new SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3)) swigDelegate3 = new SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4)) swigDelegate4 = new SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5)) swigDelegate5 = new SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6)) swigDelegate6 = new SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7)) swigDelegate7 = new SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8)) swigDelegate8 = new SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_8(SwigDirectorMethodsubViewportDraw);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9)) swigDelegate9 = new SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10)) swigDelegate10 = new SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11)) swigDelegate11 = new SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_11(SwigDirectorMethodowningModel);
      // isInstanceOf fills two slots, 12 and 13. The string and OdDAI_Entity signatures let
      // reflection check each overload on its own, so overriding one does not register the other.
      // isKindOf, testAttr and putAttr are split the same way.
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12)) swigDelegate12 = new SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13)) swigDelegate13 = new SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14)) swigDelegate14 = new SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15)) swigDelegate15 = new SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
      if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) swigDelegate16 = new SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_16(SwigDirectorMethodgetInstanceType);
      if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) swigDelegate17 = new SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_17(SwigDirectorMethodgetAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) swigDelegate18 = new SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_18(SwigDirectorMethodtestAttr);
      // This overload of testAttr, taking OdDAI_Attribute, is not declared in this class. The
      // check still returns true only when a subclass of this class declares it.
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19)) swigDelegate19 = new SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) swigDelegate20 = new SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_20(SwigDirectorMethodsetInverseCounterParts);
      if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21)) swigDelegate21 = new SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_21(SwigDirectorMethodresetInverseCounterParts);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) swigDelegate22 = new SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_22(SwigDirectorMethodputAttr);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23)) swigDelegate23 = new SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) swigDelegate24 = new SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_24(SwigDirectorMethodunsetAttr);
      if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25)) swigDelegate25 = new SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_25(SwigDirectorMethodcomparedToLateImpl);
      if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26)) swigDelegate26 = new SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_26(SwigDirectorMethodcopyFromLateImpl);
      if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27)) swigDelegate27 = new SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
      if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28)) swigDelegate28 = new SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
      // The arguments must stay in slot order 0 through 28 to line up with the native connect
      // signature.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationDefinitionRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
    }

    /// <summary>
    /// Decides whether the runtime type overrides methodName with exactly the parameter types in
    /// methodTypes. GetMethod searches public and non-public instance methods, including inherited
    /// ones, and returns the most derived declaration. On a plain instance, isA is found on this
    /// class and IsSubclassOf is false for the class itself, so the result is false. On a subclass
    /// that overrides isA, DeclaringType is that subclass and the result is true. A subclass that
    /// does not override gets false.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ProcessOperationDefinitionRelationship));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Callback for slot 0: wraps the incoming native pointer, calls the virtual queryX so the
    /// subclass override runs, and returns the raw handle of its result to the native caller. The
    /// isA, gsNode, owningModel and getInstanceType callbacks follow the same wrap, call and unwrap
    /// pattern.
    /// </summary>
    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
    }

    private IntPtr SwigDirectorMethodisA() {
      return OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// In a void callback, an exception from the managed override is caught here and passed to
    /// DOMAINMODEL_Globals, so it does not cross into the native caller directly. The
    /// OdEdEmptyInput and OdEdOtherInput clauses come before OdError. The last clause passes any
    /// other exception as its ToString text.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      try {
        copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// drawableType returns an enum, which is cast to int for the native delegate signature.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)drawableType();
    }

    private bool SwigDirectorMethodisPersistent() {
      return isPersistent();
    }

    /// <summary>
    /// In the non-void callbacks that handle exceptions, the call sits inside a try. After
    /// forwarding the exception, each catch rethrows it, because a non-void method needs every path
    /// to either return or throw.
    /// </summary>
    private IntPtr SwigDirectorMethodid() {
{
        try {
          HandleRef ret = OdDbStub.getCPtr(id());
                return ret.Handle;
        } catch (OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
        } catch (OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
        } catch (OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
        } catch (Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;
        }
}      ;    }

    private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
      try {
        setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private IntPtr SwigDirectorMethodgsNode() {
      return OdGsCache.getCPtr(gsNode()).Handle;
    }

    private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
      try {
        subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the viewport-draw pointer and returns the override's flags unchanged as a uint.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
      return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
    }

    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return subRegenSupportFlags();
    }

    private IntPtr SwigDirectorMethodowningModel() {
      return OdDAI_Model.getCPtr(owningModel()).Handle;
    }

    /// <summary>
    /// Slot 12 forwards the entity name string unchanged, since strings are marshalled directly and
    /// need no wrapper. Slot 13 below receives the entity definition as a pointer and wraps it
    /// first.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
      return isInstanceOf(entityName);
    }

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

    private IntPtr SwigDirectorMethodgetAttr(string attrName) {
{
        try {
          HandleRef ret = OdRxValue.getCPtr(getAttr(attrName));
                return ret.Handle;
        } catch (OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
        } catch (OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
        } catch (OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
        } catch (Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;
        }
}      ;    }

    private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
      return testAttr(explicitAttrName);
    }

    /// <summary>
    /// Passes true as the second GetRXObject flag when wrapping the attribute, as the
    /// OdDAI_ExplicitAttribute overload of putAttr does. The other callbacks pass false there.
    /// </summary>
    private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
      return testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
    }

    private void SwigDirectorMethodsetInverseCounterParts() {
      try {
        setInverseCounterParts();
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodresetInverseCounterParts() {
      try {
        resetInverseCounterParts();
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the incoming value pointer in a new OdRxValue with false as its second argument, then
    /// calls the override with the attribute name as received.
    /// </summary>
    private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
      return putAttr(explicitAttrName, new OdRxValue(val, false));
    }

    /// <summary>
    /// Slot 23 wraps both incoming pointers before calling the OdDAI_ExplicitAttribute overload of
    /// putAttr, whose bool result goes straight back to the native caller.
    /// </summary>
    private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
      return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
    }

    private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
      try {
        unsetAttr(explicitAttrName);
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// comparedToLateImpl's result is cast to int for the native delegate, as drawableType's is.
    /// </summary>
    private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
      return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
      try {
        copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the override's bool directly, with no try block. copyFromLateImpl, its void
    /// counterpart above, goes through the exception-forwarding wrapper.
    /// </summary>
    private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
      return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Returns the handle of the attribute key collection from the override, with the same
    /// catch-and-rethrow handling as the id and getAttr callbacks.
    /// </summary>
    private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
{
        try {
          HandleRef ret = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
                return ret.Handle;
        } catch (OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
        } catch (OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
        } catch (OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
        } catch (Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;
        }
}      ;    }

    /// <summary>
    /// Static signature arrays shared by all instances. Each lists the managed parameter types that
    /// SwigDerivedClassHasMethod looks up for slot N, and an empty array selects the parameterless
    /// overload.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
    /// <summary>
    /// The delegate types give each slot's native-facing form: wrapped objects travel as IntPtr,
    /// while strings and primitive values travel as themselves. For example, slot 22 looks up
    /// putAttr(string, OdRxValue), but its delegate takes (string, IntPtr), and
    /// SwigDirectorMethodputAttr turns the IntPtr back into an OdRxValue.
    /// </summary>
    public delegate IntPtr SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_0(IntPtr protocolClass);
    private static Type[] swigMethodTypes1 = new Type[] {  };
    public delegate IntPtr SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_1();
    private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
    public delegate void SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_2(IntPtr pSource);
    private static Type[] swigMethodTypes3 = new Type[] {  };
    public delegate int SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_3();
    private static Type[] swigMethodTypes4 = new Type[] {  };
    public delegate bool SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_4();
    private static Type[] swigMethodTypes5 = new Type[] {  };
    public delegate IntPtr SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_5();
    private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
    public delegate void SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_6(IntPtr pGsNode);
    private static Type[] swigMethodTypes7 = new Type[] {  };
    public delegate IntPtr SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_7();
    private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
    public delegate void SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_8(IntPtr arg0);
    private static Type[] swigMethodTypes9 = new Type[] { typeof(OdGiViewportDraw) };
    public delegate uint SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_9(IntPtr vd);
    private static Type[] swigMethodTypes10 = new Type[] {  };
    public delegate uint SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_10();
    private static Type[] swigMethodTypes11 = new Type[] {  };
    public delegate IntPtr SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_11();
    private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
    public delegate bool SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_12(string entityName);
    private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDAI_Entity) };
    public delegate bool SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_13(IntPtr entityDef);
    private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
    public delegate bool SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_14(string entityName);
    private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
    public delegate bool SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_15(IntPtr entityDef);
    private static Type[] swigMethodTypes16 = new Type[] {  };
    public delegate IntPtr SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_16();
    private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
    public delegate IntPtr SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_17(string attrName);
    private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
    public delegate bool SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_18(string explicitAttrName);
    private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDAI_Attribute) };
    public delegate bool SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_19(IntPtr attribute);
    private static Type[] swigMethodTypes20 = new Type[] {  };
    public delegate void SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_20();
    private static Type[] swigMethodTypes21 = new Type[] {  };
    public delegate void SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_21();
    private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
    public delegate bool SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_22(string explicitAttrName, IntPtr val);
    /// <summary>
    /// Slot 23 differs from slot 22 only in its first parameter type, OdDAI_ExplicitAttribute
    /// instead of string, and that difference is what keeps the two putAttr overloads apart.
    /// </summary>
    private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
    public delegate bool SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_23(IntPtr explicitAttr, IntPtr val);
    private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
    public delegate void SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_24(string explicitAttrName);
    private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
    public delegate int SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_25(IntPtr otherInstance);
    private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
    public delegate void SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_26(IntPtr otherInstance);
    private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
    public delegate bool SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_27(IntPtr otherInstance);
    private static Type[] swigMethodTypes28 = new Type[] {  };
    public delegate IntPtr SwigDelegateDomainmodel_ProcessOperationDefinitionRelationship_28();
  }

}
