/*
 * Wraps a native document-version relationship object so .NET code can create one, read its
 * identifier, description, classification and relation type, and read or set the two object ids it
 * links. Most members pass the stored native pointer to a DOMAINMODEL_GlobalsPINVOKE entry point
 * and then rethrow any error the native side left pending. A .NET subclass can override the
 * virtual members. The default constructor finds those overrides by reflection and hands delegates
 * for them to the native object, whose calls then come back through the private SwigDirectorMethod
 * handlers. Several of those handlers report .NET exceptions to the native side as errors, and
 * Dispose deletes the native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The base class holds the pointer produced by the upcast entry point, while this class keeps the
/// unconverted one for its own entry points. Both refer to the same native instance. The ownership
/// flag swigCMemOwn, inherited from the base, decides whether Dispose deletes that instance.
/// </summary>
public class Domainmodel_DocumentVersionRelationship : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// This is the pointer passed to every entry point specific to this class. Dispose resets it to a
  /// zero handle, and from then on getCPtr hands out a zero handle for this wrapper. Because it is
  /// a HandleRef, the wrapper stays reachable until a native call that receives it returns.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();
  /// <summary>
  /// This constructor wraps an existing native object without connecting any overrides. cMemoryOwn
  /// true makes this wrapper responsible for deleting the native object in Dispose, and false
  /// leaves deletion to someone else.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_DocumentVersionRelationship(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersionRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Other wrappers use this to pass this object into native calls. A null argument yields a zero
  /// handle, so the native side receives a null pointer instead of a NullReferenceException being
  /// thrown here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_DocumentVersionRelationship obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The body runs under a lock on the instance, so two threads disposing at once cannot both reach
  /// the native delete. For example, the first call on an owning wrapper deletes the native object
  /// and zeroes the handle. A second call then finds a zero handle, skips the whole block and only
  /// reaches base.Dispose, so nothing is deleted twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete. Any later pass through this block
          // therefore sees no ownership and skips the delete, even if the handle were still set.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_DocumentVersionRelationship(swigCPtr);
        }
        // The handle is zeroed even when the wrapper never owned the object. Members called after
        // Dispose therefore hand native code a null pointer rather than the old address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class's Dispose is called on every pass, whether or not this class deleted
      // anything. The base clears its own upcast handle on its own terms.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// This is static, so it needs no instance. isA, by contrast, asks one particular native object
  /// and can answer differently when a .NET subclass overrides it.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersionRelationship_desc(), false, true);
    // Native errors are recorded instead of being thrown across the boundary. This check takes the
    // recorded exception and throws it in .NET. Each public wrapper in this class repeats the
    // check right after its native call, before the result is returned.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a .NET subclass overrides isA, the explicit entry point is used, and it runs the native
  /// class's own implementation. Otherwise the ordinary virtual entry point is used. This lets a
  /// base.isA() call made from inside an override reach the native code instead of being dispatched
  /// back into the same override. The reflection lookup behind the check runs on every call.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersionRelationship_isASwigExplicitDomainmodel_DocumentVersionRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersionRelationship_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This uses the same explicit-versus-virtual choice as isA, keyed on the queryX overload that
  /// takes a single OdRxClass. The protocol class is converted to its native handle before either
  /// entry point is called.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersionRelationship_queryXSwigExplicitDomainmodel_DocumentVersionRelationship(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersionRelationship_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is static and passes the entity definition to the native side for this type. Nothing is
  /// stored on the .NET side, so any effect lives entirely in native state.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersionRelationship_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload creates the native instance against the given model. The parameterless
  /// createObject further down uses a different native entry and passes no model. Both return the
  /// new object through GetRXObject with true as the second argument, where desc, isA and queryX
  /// pass false.
  /// </summary>
  public static Domainmodel_DocumentVersionRelationship createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_DocumentVersionRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DocumentVersionRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersionRelationship_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The conversion is left to the native cast entry, so whether pObj is of a compatible type is
  /// decided on the native side. The result comes back through GetRXObject with true as its second
  /// argument, the same as createObject.
  /// </summary>
  public static Domainmodel_DocumentVersionRelationship cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_DocumentVersionRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DocumentVersionRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersionRelationship_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The select wrapper is built in the same (pointer, flag) form as this class's own constructor,
  /// whose flag is cMemoryOwn. Here the flag is true, as in Description and RelationType.
  /// classifiedAs, getRelating and getRelated pass false instead.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersionRelationship_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersionRelationship_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This fills a collection the caller supplies instead of returning one, so the caller creates
  /// ClassifiedAs and keeps it. classifiedAs below returns a set wrapper instead.
  /// </summary>
  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersionRelationship_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The set wrapper is created with its flag false, unlike the select wrappers that Id,
  /// Description and RelationType return.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersionRelationship_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_ClassSelect RelationType() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersionRelationship_RelationType(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The object id is wrapped with its flag false. Because getRelating, setRelating, getRelated and
  /// setRelated all use OdDAIObjectId, a value read from one end can be passed straight to either
  /// setter.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getRelating() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersionRelationship_getRelating(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new id goes to the native object through its handle, and nothing is cached on the .NET
  /// side. The next getRelating call reads the value back from native state.
  /// </summary>
  public void setRelating(QUALENIX.Sdai.sdai.OdDAIObjectId Relating) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersionRelationship_setRelating(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Relating));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Sdai.sdai.OdDAIObjectId getRelated() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersionRelationship_getRelated(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRelated(QUALENIX.Sdai.sdai.OdDAIObjectId Related) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersionRelationship_setRelated(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Related));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This creates a native object through the (IntPtr, bool) constructor with ownership set, then
  /// connects overrides. The order matters. SwigDirectorConnect hands swigCPtr to the native side,
  /// so it must run after the chained constructor has stored the pointer. It also runs after the
  /// pending-exception check, so a failed creation never gets delegates attached.
  /// </summary>
  public Domainmodel_DocumentVersionRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_DocumentVersionRelationship(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Only this constructor runs SwigDirectorConnect. Wrappers built from an existing pointer
    // through the (IntPtr, bool) constructor never connect delegates.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    {

      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mmgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();

      mmgr.GetCurrentTransaction();
    }
  }

  /// <summary>
  /// This looks up an attribute value by name. It uses the same override check as isA, matched
  /// against the getAttr overload that takes a string, and passes the name to whichever entry point
  /// is chosen.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The value is wrapped without ownership. As in the other members, a pending-exception check
    // follows this call.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersionRelationship_getAttrSwigExplicitDomainmodel_DocumentVersionRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersionRelationship_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This returns the entity definition of this instance. The explicit entry point is used when a
  /// subclass overrides getInstanceType, as in isA.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersionRelationship_getInstanceTypeSwigExplicitDomainmodel_DocumentVersionRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersionRelationship_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This stores val under the named explicit attribute and returns the native bool. The override
  /// check uses the (string, OdRxValue) parameter list only. A subclass that overrides just the
  /// putAttr overload taking OdDAI_ExplicitAttribute does not switch this call to the explicit
  /// entry.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersionRelationship_putAttrSwigExplicitDomainmodel_DocumentVersionRelationship(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersionRelationship_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The override check looks only at the testAttr overload that takes a string
  /// (swigMethodTypes18). Overriding testAttr(OdDAI_Attribute) has no effect on which entry point
  /// this uses.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersionRelationship_testAttrSwigExplicitDomainmodel_DocumentVersionRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersionRelationship_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This clears the named attribute. It chooses between the explicit and virtual entry points in
  /// the same way as putAttr and testAttr, and returns nothing.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersionRelationship_unsetAttrSwigExplicitDomainmodel_DocumentVersionRelationship(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersionRelationship_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This is a protected static helper that takes a raw pointer rather than a wrapper. Code in
  /// derived classes can therefore ask for the class name of a pointer that has not been wrapped
  /// yet.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersionRelationship_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This parameterless overload uses its own native entry point and involves no model, unlike
  /// createObject(model).
  /// </summary>
  public static Domainmodel_DocumentVersionRelationship createObject() {
    Domainmodel_DocumentVersionRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DocumentVersionRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersionRelationship_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// There is one delegate type per overridable native virtual, numbered 0 to 28. Index N matches
  /// swigMethodTypesN, the swigDelegateN field and the delegate argument in position N of
  /// director_connect. Wrapper parameters and results appear as IntPtr because they cross the
  /// boundary as raw pointers, while string, bool, int and uint stay plain values. Renumbering one
  /// of these without the others would connect a handler to the wrong slot.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_DocumentVersionRelationship_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_DocumentVersionRelationship_1();
  public delegate void SwigDelegateDomainmodel_DocumentVersionRelationship_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_DocumentVersionRelationship_3();
  public delegate bool SwigDelegateDomainmodel_DocumentVersionRelationship_4();
  public delegate IntPtr SwigDelegateDomainmodel_DocumentVersionRelationship_5();
  public delegate void SwigDelegateDomainmodel_DocumentVersionRelationship_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_DocumentVersionRelationship_7();
  public delegate void SwigDelegateDomainmodel_DocumentVersionRelationship_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_DocumentVersionRelationship_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_DocumentVersionRelationship_10();
  public delegate IntPtr SwigDelegateDomainmodel_DocumentVersionRelationship_11();
  /// <summary>
  /// Delegate types 12 and 13 serve the two isInstanceOf overloads. In the same way, 14 and 15
  /// serve isKindOf, 18 and 19 serve testAttr, and 22 and 23 serve putAttr, and each pair is told
  /// apart only by parameter types.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_DocumentVersionRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_DocumentVersionRelationship_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_DocumentVersionRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_DocumentVersionRelationship_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_DocumentVersionRelationship_16();
  public delegate IntPtr SwigDelegateDomainmodel_DocumentVersionRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_DocumentVersionRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_DocumentVersionRelationship_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_DocumentVersionRelationship_20();
  public delegate void SwigDelegateDomainmodel_DocumentVersionRelationship_21();
  public delegate bool SwigDelegateDomainmodel_DocumentVersionRelationship_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_DocumentVersionRelationship_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_DocumentVersionRelationship_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_DocumentVersionRelationship_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_DocumentVersionRelationship_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_DocumentVersionRelationship_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_DocumentVersionRelationship_28();

  /// <summary>
  /// These fields keep the delegates alive as long as this wrapper lives. Native code holds only
  /// function pointers to them, and a delegate reclaimed by the garbage collector would leave that
  /// pointer dangling. A field stays null when its method is not overridden.
  /// </summary>
  SwigDelegateDomainmodel_DocumentVersionRelationship_0 swigDelegate0;
  SwigDelegateDomainmodel_DocumentVersionRelationship_1 swigDelegate1;
  SwigDelegateDomainmodel_DocumentVersionRelationship_2 swigDelegate2;
  SwigDelegateDomainmodel_DocumentVersionRelationship_3 swigDelegate3;
  SwigDelegateDomainmodel_DocumentVersionRelationship_4 swigDelegate4;
  SwigDelegateDomainmodel_DocumentVersionRelationship_5 swigDelegate5;
  SwigDelegateDomainmodel_DocumentVersionRelationship_6 swigDelegate6;
  SwigDelegateDomainmodel_DocumentVersionRelationship_7 swigDelegate7;
  SwigDelegateDomainmodel_DocumentVersionRelationship_8 swigDelegate8;
  SwigDelegateDomainmodel_DocumentVersionRelationship_9 swigDelegate9;
  SwigDelegateDomainmodel_DocumentVersionRelationship_10 swigDelegate10;
  SwigDelegateDomainmodel_DocumentVersionRelationship_11 swigDelegate11;
  SwigDelegateDomainmodel_DocumentVersionRelationship_12 swigDelegate12;
  SwigDelegateDomainmodel_DocumentVersionRelationship_13 swigDelegate13;
  SwigDelegateDomainmodel_DocumentVersionRelationship_14 swigDelegate14;
  SwigDelegateDomainmodel_DocumentVersionRelationship_15 swigDelegate15;
  SwigDelegateDomainmodel_DocumentVersionRelationship_16 swigDelegate16;
  SwigDelegateDomainmodel_DocumentVersionRelationship_17 swigDelegate17;
  SwigDelegateDomainmodel_DocumentVersionRelationship_18 swigDelegate18;
  SwigDelegateDomainmodel_DocumentVersionRelationship_19 swigDelegate19;
  SwigDelegateDomainmodel_DocumentVersionRelationship_20 swigDelegate20;
  SwigDelegateDomainmodel_DocumentVersionRelationship_21 swigDelegate21;
  SwigDelegateDomainmodel_DocumentVersionRelationship_22 swigDelegate22;
  SwigDelegateDomainmodel_DocumentVersionRelationship_23 swigDelegate23;
  SwigDelegateDomainmodel_DocumentVersionRelationship_24 swigDelegate24;
  SwigDelegateDomainmodel_DocumentVersionRelationship_25 swigDelegate25;
  SwigDelegateDomainmodel_DocumentVersionRelationship_26 swigDelegate26;
  SwigDelegateDomainmodel_DocumentVersionRelationship_27 swigDelegate27;
  SwigDelegateDomainmodel_DocumentVersionRelationship_28 swigDelegate28;

  /// <summary>
  /// For each of the 29 slots, a delegate is created only if the runtime type overrides that
  /// method. All 29, null or not, then go to the native object in a single call. For example, a
  /// subclass that overrides only isA and getAttr produces swigDelegate1 and swigDelegate17, and
  /// the other 27 arguments are null.
  /// </summary>
  void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_DocumentVersionRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_DocumentVersionRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_DocumentVersionRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_DocumentVersionRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_DocumentVersionRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_DocumentVersionRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_DocumentVersionRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_DocumentVersionRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_DocumentVersionRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_DocumentVersionRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_DocumentVersionRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_DocumentVersionRelationship_11(SwigDirectorMethodowningModel);
    // isInstanceOf is checked twice with different parameter lists, so a subclass may override one
    // overload, both or neither, and only the overridden ones get delegates.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_DocumentVersionRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_DocumentVersionRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_DocumentVersionRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_DocumentVersionRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_DocumentVersionRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_DocumentVersionRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_DocumentVersionRelationship_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_DocumentVersionRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_DocumentVersionRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_DocumentVersionRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_DocumentVersionRelationship_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_DocumentVersionRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_DocumentVersionRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_DocumentVersionRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_DocumentVersionRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_DocumentVersionRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_DocumentVersionRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order must follow the delegate numbering, because the native side tells the
    // callbacks apart by position alone.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersionRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// This looks up the method on the runtime type by name and exact parameter types, including
  /// non-public instance methods. It reports whether the declaring type is a strict subclass of
  /// this class. For a plain instance, isA is declared here or higher up, and IsSubclassOf is false
  /// for this class itself, so the result is false. For a subclass overriding isA, DeclaringType is
  /// that subclass and the result is true.
  /// </summary>
  bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The parameter-type array picks a single overload, which is why isKindOf(string) and
    // isKindOf(OdDAI_Entity) are checked separately.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_DocumentVersionRelationship));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this when queryX is invoked on an object whose .NET type overrides it. The
  /// incoming class pointer is wrapped as an OdRxClass and the override is called. The native side
  /// receives the raw handle of the object the override returns.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// This returns the native pointer of whatever OdRxClass the isA override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Every exception from the override is caught and reported to native code instead of being left
  /// to unwind through the native frames that called in. Errors of the OdError family are passed on
  /// as error objects, and any other exception is passed as its ToString text. Nothing is rethrown
  /// in this method.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The override's enum result is cast to int because the delegate hands it to native code as a
  /// plain integer.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// The body is wrapped in a Func that is invoked at once, so each catch branch can report the
  /// error to native code and then rethrow. C# requires every path of a body that returns a value
  /// to return or throw. Unlike the void handlers, these value-returning handlers rethrow after
  /// reporting.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return ((Func<IntPtr>)(() => {
    try {
      // Native code receives the raw handle of the wrapper that id() returns.
      HandleRef cPtr = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
      return cPtr.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
    }))();
  }

  /// <summary>
  /// The exception handling matches copyFrom. The incoming pointer is wrapped as an OdGsCache
  /// before the override sees it.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// This returns the native pointer of whatever cache object the gsNode override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// The exception handling matches copyFrom. The draw context is wrapped as an OdGiViewportDraw
  /// before the override is called.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The same draw-context wrapping is used as in subViewportDraw, and the override's uint flags
  /// are returned to native code unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// This returns the native pointer of the model reported by the owningModel override.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// There are two handlers for the isInstanceOf overloads. This one passes the name straight
  /// through, and the next one first wraps the entity pointer as an OdDAI_Entity.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// isKindOf is handled in the same split as isInstanceOf: a name string passes straight through,
  /// and an entity definition is wrapped first.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// This has the same report-then-rethrow shape as the id handler. Native code receives the raw
  /// handle of the attribute value the override returns.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return ((Func<IntPtr>)(() => {
    try {
      HandleRef cPtr = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
      return cPtr.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
    }))();
  }

  /// <summary>
  /// The name overload passes the string straight through. The attribute overload below calls
  /// GetRXObject with true as its second argument, whereas most handlers in this class pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// This void handler converts exceptions in the same four-way manner as copyFrom and does not
  /// rethrow.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The incoming value pointer is wrapped in an OdRxValue with its flag false, the same form
  /// getAttr uses for native results. The override's bool goes back to native code as is.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// This overload is keyed on an explicit-attribute definition instead of a name. It reaches a
  /// .NET putAttr(OdDAI_ExplicitAttribute, OdRxValue) override, and its attribute argument is
  /// wrapped with true as the second GetRXObject argument.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// This void handler converts exceptions the same way as copyFrom, so an error in the unsetAttr
  /// override reaches native code as a reported error.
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
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The override's result is cast to int for the native side, as with drawableType.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Because this handler is void, errors are reported and not rethrown. copyFromEarlyImpl below
  /// returns the override's bool and catches nothing.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// This is the third value-returning handler with report-then-rethrow. It returns the raw handle
  /// of the attribute key collection the override supplies.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return ((Func<IntPtr>)(() => {
    try {
      HandleRef cPtr = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      return cPtr.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
    }))();
  }

  /// <summary>
  /// These are the parameter lists SwigDerivedClassHasMethod uses to pick one exact overload, and
  /// entry N belongs to delegate N. They are static because the lists are the same for every
  /// instance.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload of the named method.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  /// <summary>
  /// Entries 12 and 13 differ only in parameter type, and that difference is what lets the two
  /// isInstanceOf overloads be detected separately.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  /// <summary>
  /// Entries 22 and 23 both have two parameters, so only the first type tells the two putAttr
  /// overloads apart.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
}
}
