/*
 * Wraps a native replaced-usage-relationship object in a managed class, so managed code can create
 * it, cast to it, read and write its attributes, and subclass it to override its virtual methods.
 * Each public method passes swigCPtr to a DOMAINMODEL_GlobalsPINVOKE entry point, wraps any
 * returned pointer, and then throws any exception the native side left pending. For overridable
 * calls, SwigDerivedClassHasMethod uses reflection to check whether a managed subclass overrides
 * the method, and the wrapper picks the native entry point to match. The parameterless constructor
 * creates a new native object and runs SwigDirectorConnect, which gives native code one delegate
 * for each overridden method so its virtual calls reach the managed override. Dispose frees the
 * native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
/// Extends the Domainmodel_OccurrenceRelationship wrapper. The base wrapper keeps its own upcast
/// pointer and the inherited swigCMemOwn flag, and this class keeps the pointer typed as itself.
/// </summary>
public class Domainmodel_ReplacedUsageRelationship : Domainmodel_OccurrenceRelationship {
  /// <summary>
  /// Native pointer used for every call made through this class's entry points. Dispose resets it
  /// to a zero handle, so a zero handle marks a wrapper whose native side is gone or was never set.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Slots 0 to 28 each hold the callback for one overridable native method. A slot stays null
  /// unless SwigDirectorConnect finds a subclass override for it. Storing the delegates in fields
  /// keeps them referenced for as long as this wrapper is alive, after native code has been given
  /// them.
  /// </summary>
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_ReplacedUsageRelationship.SwigDelegateDomainmodel_ReplacedUsageRelationship_0 swigDelegate0;
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_ReplacedUsageRelationship.SwigDelegateDomainmodel_ReplacedUsageRelationship_1 swigDelegate1;
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_ReplacedUsageRelationship.SwigDelegateDomainmodel_ReplacedUsageRelationship_2 swigDelegate2;
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_ReplacedUsageRelationship.SwigDelegateDomainmodel_ReplacedUsageRelationship_3 swigDelegate3;
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_ReplacedUsageRelationship.SwigDelegateDomainmodel_ReplacedUsageRelationship_4 swigDelegate4;
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_ReplacedUsageRelationship.SwigDelegateDomainmodel_ReplacedUsageRelationship_5 swigDelegate5;
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_ReplacedUsageRelationship.SwigDelegateDomainmodel_ReplacedUsageRelationship_6 swigDelegate6;
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_ReplacedUsageRelationship.SwigDelegateDomainmodel_ReplacedUsageRelationship_7 swigDelegate7;
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_ReplacedUsageRelationship.SwigDelegateDomainmodel_ReplacedUsageRelationship_8 swigDelegate8;
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_ReplacedUsageRelationship.SwigDelegateDomainmodel_ReplacedUsageRelationship_9 swigDelegate9;
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_ReplacedUsageRelationship.SwigDelegateDomainmodel_ReplacedUsageRelationship_10 swigDelegate10;
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_ReplacedUsageRelationship.SwigDelegateDomainmodel_ReplacedUsageRelationship_11 swigDelegate11;
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_ReplacedUsageRelationship.SwigDelegateDomainmodel_ReplacedUsageRelationship_12 swigDelegate12;
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_ReplacedUsageRelationship.SwigDelegateDomainmodel_ReplacedUsageRelationship_13 swigDelegate13;
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_ReplacedUsageRelationship.SwigDelegateDomainmodel_ReplacedUsageRelationship_14 swigDelegate14;
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_ReplacedUsageRelationship.SwigDelegateDomainmodel_ReplacedUsageRelationship_15 swigDelegate15;
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_ReplacedUsageRelationship.SwigDelegateDomainmodel_ReplacedUsageRelationship_16 swigDelegate16;
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_ReplacedUsageRelationship.SwigDelegateDomainmodel_ReplacedUsageRelationship_17 swigDelegate17;
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_ReplacedUsageRelationship.SwigDelegateDomainmodel_ReplacedUsageRelationship_18 swigDelegate18;
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_ReplacedUsageRelationship.SwigDelegateDomainmodel_ReplacedUsageRelationship_19 swigDelegate19;
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_ReplacedUsageRelationship.SwigDelegateDomainmodel_ReplacedUsageRelationship_20 swigDelegate20;
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_ReplacedUsageRelationship.SwigDelegateDomainmodel_ReplacedUsageRelationship_21 swigDelegate21;
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_ReplacedUsageRelationship.SwigDelegateDomainmodel_ReplacedUsageRelationship_22 swigDelegate22;
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_ReplacedUsageRelationship.SwigDelegateDomainmodel_ReplacedUsageRelationship_23 swigDelegate23;
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_ReplacedUsageRelationship.SwigDelegateDomainmodel_ReplacedUsageRelationship_24 swigDelegate24;
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_ReplacedUsageRelationship.SwigDelegateDomainmodel_ReplacedUsageRelationship_25 swigDelegate25;
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_ReplacedUsageRelationship.SwigDelegateDomainmodel_ReplacedUsageRelationship_26 swigDelegate26;
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_ReplacedUsageRelationship.SwigDelegateDomainmodel_ReplacedUsageRelationship_27 swigDelegate27;
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_ReplacedUsageRelationship.SwigDelegateDomainmodel_ReplacedUsageRelationship_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Wraps a native pointer that already exists. cMemoryOwn decides whether Dispose deletes the
  /// native object. The base constructor gets the pointer returned by the Upcast entry point, while
  /// this class stores cPtr unchanged, so each level passes a pointer of its own type to its own
  /// entry points. No director delegates are connected on this path.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ReplacedUsageRelationship(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReplacedUsageRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_ReplacedUsageRelationship obj) {
    // A null wrapper becomes a handle holding IntPtr.Zero, so callers can pass null through to
    // native code without a null check of their own.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance, so two threads disposing the same wrapper cannot both
  /// reach the native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Only an owning wrapper deletes the native object. A wrapper built with cMemoryOwn false
        // only forgets its pointer.
        if (swigCMemOwn) {
          // The flag is cleared before the delete call. Even if that call throws, a later Dispose
          // will not try to delete the same object again.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ReplacedUsageRelationship(swigCPtr);
        }
        // Zeroing the handle makes a repeated Dispose skip this whole block. base.Dispose still
        // runs on every call, so the base wrapper gets its own cleanup either way.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static and marked new, so it hides the base class desc rather than overriding it. It returns
  /// the class descriptor of this native type. The pointer is wrapped with the same GetRXObject
  /// flags (false, true) as isA and queryX.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReplacedUsageRelationship_desc();
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass> (cPtr, false, true);
    // If the native call left an exception pending, it is retrieved and thrown here and ret is
    // discarded. Every native call in this class is followed by the same check.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // The native entry point is picked by whether a subclass overrides isA. Example: on a plain
    // instance, SwigDerivedClassHasMethod finds the isA declared in this class, so it returns
    // false and the ordinary virtual entry point is used. On a subclass that overrides isA, it
    // returns true, and the SwigExplicit entry point is used. That entry point runs the native
    // implementation directly, so base.isA() in the override does not route back into the same
    // override through the director.
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReplacedUsageRelationship_isASwigExplicitDomainmodel_ReplacedUsageRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReplacedUsageRelationship_isA(swigCPtr);
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass> (cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Same dispatch as isA, looked up with the one-parameter signature in swigMethodTypes0.
    // protocolClass goes through OdRxClass.getCPtr before the call.
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReplacedUsageRelationship_queryXSwigExplicitDomainmodel_ReplacedUsageRelationship(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReplacedUsageRelationship_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass));
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject> (cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static; it passes the entity definition's pointer to the native initializer for this type and
  /// returns nothing. Native errors surface through the pending-exception check.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReplacedUsageRelationship_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the native object inside the given model. Unlike desc, isA and queryX, it passes true
  /// as the second GetRXObject argument, as cast and the parameterless createObject also do.
  /// </summary>
  public static Domainmodel_ReplacedUsageRelationship createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReplacedUsageRelationship_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model));
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = Helpers.GetRXObject<Domainmodel_ReplacedUsageRelationship>(cPtr, true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // GetRXObject is typed as this class, but the result is stored as OdRxObject, so it is cast
    // back before it is returned.
    return (Domainmodel_ReplacedUsageRelationship) ret;
  }

  /// <summary>
  /// Asks native code to convert pObj to this type and wraps whatever pointer comes back. The
  /// native side decides what a pObj of another type yields.
  /// </summary>
  public static Domainmodel_ReplacedUsageRelationship cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReplacedUsageRelationship_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj));
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = Helpers.GetRXObject<Domainmodel_ReplacedUsageRelationship>(cPtr, true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (Domainmodel_ReplacedUsageRelationship) ret;
  }

  /// <summary>
  /// The returned pointer goes directly into a new Domainmodel_OccurrenceUsageContextSelect with
  /// true as its second argument, the position that this class's own constructor uses for
  /// cMemoryOwn. No GetRXObject lookup is done here.
  /// </summary>
  public Domainmodel_OccurrenceUsageContextSelect UsageContext() {
    Domainmodel_OccurrenceUsageContextSelect ret = new Domainmodel_OccurrenceUsageContextSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReplacedUsageRelationship_UsageContext(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object and chains to the pointer constructor with ownership true, so
  /// disposing this wrapper deletes that object.
  /// </summary>
  public Domainmodel_ReplacedUsageRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ReplacedUsageRelationship(), true) {
    // The pending-exception check runs before the directors are connected, so a failed native
    // construction stops here, before any delegates are registered.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Only this constructor registers director delegates. Wrappers made from existing pointers by
    // createObject, cast or the pointer constructor never call SwigDirectorConnect.
    SwigDirectorConnect();
    // Passes the finished wrapper, with its delegate fields already filled, to DelegateHolder.
    DelegateHolder.OnHoldSwigDirectorDelegates (this);
    // The transaction returned here is not stored. Only the call itself happens at the end of
    // construction.
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Same dispatch as isA, using the string signature in swigMethodTypes17. The native result is a
  /// pointer to a value, not an OdRxObject, so it is wrapped with the OdRxValue constructor instead
  /// of GetRXObject.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The value is wrapped with ownership false.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReplacedUsageRelationship_getAttrSwigExplicitDomainmodel_ReplacedUsageRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReplacedUsageRelationship_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch as isA with an empty signature. It returns the entity definition for this
  /// instance, wrapped with the GetRXObject flags (false, true).
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReplacedUsageRelationship_getInstanceTypeSwigExplicitDomainmodel_ReplacedUsageRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReplacedUsageRelationship_getInstanceType(swigCPtr);
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity> (cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Matches only an override taking (string, OdRxValue), from swigMethodTypes22. The overload
  /// taking OdDAI_ExplicitAttribute is not overridden in this class and is not dispatched here. val
  /// is passed by its handle, and the native bool result is returned after the pending check.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReplacedUsageRelationship_putAttrSwigExplicitDomainmodel_ReplacedUsageRelationship(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReplacedUsageRelationship_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Dispatches the string overload of testAttr (swigMethodTypes18). The OdDAI_Attribute overload
  /// has its own director slot, 19, but no wrapper in this class.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReplacedUsageRelationship_testAttrSwigExplicitDomainmodel_ReplacedUsageRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReplacedUsageRelationship_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A void call, so both branches sit in one if/else statement, and the pending check runs after
  /// whichever branch was taken.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReplacedUsageRelationship_unsetAttrSwigExplicitDomainmodel_ReplacedUsageRelationship(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReplacedUsageRelationship_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and marked new, so it hides the base version. It takes a raw pointer instead of a
  /// wrapper and returns the class name that native code reports for that pointer.
  /// </summary>
  protected static new string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReplacedUsageRelationship_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as createObject(model) but calls the native overload without arguments, so no model is
  /// passed.
  /// </summary>
  public static Domainmodel_ReplacedUsageRelationship createObject() {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReplacedUsageRelationship_createObject__SWIG_1();
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = Helpers.GetRXObject<Domainmodel_ReplacedUsageRelationship>(cPtr, true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (Domainmodel_ReplacedUsageRelationship) ret;
  }

  /// <summary>
  /// For each of the 29 overridable native methods, a delegate is created only when a subclass
  /// overrides that method with the exact parameter types in the matching swigMethodTypes array.
  /// The rest stay null. All 29 slots are then passed in index order in one native call, so the
  /// slot index, delegate type, types array and adapter must stay aligned.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ReplacedUsageRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ReplacedUsageRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ReplacedUsageRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ReplacedUsageRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ReplacedUsageRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ReplacedUsageRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ReplacedUsageRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ReplacedUsageRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ReplacedUsageRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ReplacedUsageRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ReplacedUsageRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ReplacedUsageRelationship_11(SwigDirectorMethodowningModel);
    // isInstanceOf and isKindOf each have two overloads. Slots 12 and 14 take the string signature
    // and slots 13 and 15 the OdDAI_Entity signature, so overriding one overload does not fill the
    // other slot.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ReplacedUsageRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ReplacedUsageRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ReplacedUsageRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ReplacedUsageRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ReplacedUsageRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ReplacedUsageRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ReplacedUsageRelationship_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ReplacedUsageRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ReplacedUsageRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ReplacedUsageRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ReplacedUsageRelationship_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ReplacedUsageRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ReplacedUsageRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ReplacedUsageRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ReplacedUsageRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ReplacedUsageRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ReplacedUsageRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order must match the native connect function's parameter order. A null argument
    // is passed for a slot with no managed override.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReplacedUsageRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Returns true only when the method found on the runtime type is declared in a strict subclass
  /// of this class. IsSubclassOf is false for this class itself and for its ancestors.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // The lookup matches by name and the exact parameter types, and covers public and non-public
    // instance methods, so overloads sharing one name are told apart by the types array.
    var m = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Example: a subclass that does not override copyFrom makes GetMethod return the copyFrom
    // declared in an ancestor, so in_ is false and slot 2 stays null. A subclass that does
    // override copyFrom declares the method itself, so in_ is true.
    var in_ = m.DeclaringType.IsSubclassOf(typeof(Domainmodel_ReplacedUsageRelationship)); 
    return in_;
  }


  /// <summary>
  /// Native code calls this adapter for queryX. It wraps the incoming class pointer with
  /// GetRXObject flags (false, false), calls the virtual queryX so the override runs, and returns
  /// the raw handle of the result.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass> (protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of whatever the overriding isA returns.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions from the override are not let through to the native caller. The three Od exception
  /// types go to throw_native_OdError, and any other exception is sent as its ToString text to
  /// throw_native_exception_string. The method then returns normally.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject> (pSource, false, false));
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
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result of drawableType crosses the boundary as its int value, matching delegate type
  /// 3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)this.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  /// <summary>
  /// Because this adapter must return a handle, each catch block rethrows the managed exception
  /// after handing it to native code. No handle is returned on a failure path.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    try {
      global::System.Runtime.InteropServices.HandleRef cptr = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(this.id());
      return cptr.Handle;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  /// <summary>
  /// The node pointer is wrapped with flags (false, false) before it goes to the override. Errors
  /// are passed to native code the same way as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      this.setGsNode(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache> (pGsNode, false, false));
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
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the cache object that the override reports.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the draw-context pointer and calls the override. Exceptions are handed to native code as
  /// in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw> (arg0, false, false));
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
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and returns the override's flag word unchanged as a uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return this.subViewportDrawLogicalFlags(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw> (vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return this.subRegenSupportFlags();
  }

  /// <summary>
  /// Hands back the raw handle of the model that the override reports as its owner.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(this.owningModel()).Handle;
  }

  /// <summary>
  /// Adapter for the string overload of isInstanceOf, used by slot 12.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return this.isInstanceOf(entityName);
  }

  /// <summary>
  /// Adapter for the entity overload, used by slot 13. The entity pointer is wrapped with flags
  /// (false, false).
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return this.isInstanceOf(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity> (entityDef, false, false));
  }

  /// <summary>
  /// Adapter for the string overload of isKindOf, used by slot 14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return this.isKindOf(entityName);
  }

  /// <summary>
  /// Adapter for the entity overload of isKindOf, used by slot 15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return this.isKindOf(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity> (entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity definition that the override reports.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the handle of the OdRxValue built by the override. As in id, each failure path
  /// rethrows after handing the exception to native code.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      global::System.Runtime.InteropServices.HandleRef cptr = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(this.getAttr(attrName));
      return cptr.Handle;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  /// <summary>
  /// Adapter for the string overload of testAttr, used by slot 18.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return this.testAttr(explicitAttrName);
  }

  /// <summary>
  /// Adapter for slot 19. Unlike the other adapters that wrap incoming objects, it passes true as
  /// the second GetRXObject argument.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return this.testAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute> (attribute, true, false));
  }

  /// <summary>
  /// Calls the override with no arguments and hands any exception to native code, as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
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
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same pattern as setInverseCounterParts, for the reset call.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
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
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The incoming value pointer is wrapped with ownership false, like the result in getAttr, so
  /// this temporary wrapper is not marked as the owner of the native value it reads.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Adapter for slot 23. The attribute pointer is wrapped with true as the second GetRXObject
  /// argument, as in slot 19, and the value is wrapped with ownership false.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return this.putAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute> (explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Calls the overriding unsetAttr. Exceptions are handed to native code as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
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
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result, cast from the override's return type, crosses the boundary as an int,
  /// matching delegate type 25.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int)this.comparedToLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance> (otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance with flags (false, false), calls the override, and hands any
  /// exception to native code as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance> (otherInstance, false, false));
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
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool result directly, with no catch blocks around the call.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return this.copyFromEarlyImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance> (otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the key collection from the override. Like id and getAttr, every catch
  /// block rethrows after handing the exception to native code.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      global::System.Runtime.InteropServices.HandleRef cptr = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
      return cptr.Handle;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  /// <summary>
  /// Static parameter-type lists, one per director slot with the same index, shared by all
  /// instances. SwigDerivedClassHasMethod uses them to find the exact overload. An empty array
  /// matches only the parameterless version.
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
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
  /// <summary>
  /// Delegate signatures as native code calls them: objects arrive and return as IntPtr, enums and
  /// comparison results as int, flag words as uint, and strings as string. Delegate type n is used
  /// for slot n in SwigDirectorConnect.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ReplacedUsageRelationship_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ReplacedUsageRelationship_1();
  public delegate void SwigDelegateDomainmodel_ReplacedUsageRelationship_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ReplacedUsageRelationship_3();
  public delegate bool SwigDelegateDomainmodel_ReplacedUsageRelationship_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ReplacedUsageRelationship_5();
  public delegate void SwigDelegateDomainmodel_ReplacedUsageRelationship_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ReplacedUsageRelationship_7();
  public delegate void SwigDelegateDomainmodel_ReplacedUsageRelationship_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ReplacedUsageRelationship_9(global::System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ReplacedUsageRelationship_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ReplacedUsageRelationship_11();
  public delegate bool SwigDelegateDomainmodel_ReplacedUsageRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ReplacedUsageRelationship_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ReplacedUsageRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ReplacedUsageRelationship_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ReplacedUsageRelationship_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ReplacedUsageRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ReplacedUsageRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ReplacedUsageRelationship_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ReplacedUsageRelationship_20();
  public delegate void SwigDelegateDomainmodel_ReplacedUsageRelationship_21();
  public delegate bool SwigDelegateDomainmodel_ReplacedUsageRelationship_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ReplacedUsageRelationship_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_ReplacedUsageRelationship_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ReplacedUsageRelationship_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ReplacedUsageRelationship_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ReplacedUsageRelationship_27(global::System.IntPtr otherInstance);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ReplacedUsageRelationship_28();
}

}
