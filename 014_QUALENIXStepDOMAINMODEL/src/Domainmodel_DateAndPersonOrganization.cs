/*
 * Wraps a native domain-model instance whose data is a date string and a person-or-organization
 * select, so managed code can create it, cast to it, read and write it, and subclass it to
 * override its virtual behaviour. Each managed object holds a HandleRef to its native counterpart
 * and forwards calls through DOMAINMODEL_GlobalsPINVOKE. Straight after every native call it
 * checks the pending-exception slot and throws what it finds. Overridable methods first use
 * reflection to ask whether a subclass declares its own version, and they pick one of two native
 * entry points from that answer. When a subclass is built with the parameterless constructor, its
 * overrides are handed to native code as delegates. Native code then calls back into the private
 * SwigDirectorMethod handlers, which turn raw pointers into managed wrappers and back.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using TD_RootIntegrated = QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
/// Extends Domainmodel_OdDOMAINMODELInstance. The base receives an upcast pointer while this class
/// keeps the pointer it was given, so the calls made here go to this class's own native entry
/// points.
/// </summary>
public class Domainmodel_DateAndPersonOrganization : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer of this object paired with the wrapper, which keeps the wrapper reachable for
  /// the length of each platform-invoke call that uses it. Dispose resets it to a zero handle, and
  /// that zero is what Dispose checks for on later calls.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each field holds the callback for one overridable method and is numbered to match its delegate
  /// type and its swigMethodTypes array. A field stays null unless a subclass overrides that
  /// method. Holding the delegates in fields keeps them referenced while native code holds the
  /// function pointers made from them. If the garbage collector reclaimed one, native code would be
  /// left with a dangling callback.
  /// </summary>
  private Domainmodel_DateAndPersonOrganization.SwigDelegateDomainmodel_DateAndPersonOrganization_0 swigDelegate0;
  private Domainmodel_DateAndPersonOrganization.SwigDelegateDomainmodel_DateAndPersonOrganization_1 swigDelegate1;
  private Domainmodel_DateAndPersonOrganization.SwigDelegateDomainmodel_DateAndPersonOrganization_2 swigDelegate2;
  private Domainmodel_DateAndPersonOrganization.SwigDelegateDomainmodel_DateAndPersonOrganization_3 swigDelegate3;
  private Domainmodel_DateAndPersonOrganization.SwigDelegateDomainmodel_DateAndPersonOrganization_4 swigDelegate4;
  private Domainmodel_DateAndPersonOrganization.SwigDelegateDomainmodel_DateAndPersonOrganization_5 swigDelegate5;
  private Domainmodel_DateAndPersonOrganization.SwigDelegateDomainmodel_DateAndPersonOrganization_6 swigDelegate6;
  private Domainmodel_DateAndPersonOrganization.SwigDelegateDomainmodel_DateAndPersonOrganization_7 swigDelegate7;
  private Domainmodel_DateAndPersonOrganization.SwigDelegateDomainmodel_DateAndPersonOrganization_8 swigDelegate8;
  private Domainmodel_DateAndPersonOrganization.SwigDelegateDomainmodel_DateAndPersonOrganization_9 swigDelegate9;
  private Domainmodel_DateAndPersonOrganization.SwigDelegateDomainmodel_DateAndPersonOrganization_10 swigDelegate10;
  private Domainmodel_DateAndPersonOrganization.SwigDelegateDomainmodel_DateAndPersonOrganization_11 swigDelegate11;
  private Domainmodel_DateAndPersonOrganization.SwigDelegateDomainmodel_DateAndPersonOrganization_12 swigDelegate12;
  private Domainmodel_DateAndPersonOrganization.SwigDelegateDomainmodel_DateAndPersonOrganization_13 swigDelegate13;
  private Domainmodel_DateAndPersonOrganization.SwigDelegateDomainmodel_DateAndPersonOrganization_14 swigDelegate14;
  private Domainmodel_DateAndPersonOrganization.SwigDelegateDomainmodel_DateAndPersonOrganization_15 swigDelegate15;
  private Domainmodel_DateAndPersonOrganization.SwigDelegateDomainmodel_DateAndPersonOrganization_16 swigDelegate16;
  private Domainmodel_DateAndPersonOrganization.SwigDelegateDomainmodel_DateAndPersonOrganization_17 swigDelegate17;
  private Domainmodel_DateAndPersonOrganization.SwigDelegateDomainmodel_DateAndPersonOrganization_18 swigDelegate18;
  private Domainmodel_DateAndPersonOrganization.SwigDelegateDomainmodel_DateAndPersonOrganization_19 swigDelegate19;
  private Domainmodel_DateAndPersonOrganization.SwigDelegateDomainmodel_DateAndPersonOrganization_20 swigDelegate20;
  private Domainmodel_DateAndPersonOrganization.SwigDelegateDomainmodel_DateAndPersonOrganization_21 swigDelegate21;
  private Domainmodel_DateAndPersonOrganization.SwigDelegateDomainmodel_DateAndPersonOrganization_22 swigDelegate22;
  private Domainmodel_DateAndPersonOrganization.SwigDelegateDomainmodel_DateAndPersonOrganization_23 swigDelegate23;
  private Domainmodel_DateAndPersonOrganization.SwigDelegateDomainmodel_DateAndPersonOrganization_24 swigDelegate24;
  private Domainmodel_DateAndPersonOrganization.SwigDelegateDomainmodel_DateAndPersonOrganization_25 swigDelegate25;
  private Domainmodel_DateAndPersonOrganization.SwigDelegateDomainmodel_DateAndPersonOrganization_26 swigDelegate26;
  private Domainmodel_DateAndPersonOrganization.SwigDelegateDomainmodel_DateAndPersonOrganization_27 swigDelegate27;
  private Domainmodel_DateAndPersonOrganization.SwigDelegateDomainmodel_DateAndPersonOrganization_28 swigDelegate28;


  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes the native
  /// object. The base constructor receives the pointer converted by the upcast call, because the
  /// base type's native part need not sit at the same address as this type's.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public  Domainmodel_DateAndPersonOrganization(global::System.IntPtr cPtr, bool cMemoryOwn) :
    base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateAndPersonOrganization_SWIGUpcast(cPtr), cMemoryOwn)
  {
    // Set after the base constructor has run. The parameterless constructor depends on this being
    // set before it connects callbacks.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_DateAndPersonOrganization obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of the
    // call failing on a null dereference in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the object, so two concurrent disposals cannot both reach the native
  /// delete.
  /// </summary>
  protected override void Dispose(bool disposing)
  {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes; a wrapper made with cMemoryOwn false just drops its
        // pointer.
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so a later Dispose can never
          // issue a second delete for the same native object.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_DateAndPersonOrganization(swigCPtr);
        }
        // Zeroing the handle makes the outer check false on any later call, so a repeated Dispose
        // only reaches the base class.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class is disposed on every call, whether or not this class still had a pointer,
      // and still inside the lock.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the class descriptor for this type alone. Being static and declared new, it is chosen
  /// by the type named in the call, not by the runtime type of an object; isA answers that
  /// question.
  /// </summary>
  public static new TD_RootIntegrated.OdRxClass desc() {
    TD_RootIntegrated.OdRxClass ret = TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateAndPersonOrganization_desc(), false, true);
    // A native failure is parked in a pending slot rather than unwinding through the native call.
    // This check turns it into a managed exception before the result is used, and the same line
    // follows every native call in the file.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TD_RootIntegrated.OdRxClass isA() {
    // When a subclass overrides isA, this body runs only through a base call from that override.
    // It therefore takes the explicit entry point, which runs the native implementation without
    // virtual dispatch. The ordinary entry point would dispatch back through the callback into the
    // override and recurse. Without an override, the ordinary entry point is called.
    TD_RootIntegrated.OdRxClass ret = TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateAndPersonOrganization_isASwigExplicitDomainmodel_DateAndPersonOrganization(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateAndPersonOrganization_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TD_RootIntegrated.OdRxObject queryX(TD_RootIntegrated.OdRxClass protocolClass) {
    // Makes the same choice as isA, keyed on swigMethodTypes0, so only an override taking exactly
    // one OdRxClass switches to the explicit entry point.
    TD_RootIntegrated.OdRxObject ret = TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateAndPersonOrganization_queryXSwigExplicitDomainmodel_DateAndPersonOrganization(swigCPtr, TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateAndPersonOrganization_queryX(swigCPtr, TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and declared new, hiding the base version. It hands the entity definition to native
  /// code and returns nothing, so a failure shows only through the pending-exception check.
  /// </summary>
  public new static void initEntity(Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateAndPersonOrganization_initEntity(Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance within the given model and wraps it with true as the second
  /// GetRXObject argument, where desc, isA and queryX pass false. The parameterless overload
  /// further down reaches a different native entry point.
  /// </summary>
  public new static Domainmodel_DateAndPersonOrganization createObject(Sdai.sdai.OdDAI_Model model) {
    Domainmodel_DateAndPersonOrganization ret = TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DateAndPersonOrganization>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateAndPersonOrganization_createObject__SWIG_0(Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general OdRxObject to this type by asking native code to perform the cast. Nothing
  /// is checked on the managed side, so the result for an object of another type is whatever the
  /// native cast and GetRXObject produce.
  /// </summary>
  public static Domainmodel_DateAndPersonOrganization cast(TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_DateAndPersonOrganization ret = TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DateAndPersonOrganization>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateAndPersonOrganization_cast(TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the date string from the native object on each call. The wrapper caches nothing, so a
  /// getDate after setDate sees the current native state.
  /// </summary>
  public string getDate() {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateAndPersonOrganization_getDate(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the string to native code as given; no format check happens on this side.
  /// </summary>
  public void setDate(string Date) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateAndPersonOrganization_setDate(swigCPtr, Date);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new select wrapper on each call, built with true as its second constructor argument.
  /// That is the opposite of the false that getAttr passes to OdRxValue, and in this class's own
  /// constructor that argument is cMemoryOwn.
  /// </summary>
  public Domainmodel_OrganizationOrPersonInOrganizationSelect PersonOrOrganization() {
    Domainmodel_OrganizationOrPersonInOrganizationSelect ret = new Domainmodel_OrganizationOrPersonInOrganizationSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateAndPersonOrganization_PersonOrOrganization(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Used when managed code creates the object itself, including through a subclass. The order
  /// matters. First this(...) allocates the native object and sets swigCPtr. Next the
  /// pending-exception check stops a failed allocation before any callbacks are registered. Only
  /// then are the subclass overrides connected and the delegates handed to DelegateHolder.
  /// </summary>
  public  Domainmodel_DateAndPersonOrganization() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_DateAndPersonOrganization(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must follow the allocation, since connecting passes swigCPtr to native code along with the
    // delegates.
    SwigDirectorConnect();
    // Called only after SwigDirectorConnect has filled the delegate fields for this object.
    TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    TD_RootIntegrated.MemoryManager mmgr = TD_RootIntegrated.MemoryManager.GetMemoryManager();
    TD_RootIntegrated.MemoryTransaction mt = mmgr.GetCurrentTransaction();
  }

  /// <summary>
  /// The override check uses swigMethodTypes17, so only a getAttr(string) declared in a subclass
  /// switches this call to the explicit entry point.
  /// </summary>
  public override TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // As with the other attribute calls, a native failure during getAttr is raised right after the
    // call through the pending-exception check. The returned value does not take
    // ownership of the native memory.
    TD_RootIntegrated.OdRxValue ret = new TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateAndPersonOrganization_getAttrSwigExplicitDomainmodel_DateAndPersonOrganization(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateAndPersonOrganization_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition for this instance's type, using the same override dispatch as
  /// isA, keyed on the parameterless swigMethodTypes16.
  /// </summary>
  public override Sdai.sdai.OdDAI_Entity getInstanceType() {
    Sdai.sdai.OdDAI_Entity ret = TD_RootIntegrated.Helpers.GetRXObject<Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateAndPersonOrganization_getInstanceTypeSwigExplicitDomainmodel_DateAndPersonOrganization(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateAndPersonOrganization_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Keyed on swigMethodTypes22, the (string, OdRxValue) overload. The overload taking an
  /// OdDAI_ExplicitAttribute is tracked as swigMethodTypes23 and has no effect on this choice. The
  /// bool from native code is returned unchanged.
  /// </summary>
  public override bool putAttr(string explicitAttrName, TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateAndPersonOrganization_putAttrSwigExplicitDomainmodel_DateAndPersonOrganization(swigCPtr, explicitAttrName, TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateAndPersonOrganization_putAttr(swigCPtr, explicitAttrName, TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Keyed on the string overload, swigMethodTypes18. A subclass that overrides only
  /// testAttr(OdDAI_Attribute) still gets the ordinary entry point here.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateAndPersonOrganization_testAttrSwigExplicitDomainmodel_DateAndPersonOrganization(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateAndPersonOrganization_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch as above, using swigMethodTypes24. Nothing is returned, so a failure shows only
  /// through the pending-exception check.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateAndPersonOrganization_unsetAttrSwigExplicitDomainmodel_DateAndPersonOrganization(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateAndPersonOrganization_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and takes a raw pointer rather than a wrapper, so it needs no managed instance to ask
  /// native code for a class name.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateAndPersonOrganization_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload that gives native code no model, unlike createObject(model). It also
  /// wraps the result with true as the second GetRXObject argument.
  /// </summary>
  public new static Domainmodel_DateAndPersonOrganization createObject() {
    Domainmodel_DateAndPersonOrganization ret = TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DateAndPersonOrganization>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateAndPersonOrganization_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate for each overridable method a subclass overrides, then passes all 29 fields
  /// to native code in one call, in index order. For a plain Domainmodel_DateAndPersonOrganization
  /// every check is false and every field stays null, so native code keeps its own implementations.
  /// Example: a subclass that overrides only getAttr(string) fills swigDelegate17 alone. Native
  /// calls to getAttr then reach SwigDirectorMethodgetAttr, while the other 28 slots stay null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) swigDelegate0 = new SwigDelegateDomainmodel_DateAndPersonOrganization_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) swigDelegate1 = new SwigDelegateDomainmodel_DateAndPersonOrganization_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) swigDelegate2 = new SwigDelegateDomainmodel_DateAndPersonOrganization_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3)) swigDelegate3 = new SwigDelegateDomainmodel_DateAndPersonOrganization_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4)) swigDelegate4 = new SwigDelegateDomainmodel_DateAndPersonOrganization_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5)) swigDelegate5 = new SwigDelegateDomainmodel_DateAndPersonOrganization_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6)) swigDelegate6 = new SwigDelegateDomainmodel_DateAndPersonOrganization_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7)) swigDelegate7 = new SwigDelegateDomainmodel_DateAndPersonOrganization_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8)) swigDelegate8 = new SwigDelegateDomainmodel_DateAndPersonOrganization_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9)) swigDelegate9 = new SwigDelegateDomainmodel_DateAndPersonOrganization_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10)) swigDelegate10 = new SwigDelegateDomainmodel_DateAndPersonOrganization_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11)) swigDelegate11 = new SwigDelegateDomainmodel_DateAndPersonOrganization_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each appear twice, once per overload, and their
    // parameter type arrays tell them apart (here string versus OdDAI_Entity). Overriding one
    // overload connects only that one.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12)) swigDelegate12 = new SwigDelegateDomainmodel_DateAndPersonOrganization_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13)) swigDelegate13 = new SwigDelegateDomainmodel_DateAndPersonOrganization_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14)) swigDelegate14 = new SwigDelegateDomainmodel_DateAndPersonOrganization_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15)) swigDelegate15 = new SwigDelegateDomainmodel_DateAndPersonOrganization_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) swigDelegate16 = new SwigDelegateDomainmodel_DateAndPersonOrganization_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) swigDelegate17 = new SwigDelegateDomainmodel_DateAndPersonOrganization_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) swigDelegate18 = new SwigDelegateDomainmodel_DateAndPersonOrganization_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19)) swigDelegate19 = new SwigDelegateDomainmodel_DateAndPersonOrganization_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) swigDelegate20 = new SwigDelegateDomainmodel_DateAndPersonOrganization_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21)) swigDelegate21 = new SwigDelegateDomainmodel_DateAndPersonOrganization_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) swigDelegate22 = new SwigDelegateDomainmodel_DateAndPersonOrganization_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23)) swigDelegate23 = new SwigDelegateDomainmodel_DateAndPersonOrganization_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) swigDelegate24 = new SwigDelegateDomainmodel_DateAndPersonOrganization_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25)) swigDelegate25 = new SwigDelegateDomainmodel_DateAndPersonOrganization_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26)) swigDelegate26 = new SwigDelegateDomainmodel_DateAndPersonOrganization_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27)) swigDelegate27 = new SwigDelegateDomainmodel_DateAndPersonOrganization_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28)) swigDelegate28 = new SwigDelegateDomainmodel_DateAndPersonOrganization_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order fixes which native slot each delegate fills, so it must stay aligned with
    // the delegate numbering and the native connect function.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateAndPersonOrganization_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Asks reflection for the public or non-public instance method with this name and these exact
  /// parameter types on the runtime type. It reports whether that method was declared in a class
  /// below this one.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the class itself, so a method declared here or in a base class
    // yields false. Example: for a class MyDate that derives from this one and overrides isA,
    // DeclaringType is MyDate and the result is true. For a plain instance, DeclaringType is this
    // class and the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_DateAndPersonOrganization));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called by native code. It wraps the incoming class pointer, calls the virtual queryX (which
  /// reaches the override) and returns the raw handle of the result. This handler has no catch
  /// blocks, so an exception from the override is not passed to the native error helpers.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    global::System.IntPtr ret = TD_RootIntegrated.OdRxObject.getCPtr(queryX(TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    return ret;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Hands native code the raw handle of the descriptor the override returns.
    global::System.IntPtr ret = TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    return ret;
  }

  /// <summary>
  /// Void callbacks catch every exception and hand it to the native error helpers instead of
  /// letting it leave the callback. The specific catches come first; if the System.Exception catch
  /// came first, it would take them all and pass on only their text through
  /// throw_native_exception_string.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The DrawableType enum returns to native code as its int value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    TD_RootIntegrated.OdGiDrawable.DrawableType ret = this.drawableType();
    return (int) ret;
  }

  private bool SwigDirectorMethodisPersistent() {
    bool ret = this.isPersistent();
    return ret;
  }

  private IntPtr SwigDirectorMethodid() {
    // A value-returning callback with error forwarding runs its body in an immediately invoked
    // lambda. Each catch forwards the error and then rethrows, so no path through the lambda ends
    // without either a value or an exception.
    global::System.IntPtr ret = new Func<IntPtr>(() => {
        try {
          global::System.IntPtr retval = TD_RootIntegrated.OdDbStub.getCPtr(this.id()).Handle;
          return retval;
        } catch (TD_RootIntegrated.OdEdEmptyInput ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (TD_RootIntegrated.OdEdOtherInput ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (TD_RootIntegrated.OdError ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (System.Exception ex) {
          DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
          throw ex;
        }
      }
    )();
    return ret;
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      this.setGsNode(TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the cache object the override reports. Unlike setGsNode, there is no
  /// catch here.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    global::System.IntPtr ret = TD_RootIntegrated.OdGsCache.getCPtr(this.gsNode()).Handle;
    return ret;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The viewport-draw pointer is wrapped for the call, and the flags go back to native code as a
  /// uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    uint ret = this.subViewportDrawLogicalFlags(TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    return ret;
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    uint ret = this.subRegenSupportFlags();
    return ret;
  }

  private IntPtr SwigDirectorMethodowningModel() {
    // Hands native code the raw handle of the model the override reports.
    global::System.IntPtr ret = Sdai.sdai.OdDAI_Model.getCPtr(this.owningModel()).Handle;
    return ret;
  }

  /// <summary>
  /// Overload 0 passes the entity name as a string; overload 1 below wraps an entity definition
  /// pointer instead.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    bool ret = this.isInstanceOf(entityName);
    return ret;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    bool ret = this.isInstanceOf(TD_RootIntegrated.Helpers.GetRXObject<Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    return ret;
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    bool ret = this.isKindOf(entityName);
    return ret;
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    bool ret = this.isKindOf(TD_RootIntegrated.Helpers.GetRXObject<Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    return ret;
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    global::System.IntPtr ret = Sdai.sdai.OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
    return ret;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    // Uses the same lambda pattern as the id callback. The OdRxValue returned by the override
    // becomes its raw handle for native code.
    global::System.IntPtr ret = new Func<IntPtr>(() => {
        try {
          global::System.IntPtr retval = TD_RootIntegrated.OdRxValue.getCPtr(this.getAttr(attrName)).Handle;
          return retval;
        } catch (TD_RootIntegrated.OdEdEmptyInput ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (TD_RootIntegrated.OdEdOtherInput ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (TD_RootIntegrated.OdError ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (System.Exception ex) {
          DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
          throw ex;
        }
      }
    )();
    return ret;
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    bool ret = this.testAttr(explicitAttrName);
    return ret;
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // Wraps the attribute pointer with true as the second GetRXObject argument, where the entity
    // callbacks pass false. The putAttr overload taking an explicit attribute does the same.
    bool ret = this.testAttr(TD_RootIntegrated.Helpers.GetRXObject<Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
    return ret;
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    } catch (TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    } catch (TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The incoming value is wrapped with false, as getAttr does, so this OdRxValue wrapper does not
  /// take ownership of the native value it refers to.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    bool ret = this.putAttr(explicitAttrName, new TD_RootIntegrated.OdRxValue(val, false));
    return ret;
  }

  /// <summary>
  /// Overload that takes an explicit attribute definition instead of a name. Both arguments are
  /// wrapped before the virtual putAttr is called.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    bool ret = this.putAttr(TD_RootIntegrated.Helpers.GetRXObject<Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new TD_RootIntegrated.OdRxValue(val, false));
    return ret;
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    } catch (TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The OdRx_Ordering result goes back to native code as its int value.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRx_Ordering ret = this.comparedToLateImpl(TD_RootIntegrated.Helpers.GetRXObject<Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    return (int) ret;
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(TD_RootIntegrated.Helpers.GetRXObject<Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool unchanged, with no catch blocks around the call.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    bool ret = this.copyFromEarlyImpl(TD_RootIntegrated.Helpers.GetRXObject<Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    return ret;
  }

  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    // Same lambda pattern as the id callback. The result becomes the raw handle of the attribute
    // key collection.
    global::System.IntPtr ret = new Func<IntPtr>(() => {
        try {
          global::System.IntPtr retval = Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData()).Handle;
          return retval;
        } catch (TD_RootIntegrated.OdEdEmptyInput ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (TD_RootIntegrated.OdEdOtherInput ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (TD_RootIntegrated.OdError ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (System.Exception ex) {
          DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
          throw ex;
        }
      }
    )();
    return ret;
  }

  /// <summary>
  /// These delegate types fix the native-facing signature of each callback: wrappers travel as
  /// IntPtr, enums as int, and strings and bools as they are. Their numbers match the swigDelegate
  /// fields and the swigMethodTypes arrays.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_DateAndPersonOrganization_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_DateAndPersonOrganization_1();
  public delegate void SwigDelegateDomainmodel_DateAndPersonOrganization_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_DateAndPersonOrganization_3();
  public delegate bool SwigDelegateDomainmodel_DateAndPersonOrganization_4();
  public delegate IntPtr SwigDelegateDomainmodel_DateAndPersonOrganization_5();
  public delegate void SwigDelegateDomainmodel_DateAndPersonOrganization_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_DateAndPersonOrganization_7();
  public delegate void SwigDelegateDomainmodel_DateAndPersonOrganization_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_DateAndPersonOrganization_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_DateAndPersonOrganization_10();
  public delegate IntPtr SwigDelegateDomainmodel_DateAndPersonOrganization_11();
  public delegate bool SwigDelegateDomainmodel_DateAndPersonOrganization_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_DateAndPersonOrganization_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_DateAndPersonOrganization_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_DateAndPersonOrganization_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_DateAndPersonOrganization_16();
  public delegate IntPtr SwigDelegateDomainmodel_DateAndPersonOrganization_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_DateAndPersonOrganization_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_DateAndPersonOrganization_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_DateAndPersonOrganization_20();
  public delegate void SwigDelegateDomainmodel_DateAndPersonOrganization_21();
  public delegate bool SwigDelegateDomainmodel_DateAndPersonOrganization_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_DateAndPersonOrganization_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_DateAndPersonOrganization_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_DateAndPersonOrganization_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_DateAndPersonOrganization_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_DateAndPersonOrganization_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_DateAndPersonOrganization_28();

  /// <summary>
  /// Parameter type lists that SwigDerivedClassHasMethod uses to pick the exact overload. The
  /// number in each name matches the delegate with the same number, and an empty array selects the
  /// parameterless overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(Sdai.sdai.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  /// <summary>
  /// The only two-parameter lists. Their order must follow the method signature, because GetMethod
  /// compares parameter types position by position.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(Sdai.sdai.OdDAI_ExplicitAttribute), typeof(TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };

  // Member data
  private global::System.Object locker = new global::System.Object();

}

}
