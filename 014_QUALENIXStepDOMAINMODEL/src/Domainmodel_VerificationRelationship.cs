/*
 * Wraps one native verification-relationship entity instance so .NET code can read and set its
 * attributes, and so C# subclasses can override the native virtual methods. Each wrapper holds a
 * handle to the native object, and every call goes through DOMAINMODEL_GlobalsPINVOKE and then
 * checks a pending-exception flag, so native errors surface as managed exceptions. For overridable
 * methods, SwigDerivedClassHasMethod uses reflection to choose between a virtual native entry
 * point and an explicit one. The parameterless constructor runs SwigDirectorConnect, which
 * registers a delegate for each method a subclass overrides; the SwigDirectorMethod handlers then
 * turn raw native pointers into wrappers and hand managed exceptions back to native code. Dispose
 * deletes the native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The base constructor receives the pointer after the native upcast function has run, while
/// swigCPtr keeps the pointer exactly as passed in. Each level of the hierarchy therefore holds its
/// own handle. A subclass that overrides any of the methods probed in SwigDirectorConnect, and is
/// built with the parameterless constructor, gets those overrides called back from native code.
/// </summary>
public class Domainmodel_VerificationRelationship : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// HandleRef pairs the native address with this wrapper, so the wrapper stays reachable for the
  /// length of each P/Invoke call that receives it. Dispose sets it to a zero pointer, and later
  /// calls then pass a null native pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// There is one delegate type for each native virtual method that can be routed into C#. The
  /// number N in each name matches the field swigDelegateN, the array swigMethodTypesN and the
  /// position of that delegate in the director_connect call, so those four must stay in step.
  /// IntPtr parameters carry raw native addresses, which the handlers wrap before use.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_VerificationRelationship_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_VerificationRelationship_1();
  public delegate void SwigDelegateDomainmodel_VerificationRelationship_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_VerificationRelationship_3();
  public delegate bool SwigDelegateDomainmodel_VerificationRelationship_4();
  public delegate IntPtr SwigDelegateDomainmodel_VerificationRelationship_5();
  public delegate void SwigDelegateDomainmodel_VerificationRelationship_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_VerificationRelationship_7();
  public delegate void SwigDelegateDomainmodel_VerificationRelationship_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_VerificationRelationship_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_VerificationRelationship_10();
  public delegate IntPtr SwigDelegateDomainmodel_VerificationRelationship_11();
  /// <summary>
  /// Types 12 and 14 take the entity name as a string, while 13 and 15 take an entity definition
  /// pointer. They are the two overloads each of isInstanceOf and isKindOf.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_VerificationRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_VerificationRelationship_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_VerificationRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_VerificationRelationship_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_VerificationRelationship_16();
  public delegate IntPtr SwigDelegateDomainmodel_VerificationRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_VerificationRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_VerificationRelationship_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_VerificationRelationship_20();
  public delegate void SwigDelegateDomainmodel_VerificationRelationship_21();
  /// <summary>
  /// Types 22 and 23 are the two putAttr overloads: one takes the attribute by name and one by
  /// attribute object, and both take a value pointer. Both return the native success flag.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_VerificationRelationship_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_VerificationRelationship_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_VerificationRelationship_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_VerificationRelationship_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_VerificationRelationship_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_VerificationRelationship_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_VerificationRelationship_28();

  /// <summary>
  /// Each field stays null unless SwigDirectorConnect finds an override in a subclass. Because the
  /// delegates are kept in fields of this instance, they stay reachable as long as the wrapper that
  /// handed them to native code.
  /// </summary>
  private SwigDelegateDomainmodel_VerificationRelationship_0 swigDelegate0;
  private SwigDelegateDomainmodel_VerificationRelationship_1 swigDelegate1;
  private SwigDelegateDomainmodel_VerificationRelationship_2 swigDelegate2;
  private SwigDelegateDomainmodel_VerificationRelationship_3 swigDelegate3;
  private SwigDelegateDomainmodel_VerificationRelationship_4 swigDelegate4;
  private SwigDelegateDomainmodel_VerificationRelationship_5 swigDelegate5;
  private SwigDelegateDomainmodel_VerificationRelationship_6 swigDelegate6;
  private SwigDelegateDomainmodel_VerificationRelationship_7 swigDelegate7;
  private SwigDelegateDomainmodel_VerificationRelationship_8 swigDelegate8;
  private SwigDelegateDomainmodel_VerificationRelationship_9 swigDelegate9;
  private SwigDelegateDomainmodel_VerificationRelationship_10 swigDelegate10;
  private SwigDelegateDomainmodel_VerificationRelationship_11 swigDelegate11;
  private SwigDelegateDomainmodel_VerificationRelationship_12 swigDelegate12;
  private SwigDelegateDomainmodel_VerificationRelationship_13 swigDelegate13;
  private SwigDelegateDomainmodel_VerificationRelationship_14 swigDelegate14;
  private SwigDelegateDomainmodel_VerificationRelationship_15 swigDelegate15;
  private SwigDelegateDomainmodel_VerificationRelationship_16 swigDelegate16;
  private SwigDelegateDomainmodel_VerificationRelationship_17 swigDelegate17;
  private SwigDelegateDomainmodel_VerificationRelationship_18 swigDelegate18;
  private SwigDelegateDomainmodel_VerificationRelationship_19 swigDelegate19;
  private SwigDelegateDomainmodel_VerificationRelationship_20 swigDelegate20;
  private SwigDelegateDomainmodel_VerificationRelationship_21 swigDelegate21;
  private SwigDelegateDomainmodel_VerificationRelationship_22 swigDelegate22;
  private SwigDelegateDomainmodel_VerificationRelationship_23 swigDelegate23;
  private SwigDelegateDomainmodel_VerificationRelationship_24 swigDelegate24;
  private SwigDelegateDomainmodel_VerificationRelationship_25 swigDelegate25;
  private SwigDelegateDomainmodel_VerificationRelationship_26 swigDelegate26;
  private SwigDelegateDomainmodel_VerificationRelationship_27 swigDelegate27;
  private SwigDelegateDomainmodel_VerificationRelationship_28 swigDelegate28;

  /// <summary>
  /// These are the exact parameter lists used in the reflection lookups. They are needed to tell
  /// overloads apart: for example, isInstanceOf is probed once with (string) in array 12 and once
  /// with (OdDAI_Entity) in array 13. An empty array matches only the parameterless overload. The
  /// arrays are static and shared by all instances.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] { };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] { };
  private static System.Type[] swigMethodTypes4 = new System.Type[] { };
  private static System.Type[] swigMethodTypes5 = new System.Type[] { };
  private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static System.Type[] swigMethodTypes7 = new System.Type[] { };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes10 = new System.Type[] { };
  private static System.Type[] swigMethodTypes11 = new System.Type[] { };
  private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static System.Type[] swigMethodTypes16 = new System.Type[] { };
  private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static System.Type[] swigMethodTypes20 = new System.Type[] { };
  private static System.Type[] swigMethodTypes21 = new System.Type[] { };
  /// <summary>
  /// Both putAttr signatures are listed, because a subclass may override the by-name form, the
  /// by-attribute form, or both. Each match is probed on its own.
  /// </summary>
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes28 = new System.Type[] { };

  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. When cMemoryOwn is true, Dispose later deletes the native
  /// object; when false, the native side keeps it alive. This constructor does not itself call
  /// SwigDirectorConnect, so no callbacks are registered along this path.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_VerificationRelationship(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VerificationRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_VerificationRelationship obj) {
    // A null wrapper becomes a zero pointer, so passing null to any native call in this file hands
    // the native side a null object instead of throwing here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock serializes Dispose calls on this wrapper, so two threads cannot both see a live
    // owned handle and delete it twice.
    lock(this) {
      // A handle that has already been cleared skips the whole block. This makes a second Dispose
      // call a no-op for this level, although the base Dispose still runs.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call. If the delete re-enters Dispose,
          // it then skips the delete instead of freeing the native object again.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_VerificationRelationship(swigCPtr);
        }
        // The handle is cleared even when this wrapper does not own the native object. After this
        // point, native calls through this wrapper receive a null pointer.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base Dispose runs on every call, inside the same lock, so the base class also releases
      // the handle it received from the upcast.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for this entity type. The `new` keyword hides the static
  /// of the same name on the base, so the descriptor returned depends on the static type named at
  /// the call site.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VerificationRelationship_desc(), false, true);
    // Native errors are recorded rather than thrown across the interop boundary. This check must
    // come right after the call, so that a failed call raises an exception instead of returning a
    // wrapper built from a bad result. The same pattern follows every native call in this file.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For a plain instance of this class, reflection finds isA declared on this class itself.
  /// IsSubclassOf then returns false, so the virtual native entry is used. For a subclass that
  /// overrides isA, the declaring type is that subclass, so the explicit entry is chosen instead.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VerificationRelationship_isASwigExplicitDomainmodel_VerificationRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VerificationRelationship_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null protocolClass reaches native code as a zero pointer. The result is wrapped as a generic
  /// OdRxObject, and the caller casts it to the protocol type it asked for.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VerificationRelationship_queryXSwigExplicitDomainmodel_VerificationRelationship(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VerificationRelationship_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the entity definition to the native initializer for this type. The call is static and
  /// does not touch any instance.
  /// </summary>
  public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VerificationRelationship_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native side creates the instance inside the given model, and the wrapper is built with
  /// ownership true, unlike the descriptor results above. The parameterless overload further down
  /// creates an instance without a model.
  /// </summary>
  public new static Domainmodel_VerificationRelationship createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_VerificationRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_VerificationRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VerificationRelationship_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native cast is applied to the given object, and the result is wrapped with ownership true.
  /// A null pObj is passed through as a zero pointer.
  /// </summary>
  public new static Domainmodel_VerificationRelationship cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_VerificationRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_VerificationRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VerificationRelationship_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned select wrapper is built with ownership true, so disposing it deletes the native
  /// object returned for this call. Each call creates a new wrapper.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    QUALENIX.Step.DOMAINMODEL.Domainmodel_IdentifierSelect ret = new QUALENIX.Step.DOMAINMODEL.Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VerificationRelationship_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DescriptorSelect Description() {
    QUALENIX.Step.DOMAINMODEL.Domainmodel_DescriptorSelect ret = new QUALENIX.Step.DOMAINMODEL.Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VerificationRelationship_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller-supplied collection rather than returning a new one. Only the raw Handle is
  /// passed, not the HandleRef, and a null collection becomes a zero pointer.
  /// </summary>
  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VerificationRelationship_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // Wrapped without ownership, so the set stays the entity's own storage and must not outlive
    // the entity.
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VerificationRelationship_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like Id and Description, this returns an owning wrapper that is created anew on each call.
  /// </summary>
  public Domainmodel_ClassSelect RelationType() {
    QUALENIX.Step.DOMAINMODEL.Domainmodel_ClassSelect ret = new QUALENIX.Step.DOMAINMODEL.Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VerificationRelationship_RelationType(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The id wrapper is built with ownership false, so disposing it does not delete the native id it
  /// refers to.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getRelating() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VerificationRelationship_getRelating(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new relating reference is passed by handle. A null argument is sent as a zero pointer, and
  /// how the native setter treats that is decided on the native side.
  /// </summary>
  public void setRelating(QUALENIX.Sdai.sdai.OdDAIObjectId Relating) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VerificationRelationship_setRelating(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Relating));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This mirrors getRelating for the other end of the relationship and also uses a non-owning
  /// wrapper.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getRelated() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VerificationRelationship_getRelated(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This mirrors setRelating; a null argument again becomes a zero pointer.
  /// </summary>
  public void setRelated(QUALENIX.Sdai.sdai.OdDAIObjectId Related) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VerificationRelationship_setRelated(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Related));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This is the only constructor that wires up callbacks. The chained constructor must run first,
  /// because SwigDirectorConnect needs swigCPtr set and uses GetType to find overrides on the
  /// most-derived type.
  /// </summary>
  public Domainmodel_VerificationRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_VerificationRelationship(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // This must run after the pending-exception check. If the native object was not created, the
    // exception is thrown before any delegates are registered against it.
    this.SwigDirectorConnect();
    // Hands this instance, whose delegate fields were filled just above, to DelegateHolder.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    // Calls GetCurrentTransaction on the memory manager; the result is not used here.
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The explicit entry point is chosen when a subclass overrides getAttr, so base calls from an
    // override do not loop back through the director. The returned value wraps native memory with
    // ownership false, so disposing it never frees the native value.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VerificationRelationship_getAttrSwigExplicitDomainmodel_VerificationRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VerificationRelationship_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides from subclasses are detected with swigMethodTypes16, the empty parameter list. The
  /// returned entity wrapper is built with the same flags as the descriptor in desc.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VerificationRelationship_getInstanceTypeSwigExplicitDomainmodel_VerificationRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VerificationRelationship_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This returns the native success flag unchanged. A null val is passed as a zero pointer. The
  /// explicit entry is chosen only when a subclass overrides the (string, OdRxValue) overload.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VerificationRelationship_putAttrSwigExplicitDomainmodel_VerificationRelationship(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VerificationRelationship_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports whether the named attribute is set. The (string) signature in swigMethodTypes18
  /// decides which native entry is used.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VerificationRelationship_testAttrSwigExplicitDomainmodel_VerificationRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VerificationRelationship_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Because there is no return value, this uses an if/else instead of the conditional expression
  /// used by the value-returning overrides.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VerificationRelationship_unsetAttrSwigExplicitDomainmodel_VerificationRelationship(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VerificationRelationship_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works on a raw pointer, without a wrapper, so it can be called before any managed object
  /// exists for that pointer.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VerificationRelationship_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an instance without a model, through the second native overload, and wraps it with
  /// ownership true.
  /// </summary>
  public new static Domainmodel_VerificationRelationship createObject() {
    Domainmodel_VerificationRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_VerificationRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VerificationRelationship_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks each overridable method against the runtime type and creates a delegate only for those
  /// that a subclass overrides. Then all 29 fields, including the null ones, are passed to native
  /// code in a fixed order.
  /// </summary>
  private void SwigDirectorConnect() {
    // For example, for a subclass that overrides only getAttr(string), only the getAttr check
    // succeeds. Only swigDelegate17 is then non-null, and the other 28 arguments to
    // director_connect are null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_VerificationRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_VerificationRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_VerificationRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_VerificationRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_VerificationRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_VerificationRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_VerificationRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_VerificationRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_VerificationRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_VerificationRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_VerificationRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_VerificationRelationship_11(SwigDirectorMethodowningModel);
    // The two isInstanceOf overloads are probed separately with arrays 12 and 13, so a subclass
    // that overrides only the string form gets only swigDelegate12.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_VerificationRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_VerificationRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_VerificationRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_VerificationRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_VerificationRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_VerificationRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_VerificationRelationship_18(SwigDirectorMethodtestAttr);
    // Both testAttr overloads are probed, by name (array 18) and by attribute object (array 19),
    // and each is bound to its own handler.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_VerificationRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_VerificationRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_VerificationRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_VerificationRelationship_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_VerificationRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_VerificationRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_VerificationRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_VerificationRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_VerificationRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_VerificationRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // The argument order must match the delegate numbering, because the native side receives these
    // delegates by position only.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VerificationRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// GetMethod on the runtime type, with the exact parameter types, returns the most-derived
  /// declaration. IsSubclassOf returns false for this class itself and for its ancestors. So the
  /// result is true only when a type derived from this class declares the method. For example, an
  /// override of getAttr(string) in a subclass gives true, while the version inherited from here
  /// gives false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    return this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(Domainmodel_VerificationRelationship));
  }

  /// <summary>
  /// Wraps the incoming pointer without taking ownership and calls the virtual queryX, which
  /// dispatches to the subclass override. It returns that result's raw handle, and a null result
  /// gives a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions from the override are handed to native code instead of escaping across the
  /// callback. The System.Exception catch must stay last, because C# rejects a catch clause that
  /// follows one for its base type.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) { try { copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false)); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } }

  /// <summary>
  /// The drawable type is converted to int because the native callback signature returns an int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// The try/catch sits inside a Func so the handler can be a single returning expression. After an
  /// exception is handed to native code, it is rethrown, because every path of the value-returning
  /// lambda must either return or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() { return new System.Func<IntPtr>(() => {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }}).Invoke(); }

  /// <summary>
  /// Wraps the cache pointer without ownership, so the override receiving it cannot delete the
  /// native node by disposing the wrapper.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) { try { ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false)); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } }

  /// <summary>
  /// The node returned by the override is turned back into a raw handle, and a null result gives a
  /// zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// The viewport-draw pointer is wrapped without ownership and used only for the length of this
  /// call. Errors are forwarded to native code as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) { try { this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false)); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } }

  /// <summary>
  /// This has no try/catch, unlike subViewportDraw, so an exception thrown by the override leaves
  /// this handler unconverted.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Casting to OdDAI_OdDAIObjectSDAI selects that type's owningModel member, and the model is
  /// returned as its raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// The entity-definition overload wraps the pointer without ownership before calling
  /// isInstanceOf. The string overload above passes the name through unchanged.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// This mirrors the isInstanceOf pair: the entity pointer is wrapped without ownership, and the
  /// bool result is returned unchanged.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// This uses the same Func-and-rethrow shape as the id handler. Only the raw handle of the
  /// returned value is passed back to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) { return new System.Func<IntPtr>(() => {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }}).Invoke(); }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// The attribute wrapper here is built with true as the second GetRXObject argument, where the
  /// other handlers in this class pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// A void callback with no value to return, so after an exception has been forwarded the handler
  /// simply ends.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() { try { setInverseCounterParts(); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } }

  private void SwigDirectorMethodresetInverseCounterParts() { try { resetInverseCounterParts(); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } }

  /// <summary>
  /// The value is wrapped with ownership false, so an override that disposes it does not delete the
  /// native value.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Calls the putAttr overload that takes an OdDAI_ExplicitAttribute, which this class inherits
  /// rather than declares. The attribute is wrapped with true and the value with false.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) { try { unsetAttr(explicitAttrName); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } }

  /// <summary>
  /// The comparison result is cast to int for the native callback signature.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Errors raised while copying are forwarded to native code the same way as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) { try { copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false)); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } }

  /// <summary>
  /// This has no try/catch, so an exception from the override propagates as thrown. The bool result
  /// is returned unchanged.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// The key collection from the override is returned by raw handle, with the same Func-and-rethrow
  /// error handling as getAttr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() { return new System.Func<IntPtr>(() => {
    try {
      return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }}).Invoke(); }
}

}
