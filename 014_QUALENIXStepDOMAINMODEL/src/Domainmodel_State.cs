/*
 * Exposes a native domain-model State instance to managed code and lets managed subclasses
 * override its virtual behaviour. Each wrapper keeps the native pointer in swigCPtr, passes an
 * upcast copy of it to its base, and forwards every call through DOMAINMODEL_GlobalsPINVOKE,
 * rethrowing any exception the native side left pending. Overridable members choose between a
 * native entry that dispatches virtually and an explicit one that runs only this class's native
 * implementation, depending on whether the runtime type overrides them. In the other direction,
 * the public constructor registers a delegate for each overridden method, so native callers reach
 * managed overrides through the SwigDirectorMethod adapters, which turn pointers into wrappers and
 * managed exceptions into native errors.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Every native call below is followed by the same pending-exception check, because an error raised
/// natively cannot propagate through the P/Invoke boundary and is instead stored, then thrown here
/// once the call has returned.
/// </summary>
public class Domainmodel_State : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Pointer to the native object as this class sees it; the base class holds its own upcast
  /// pointer, so both must be cleared on disposal. Wrapping it in HandleRef keeps this wrapper
  /// reachable for the duration of each native call that receives it.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

/// <summary>
/// Wraps an existing native pointer. cMemoryOwn decides whether Dispose deletes the native object;
/// the base receives the pointer converted by Domainmodel_State_SWIGUpcast so that base-level calls
/// see the right address.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_State(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_State_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

/// <summary>
/// Lets callers pass a possibly null wrapper into native calls: a null argument yields a HandleRef
/// with IntPtr.Zero rather than throwing.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_State obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. A second call finds the handle already zeroed, skips
  /// the native delete and only runs base.Dispose again. The lock stops two threads from both
  /// passing the handle check and deleting the same native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Ownership is cleared before the delete so that nothing re-entering Dispose during the
        // native call can try to delete the same object again.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_State(swigCPtr);
        }
        // The handle is zeroed even when this wrapper did not own the object, so later calls
        // through this instance pass a null pointer instead of a dangling one.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs inside the lock and after the pointer is cleared, so the base releases its own upcast
      // pointer only once this level has finished.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for State itself, independent of any instance; new hides
  /// the base's static desc so each wrapper level reports its own class.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Descriptor lookups pass false as the first flag to GetRXObject, whereas createObject and
    // cast pass true.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_State_desc(), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When the runtime type overrides isA, native virtual dispatch would route straight back into
  /// that override, so the explicit entry is used to reach this class's own native implementation.
  /// That is what allows an override to call base.isA() without looping.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>( SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_State_isASwigExplicitDomainmodel_State(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_State_isA(swigCPtr), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same routing rule as isA. The protocol class is passed as a raw handle; a null protocolClass
  /// arrives natively as a zero pointer through OdRxClass.getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>( SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_State_queryXSwigExplicitDomainmodel_State(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_State_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and instance-free: it hands the entity definition's handle to the native initialiser
  /// for this type, and hides the base version so the State-specific one runs.
  /// </summary>
  public static new void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_State_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity)); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native State inside the given model. Unlike the parameterless overload further down,
  /// the new object is tied to model from the start.
  /// </summary>
  public static new Domainmodel_State createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_State ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_State>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_State_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general object to State through the native cast. The native side decides the
  /// result, so what comes back for an object of another type, or for a null pObj, is up to that
  /// cast.
  /// </summary>
  public static new Domainmodel_State cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_State ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_State>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_State_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The identifier wrapper is built with ownership set, unlike the set views returned by
  /// classifiedAs and sameAs, so disposing it releases the native value it received.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_State_Id(swigCPtr), true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ownership rule as Id: the returned descriptor wrapper owns what the native call hands
  /// back.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_State_Description(swigCPtr), true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's collection instead of returning one; only the raw Handle of the
  /// collection's HandleRef is passed, so the caller must keep ClassifiedAs alive until the call
  /// returns.
  /// </summary>
  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_State_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a view of the native set rather than filling a caller-supplied collection as
  /// getClassifiedAs does.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // The set wrapper does not own its native memory, so it stays valid only while this instance
    // does.
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_State_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void getSameAs(QUALENIX.Sdai.sdai.OdDAIObjectIds SameAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_State_getSameAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(SameAs).Handle); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counterpart of classifiedAs for the same-as references. It builds the same kind of non-owning
  /// view, so the view must not outlive this instance.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId sameAs() {
    return new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_State_sameAs(swigCPtr), false);
  }

  /// <summary>
  /// Managed-side construction: the native object is created and owned by this wrapper through the
  /// chained constructor, and only then are the overrides wired up.
  /// </summary>
  public Domainmodel_State() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_State(), true) {
    // The pending-exception check comes before SwigDirectorConnect so that a failed native
    // construction stops here instead of registering callbacks on a bad pointer.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after swigCPtr is assigned by the chained constructor, because the connect call
    // passes that pointer to native code together with the delegates.
    SwigDirectorConnect();
    // Hands this instance to DelegateHolder right after the delegates are created, while the
    // native object already holds their function pointers.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_State>(this);
    // The returned transaction is not kept; only the call itself is made during construction.
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Each swigMethodTypesN array is the exact managed parameter list used in a reflection lookup,
  /// and the delegate after it is the native-facing shape of that method, with wrapped objects
  /// replaced by IntPtr. Pair N with delegate N; overloads such as testAttr(string) and
  /// testAttr(OdDAI_Attribute) differ only by these arrays.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// Wrapped arguments and results cross the boundary as raw pointers; the adapter methods convert
  /// them to and from wrapper objects.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_State_0(global::System.IntPtr protocolClass);
  private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  public delegate global::System.IntPtr SwigDelegateDomainmodel_State_1();
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  public delegate void SwigDelegateDomainmodel_State_2(global::System.IntPtr pSource);
  private static System.Type[] swigMethodTypes3 = new System.Type[] {  };
  public delegate int SwigDelegateDomainmodel_State_3();
  private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
  public delegate bool SwigDelegateDomainmodel_State_4();
  private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
  public delegate global::System.IntPtr SwigDelegateDomainmodel_State_5();
  private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  public delegate void SwigDelegateDomainmodel_State_6(global::System.IntPtr pGsNode);
  private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
  public delegate global::System.IntPtr SwigDelegateDomainmodel_State_7();
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  public delegate void SwigDelegateDomainmodel_State_8(global::System.IntPtr arg0);
  private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  public delegate uint SwigDelegateDomainmodel_State_9(global::System.IntPtr vd);
  private static System.Type[] swigMethodTypes10 = new System.Type[] {  };
  public delegate uint SwigDelegateDomainmodel_State_10();
  private static System.Type[] swigMethodTypes11 = new System.Type[] {  };
  public delegate global::System.IntPtr SwigDelegateDomainmodel_State_11();
  private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(string) };
  public delegate bool SwigDelegateDomainmodel_State_12(string entityName);
  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  public delegate bool SwigDelegateDomainmodel_State_13(global::System.IntPtr entityDef);
  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(string) };
  public delegate bool SwigDelegateDomainmodel_State_14(string entityName);
  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  public delegate bool SwigDelegateDomainmodel_State_15(global::System.IntPtr entityDef);
  private static System.Type[] swigMethodTypes16 = new System.Type[] {  };
  public delegate global::System.IntPtr SwigDelegateDomainmodel_State_16();
  private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(string) };
  public delegate global::System.IntPtr SwigDelegateDomainmodel_State_17(string attrName);
  /// <summary>
  /// The returned value wrapper is non-owning, so it must not be used after the native value it
  /// views is released. Routing follows the same explicit-versus-virtual rule as isA.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The returned value wrapper does not own its native memory.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue( SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_State_getAttrSwigExplicitDomainmodel_State(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_State_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the entity definition this instance belongs to, using the same override-aware routing;
  /// the resulting wrapper comes from GetRXObject with false as its first flag.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>( SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_State_getInstanceTypeSwigExplicitDomainmodel_State(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_State_getInstanceType(swigCPtr), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Type arrays 18 to 23 cover testAttr, the two inverse-counterpart hooks and both putAttr
  /// overloads; only the string-named overloads have public wrappers in this class.
  /// </summary>
  private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
  public delegate bool SwigDelegateDomainmodel_State_18(string explicitAttrName);
  private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  public delegate bool SwigDelegateDomainmodel_State_19(global::System.IntPtr attribute);
  private static System.Type[] swigMethodTypes20 = new System.Type[] {  };
  public delegate void SwigDelegateDomainmodel_State_20();
  private static System.Type[] swigMethodTypes21 = new System.Type[] {  };
  public delegate void SwigDelegateDomainmodel_State_21();
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  public delegate bool SwigDelegateDomainmodel_State_22(string explicitAttrName, global::System.IntPtr val);
  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  public delegate bool SwigDelegateDomainmodel_State_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  /// <summary>
  /// Writes val to the named explicit attribute and returns the native result. Only the handle of
  /// val is passed, so val stays owned by the caller and must stay alive for the call.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_State_putAttrSwigExplicitDomainmodel_State(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_State_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks natively whether the named attribute currently holds a value; routing follows the
  /// explicit-versus-virtual rule so an override can delegate to the base.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_State_testAttrSwigExplicitDomainmodel_State(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_State_testAttr(swigCPtr, explicitAttrName); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
  public delegate void SwigDelegateDomainmodel_State_24(string explicitAttrName);
  /// <summary>
  /// Clears the named attribute. As a void call it has no result to return; errors reach the caller
  /// only through the pending-exception check.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_State_unsetAttrSwigExplicitDomainmodel_State(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_State_unsetAttr(swigCPtr, explicitAttrName); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can name the native class of an object before
  /// any managed wrapper exists for it.
  /// </summary>
  protected static new string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_State_getRealClassName(ptr); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless variant of createObject: the native object is made without being placed in a
  /// model. Its wrapper is created with the same flags as the model overload.
  /// </summary>
  public static new Domainmodel_State createObject() {
    Domainmodel_State ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_State>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_State_createObject__SWIG_1(), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private object locker = new object();

  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  public delegate int SwigDelegateDomainmodel_State_25(global::System.IntPtr otherInstance);
  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  public delegate void SwigDelegateDomainmodel_State_26(global::System.IntPtr otherInstance);
  private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  public delegate bool SwigDelegateDomainmodel_State_27(global::System.IntPtr otherInstance);
  private static System.Type[] swigMethodTypes28 = new System.Type[] {  };
  public delegate global::System.IntPtr SwigDelegateDomainmodel_State_28();
  /// <summary>
  /// Delegate fields keep each callback reachable for as long as this wrapper lives; the native
  /// side holds only function pointers, and a collected delegate would leave it calling freed code.
  /// A field stays null when the matching method is not overridden.
  /// </summary>
  private SwigDelegateDomainmodel_State_0 swigDelegate0;
  private SwigDelegateDomainmodel_State_1 swigDelegate1;
  private SwigDelegateDomainmodel_State_2 swigDelegate2;
  private SwigDelegateDomainmodel_State_3 swigDelegate3;
  private SwigDelegateDomainmodel_State_4 swigDelegate4;
  private SwigDelegateDomainmodel_State_5 swigDelegate5;
  private SwigDelegateDomainmodel_State_6 swigDelegate6;
  private SwigDelegateDomainmodel_State_7 swigDelegate7;
  private SwigDelegateDomainmodel_State_8 swigDelegate8;
  private SwigDelegateDomainmodel_State_9 swigDelegate9;
  private SwigDelegateDomainmodel_State_10 swigDelegate10;
  private SwigDelegateDomainmodel_State_11 swigDelegate11;
  private SwigDelegateDomainmodel_State_12 swigDelegate12;
  private SwigDelegateDomainmodel_State_13 swigDelegate13;
  private SwigDelegateDomainmodel_State_14 swigDelegate14;
  private SwigDelegateDomainmodel_State_15 swigDelegate15;
  private SwigDelegateDomainmodel_State_16 swigDelegate16;
  private SwigDelegateDomainmodel_State_17 swigDelegate17;
  private SwigDelegateDomainmodel_State_18 swigDelegate18;
  private SwigDelegateDomainmodel_State_19 swigDelegate19;
  private SwigDelegateDomainmodel_State_20 swigDelegate20;
  private SwigDelegateDomainmodel_State_21 swigDelegate21;
  private SwigDelegateDomainmodel_State_22 swigDelegate22;
  private SwigDelegateDomainmodel_State_23 swigDelegate23;
  private SwigDelegateDomainmodel_State_24 swigDelegate24;
  private SwigDelegateDomainmodel_State_25 swigDelegate25;
  private SwigDelegateDomainmodel_State_26 swigDelegate26;
  private SwigDelegateDomainmodel_State_27 swigDelegate27;
  private SwigDelegateDomainmodel_State_28 swigDelegate28;

  /// <summary>
  /// Builds delegates only for methods the runtime type actually overrides, then registers all 29
  /// slots natively in one call. For a plain Domainmodel_State every check is false and all slots
  /// are null; a subclass overriding only isA fills swigDelegate1 alone.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_State_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_State_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_State_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_State_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_State_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_State_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_State_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_State_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_State_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_State_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_State_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_State_11(SwigDirectorMethodowningModel);
    // isInstanceOf and isKindOf are each checked twice, once per overload, because reflection
    // matches on the exact parameter list in the type array and an override of one overload says
    // nothing about the other.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_State_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_State_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_State_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_State_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_State_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_State_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_State_18(SwigDirectorMethodtestAttr);
    // The second testAttr check looks up the OdDAI_Attribute overload, which has no public wrapper
    // here but can still be overridden in a subclass and is routed through its own adapter.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_State_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_State_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_State_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_State_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_State_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_State_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_State_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_State_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_State_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_State_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The order of arguments is the slot order the native connect call expects, 0 to 28, matching
    // the numbering of the type arrays and delegate types.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_State_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Decides whether the runtime type supplies its own version of a method. GetMethod searches
  /// public and non-public instance members with the exact parameter types, and IsSubclassOf is
  /// false for Domainmodel_State itself and for its bases.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // GetType() returns the most-derived type, so an override declared in a subclass of a subclass
    // is found as well.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // For class MyState : Domainmodel_State overriding isA(), the lookup finds MyState.isA, whose
    // DeclaringType is MyState, so the result is true; on a plain Domainmodel_State the declaring
    // type is this class or a base, so it is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_State));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed adapter: the incoming pointer is wrapped with both flags false, the virtual
  /// queryX runs the override, and the result goes back as a raw handle, with a null result
  /// becoming IntPtr.Zero through getCPtr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns only the raw handle of the descriptor, so native code receives the pointer itself and
  /// the managed wrapper can be collected afterwards.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void adapters catch every managed exception and forward it to native code through
  /// DOMAINMODEL_Globals, since letting it unwind through native frames is not supported. The catch
  /// order runs from the specific input errors to OdError and finally to any exception, passed on
  /// as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1)
    {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e1);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// The override returns a typed value, and the cast to int is how it crosses the boundary.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int) this.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  /// <summary>
  /// Value-returning adapters run in a lambda so the try/catch can sit around a return expression;
  /// after forwarding each error natively the exception is rethrown, because every path of the
  /// lambda must either return or throw.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    global::System.IntPtr ret = (new System.Func<global::System.IntPtr>(() => {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(this.id()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e1);
      throw e1;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e2);
      throw e2;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e3);
      throw e3;
    } catch (System.Exception e123) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e123.ToString());
      throw e123;
    }
}))();
      return ret;
  }

  /// <summary>
  /// Same forwarding pattern as the copyFrom adapter, applied to setGsNode; the cache node is
  /// wrapped with both flags false before the override sees it.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1)
    {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e1);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// A null node returned by the override reaches native code as IntPtr.Zero via getCPtr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw context with both flags false and runs the override inside the usual
  /// catch-and-forward block.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1)
    {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e1);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// The flags are returned as an unsigned value unchanged, so the override's bit pattern reaches
  /// native code as it is.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return this.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return this.subRegenSupportFlags();
  }

  /// <summary>
  /// Passes back only the model's raw handle, so what the override returns must stay valid on the
  /// native side after this method returns.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(this.owningModel()).Handle;
  }

  /// <summary>
  /// Overload taking a name: the string is marshalled directly and no wrapper is created.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return this.isInstanceOf(entityName);
  }

  /// <summary>
  /// Overload taking an entity definition: the pointer is wrapped with both flags false before the
  /// override is called.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return this.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return this.isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return this.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Same handle conversion as gsNode; a null entity from the override becomes IntPtr.Zero.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
  }

  /// <summary>
  /// Calls the virtual getAttr, so an override runs here; the native side receives only the handle
  /// of the value it returns.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    global::System.IntPtr ret = (new System.Func<global::System.IntPtr>(() => {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e1);
      throw e1;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e2);
      throw e2;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e3);
      throw e3;
    } catch (System.Exception e123) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e123.ToString());
      throw e123;
    }
}))();
      return ret;
  }

  /// <summary>
  /// String overload of testAttr; the name is passed straight through to the override.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return this.testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most adapters, this one wraps the incoming attribute with true as the first flag to
  /// GetRXObject.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return this.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// No arguments to convert, so the adapter only runs the override inside the catch-and-forward
  /// block.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1)
    {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e1);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// Mirror of the setInverseCounterParts adapter, with the same exception forwarding.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1)
    {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e1);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// The incoming value is wrapped without ownership because native code passed it in and still
  /// owns it; the wrapper must not be kept after this call returns.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// The attribute is wrapped with true as the first flag, as in the attribute overload of
  /// testAttr, while the value stays non-owning as in the string overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Forwarding for unsetAttr follows the void-adapter pattern, so a failure in the override
  /// surfaces natively as an error rather than a managed exception.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1)
    {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e1);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// The comparison result from the override is cast to int to cross the boundary, as drawableType
  /// is.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int) this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// The other instance is wrapped with both flags false and the copy runs inside the usual
  /// catch-and-forward block.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1)
    {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e1);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// Returns the override's bool directly.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same lambda pattern as the id and getAttr adapters: the key collection returned by the
  /// override goes back as its raw handle, and any exception is forwarded natively before being
  /// rethrown.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    global::System.IntPtr ret = (new System.Func<global::System.IntPtr>(() => {
    try {
      return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e1);
      throw e1;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e2);
      throw e2;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e3);
      throw e3;
    } catch (System.Exception e123) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e123.ToString());
      throw e123;
    }
}))();
      return ret;
  }
}
}
