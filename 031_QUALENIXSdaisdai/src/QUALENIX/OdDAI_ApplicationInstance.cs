/*
 * Wraps a native application-instance object in a managed class. Each public method forwards to a
 * native entry point in sdai_GlobalsPINVOKE using the pointer held in swigCPtr, then throws any
 * exception the native side left pending. Virtual members first ask SwigDerivedClassHasMethod
 * whether a managed subclass overrides them, and choose between two native entry points from the
 * answer. The parameterless constructor exposes subclass overrides to native code:
 * SwigDirectorConnect builds one delegate per overridden member and hands the whole set to the
 * native object. The SwigDirectorMethod members are those callbacks; they turn raw pointers into
 * wrappers and managed exceptions into native errors. Dispose deletes the native object only while
 * this wrapper owns it.
 */
namespace QUALENIX {
namespace Sdai {
namespace sdai {
using System;
using System.Runtime.InteropServices;

using QUALENIX.Kernel.TD_RootIntegrated;
using TD_RootIntegrated = QUALENIX.Kernel.TD_RootIntegrated;
using System.ComponentModel;
using System.Reflection;

/// <summary>
/// The base class receives the upcast pointer, while this class keeps the pointer it was given. A
/// subclass gets its overrides called from native code only if two things hold: it overrides the
/// members described by the swigMethodTypes arrays, and it is created through the parameterless
/// constructor.
/// </summary>
public class OdDAI_ApplicationInstance : OdDAI_OdDAIObjectSDAI {
  /// <summary>
  /// Native pointer typed as this class's native object. Dispose sets it to zero, after which
  /// forwarding calls pass a zero handle. HandleRef keeps this wrapper reachable until each interop
  /// call that uses it has returned.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();
  /// <summary>
  /// One field per callback slot. The numbers match the swigMethodTypes arrays, the delegate types
  /// and the argument order of director_connect, and a slot stays null unless its member is
  /// overridden. Native code holds only a function pointer made from each delegate, which the
  /// garbage collector cannot see, so storing the delegates here keeps them alive as long as the
  /// wrapper.
  /// </summary>
  private SwigDelegateOdDAI_ApplicationInstance_0 swigDelegate0;
  private SwigDelegateOdDAI_ApplicationInstance_1 swigDelegate1;
  private SwigDelegateOdDAI_ApplicationInstance_2 swigDelegate2;
  private SwigDelegateOdDAI_ApplicationInstance_3 swigDelegate3;
  private SwigDelegateOdDAI_ApplicationInstance_4 swigDelegate4;
  private SwigDelegateOdDAI_ApplicationInstance_5 swigDelegate5;
  private SwigDelegateOdDAI_ApplicationInstance_6 swigDelegate6;
  private SwigDelegateOdDAI_ApplicationInstance_7 swigDelegate7;
  private SwigDelegateOdDAI_ApplicationInstance_8 swigDelegate8;
  private SwigDelegateOdDAI_ApplicationInstance_9 swigDelegate9;
  private SwigDelegateOdDAI_ApplicationInstance_10 swigDelegate10;
  private SwigDelegateOdDAI_ApplicationInstance_11 swigDelegate11;
  private SwigDelegateOdDAI_ApplicationInstance_12 swigDelegate12;
  private SwigDelegateOdDAI_ApplicationInstance_13 swigDelegate13;
  private SwigDelegateOdDAI_ApplicationInstance_14 swigDelegate14;
  private SwigDelegateOdDAI_ApplicationInstance_15 swigDelegate15;
  private SwigDelegateOdDAI_ApplicationInstance_16 swigDelegate16;
  private SwigDelegateOdDAI_ApplicationInstance_17 swigDelegate17;
  private SwigDelegateOdDAI_ApplicationInstance_18 swigDelegate18;
  private SwigDelegateOdDAI_ApplicationInstance_19 swigDelegate19;
  private SwigDelegateOdDAI_ApplicationInstance_20 swigDelegate20;
  private SwigDelegateOdDAI_ApplicationInstance_21 swigDelegate21;
  private SwigDelegateOdDAI_ApplicationInstance_22 swigDelegate22;
  private SwigDelegateOdDAI_ApplicationInstance_23 swigDelegate23;
  private SwigDelegateOdDAI_ApplicationInstance_24 swigDelegate24;
  private SwigDelegateOdDAI_ApplicationInstance_25 swigDelegate25;
  private SwigDelegateOdDAI_ApplicationInstance_26 swigDelegate26;
  private SwigDelegateOdDAI_ApplicationInstance_27 swigDelegate27;
  private SwigDelegateOdDAI_ApplicationInstance_28 swigDelegate28;

  /// <summary>
  /// Wraps an existing native pointer and connects no callbacks, because only the parameterless
  /// constructor calls SwigDirectorConnect. The base gets the result of the upcast entry point,
  /// while swigCPtr keeps cPtr as given, so each level passes its own native functions the pointer
  /// type they take. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDAI_ApplicationInstance(IntPtr cPtr, bool cMemoryOwn)
	    : base(sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls. A null argument yields a zero HandleRef
  /// instead of a NullReferenceException.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_ApplicationInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock on this instance keeps two concurrent Dispose calls on the same wrapper from both
  /// reaching the native delete. base.Dispose runs on every call, including repeated ones, because
  /// it sits outside the handle check.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so even if the delete throws, a later
          // call will not try to delete again.
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_ApplicationInstance(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so a second Dispose
        // skips straight to base.Dispose. A non-owned native object is left alive; only the
        // wrapper lets go of it.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side for pObj viewed as this type and wraps the result with GetRXObject. Every
  /// forwarding method here ends with the same check: a native failure is recorded as a pending
  /// exception instead of being thrown across the boundary. The call therefore returns normally,
  /// the check throws the stored exception, and ret is discarded.
  /// </summary>
  public static OdDAI_ApplicationInstance cast(OdRxObject pObj) {
    OdDAI_ApplicationInstance ret = TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ApplicationInstance>(sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance and always describes this class. isA, by contrast, goes
  /// through the override check and reports on the actual object.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_desc(), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pattern shared by every overridable member. If a managed subclass overrides isA, the
  /// SwigExplicit entry point is called; otherwise the ordinary one is. An override is also
  /// registered as a native callback. The explicit entry lets a call such as base.isA() from that
  /// override reach the native implementation instead of being sent back into the override, which
  /// would recurse.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_isASwigExplicitOdDAI_ApplicationInstance(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_isA(swigCPtr)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The check uses swigMethodTypes0, the single-OdRxClass signature. A subclass method named
  /// queryX with a different parameter list therefore does not count as an override.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_queryXSwigExplicitOdDAI_ApplicationInstance(swigCPtr, OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates the object through a native factory and GetRXObject, not through the parameterless
  /// constructor. That constructor is the only code here that calls SwigDirectorConnect.
  /// </summary>
  public static OdDAI_ApplicationInstance createObject() {
    OdDAI_ApplicationInstance ret = TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ApplicationInstance>(sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_createObject(), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The order matters. this(...) must run first so swigCPtr holds the new pointer before
  /// SwigDirectorConnect passes it to director_connect. The pending-exception check comes next, so
  /// a failed native construction throws before any callbacks are connected.
  /// </summary>
  public OdDAI_ApplicationInstance() : this(sdai_GlobalsPINVOKE.new_OdDAI_ApplicationInstance(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Runs inside the base constructor, yet GetType() already returns the most-derived runtime
    // type. A subclass's overrides are therefore detected at this point.
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    TD_RootIntegrated.MemoryManager mngr = TD_RootIntegrated.MemoryManager.GetMemoryManager();
    TD_RootIntegrated.MemoryTransaction activeTransaction = mngr.GetCurrentTransaction();
  }

  /// <summary>
  /// The check uses swigMethodTypes11, the empty signature, so only a parameterless owningModel
  /// override counts.
  /// </summary>
  public override OdDAI_Model owningModel() {
    OdDAI_Model ret = TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Model>((SwigDerivedClassHasMethod("owningModel", swigMethodTypes11) ? sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_owningModelSwigExplicitOdDAI_ApplicationInstance(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_owningModel(swigCPtr)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Not virtual, so there is no override check and only one native entry point is used.
  /// </summary>
  public OdStepFile owningStepFile() {
    OdStepFile ret = TD_RootIntegrated.Helpers.GetRXObject<OdStepFile>(sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_owningStepFile(swigCPtr), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two isInstanceOf overloads are checked separately. swigMethodTypes12 holds {string} and
  /// swigMethodTypes13 holds {OdDAI_Entity}, so a subclass that overrides only the string form
  /// still sends calls to the entity form through the ordinary entry.
  /// </summary>
  public override bool isInstanceOf(string entityName)
  {
    bool ret = SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12) ? sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_isInstanceOfSwigExplicitOdDAI_ApplicationInstance__SWIG_0(swigCPtr, entityName) : sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_isInstanceOf__SWIG_0(swigCPtr, entityName);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The entity definition is passed by handle through OdDAI_Entity.getCPtr; its own override check
  /// uses slot 13.
  /// </summary>
  public override bool isInstanceOf(OdDAI_Entity entityDef)
  {
    bool ret = SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13) ? sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_isInstanceOfSwigExplicitOdDAI_ApplicationInstance__SWIG_1(swigCPtr, OdDAI_Entity.getCPtr(entityDef)) : sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_isInstanceOf__SWIG_1(swigCPtr, OdDAI_Entity.getCPtr(entityDef));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pairing as isInstanceOf, using swigMethodTypes14 for the name form and 15 for the entity
  /// form. Each overload is judged on its own.
  /// </summary>
  public override bool isKindOf(string entityName)
  {
    bool ret = SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14) ? sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_isKindOfSwigExplicitOdDAI_ApplicationInstance__SWIG_0(swigCPtr, entityName) : sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_isKindOf__SWIG_0(swigCPtr, entityName);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Entity-definition form of isKindOf, checked against slot 15.
  /// </summary>
  public override bool isKindOf(OdDAI_Entity entityDef)
  {
    bool ret = SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15) ? sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_isKindOfSwigExplicitOdDAI_ApplicationInstance__SWIG_1(swigCPtr, OdDAI_Entity.getCPtr(entityDef)) : sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_isKindOf__SWIG_1(swigCPtr, OdDAI_Entity.getCPtr(entityDef));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Void members choose between the two entry points with an if/else instead of a conditional
  /// expression. The pending-exception check still follows whichever branch ran.
  /// </summary>
  public virtual void setInverseCounterParts() {
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_setInverseCounterPartsSwigExplicitOdDAI_ApplicationInstance(swigCPtr); else sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_setInverseCounterParts(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same dispatch as setInverseCounterParts, checked against slot 21.
  /// </summary>
  public virtual void resetInverseCounterParts() {
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21)) sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_resetInverseCounterPartsSwigExplicitOdDAI_ApplicationInstance(swigCPtr); else sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_resetInverseCounterParts(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Not virtual, so it always uses the single native entry. The native result is wrapped in a new
  /// OdRxValue with false as the second argument, as getAttr and getDerivedAttr also do.
  /// </summary>
  public OdRxValue getInverseAttr(string attrName) {
    OdRxValue ret = new OdRxValue(sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_getInverseAttr(swigCPtr, attrName), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Not virtual on the managed side, and it has no callback slot.
  /// </summary>
  public void cleanDynamicAttributes() {
    sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_cleanDynamicAttributes(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the marshalled native string directly, with no wrapper object.
  /// </summary>
  public string typeName()
  {
    string ret = sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_typeName(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overridable through swigMethodTypes17. Native code reaches the override through
  /// SwigDirectorMethodgetAttr, which returns the handle of the OdRxValue the override produced.
  /// </summary>
  public override OdRxValue getAttr(string attrName)
  {
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_getAttrSwigExplicitOdDAI_ApplicationInstance(swigCPtr, attrName) : sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_getAttr(swigCPtr, attrName)), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name form of testAttr, checked against swigMethodTypes18 ({string}).
  /// </summary>
  public override bool testAttr(string attrName)
  {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_testAttrSwigExplicitOdDAI_ApplicationInstance__SWIG_0(swigCPtr, attrName) : sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_testAttr__SWIG_0(swigCPtr, attrName);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Attribute-definition form of testAttr, checked against swigMethodTypes19 ({OdDAI_Attribute}).
  /// The two overloads are detected independently.
  /// </summary>
  public override bool testAttr(OdDAI_Attribute attribute)
  {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes19) ? sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_testAttrSwigExplicitOdDAI_ApplicationInstance__SWIG_1(swigCPtr, OdDAI_Attribute.getCPtr(attribute)) : sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_testAttr__SWIG_1(swigCPtr, OdDAI_Attribute.getCPtr(attribute));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The override check needs both parameter types to match: swigMethodTypes22 is {string,
  /// OdRxValue} and swigMethodTypes23 is {OdDAI_ExplicitAttribute, OdRxValue}. The value is passed
  /// by handle, not copied on the managed side.
  /// </summary>
  public virtual bool putAttr(string explicitAttrName, OdRxValue val)
  {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_putAttrSwigExplicitOdDAI_ApplicationInstance__SWIG_0(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_putAttr__SWIG_0(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Explicit-attribute form of putAttr, checked against slot 23.
  /// </summary>
  public virtual bool putAttr(OdDAI_ExplicitAttribute explicitAttr, OdRxValue val)
  {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes23) ? sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_putAttrSwigExplicitOdDAI_ApplicationInstance__SWIG_1(swigCPtr, OdDAI_ExplicitAttribute.getCPtr(explicitAttr), OdRxValue.getCPtr(val)) : sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_putAttr__SWIG_1(swigCPtr, OdDAI_ExplicitAttribute.getCPtr(explicitAttr), OdRxValue.getCPtr(val));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Not virtual on the managed side, so there is no override check and one native entry point is
  /// used.
  /// </summary>
  public bool putAttrWithValidation(string explicitAttrName, OdRxValue newValue) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_putAttrWithValidation(swigCPtr, explicitAttrName, OdRxValue.getCPtr(newValue));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Also not virtual on the managed side. It uses its own native entry, separate from both putAttr
  /// entries.
  /// </summary>
  public bool putAttrCaseInsensitive(string explicitAttrName, OdRxValue val) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_putAttrCaseInsensitive(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Not virtual, so a subclass cannot override it. It always goes through the single native entry.
  /// </summary>
  public void unsetAttrCaseInsensitive(string explicitAttrName) {
    sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_unsetAttrCaseInsensitive(swigCPtr, explicitAttrName);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual name form of unsetAttr, checked against swigMethodTypes24.
  /// </summary>
  public virtual void unsetAttr(string explicitAttrName)
  {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_unsetAttrSwigExplicitOdDAI_ApplicationInstance__SWIG_0(swigCPtr, explicitAttrName); else sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_unsetAttr__SWIG_0(swigCPtr, explicitAttrName);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the string overload, this one is not virtual. It always uses the ordinary entry, and no
  /// callback slot exists for it.
  /// </summary>
  public void unsetAttr(OdDAI_Attribute attribute) {
    sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_unsetAttr__SWIG_1(swigCPtr, OdDAI_Attribute.getCPtr(attribute));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// When the native side returns a zero pointer, this returns null instead of a wrapper around
  /// zero. Otherwise a new OdDbStub wrapper is built with false as its second argument.
  /// </summary>
  public override OdDbStub id()
  {
    IntPtr tmp = (SwigDerivedClassHasMethod("id", swigMethodTypes5) ? sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_idSwigExplicitOdDAI_ApplicationInstance(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_id(swigCPtr));
    OdDbStub ret = (tmp == IntPtr.Zero) ? null : new OdDbStub(tmp, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has no override check, so it always uses one native entry. The native int is cast straight to
  /// OdRx_Ordering; C# does not range-check such casts, so whatever number comes back becomes the
  /// enum value.
  /// </summary>
  public override OdRx_Ordering comparedTo(OdRxObject pOther)
  {
    OdRx_Ordering ret = (OdRx_Ordering)sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_comparedTo(swigCPtr, OdRxObject.getCPtr(pOther));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same single-entry path and int-to-OdRx_Ordering cast as comparedTo, using a separate native
  /// entry.
  /// </summary>
  public OdRx_Ordering comparedToInverse(OdRxObject pOther) {
    OdRx_Ordering ret = (OdRx_Ordering)sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_comparedToInverse(swigCPtr, OdRxObject.getCPtr(pOther));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Override check against swigMethodTypes2 ({OdRxObject}). A subclass override is reached from
  /// native code through SwigDirectorMethodcopyFrom.
  /// </summary>
  public override void copyFrom(OdRxObject pSource)
  {
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_copyFromSwigExplicitOdDAI_ApplicationInstance(swigCPtr, OdRxObject.getCPtr(pSource)); else sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_copyFrom(swigCPtr, OdRxObject.getCPtr(pSource));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The array is passed by handle, so the native side works on the same array object the caller
  /// holds. Any change it makes shows through the caller's wrapper afterwards.
  /// </summary>
  public bool validateRequiredExplicitAttrsAssigned(OdArray_OdDAI_ExplicitAttribute__p_OdObjectsAllocator unsetAttrs) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_validateRequiredExplicitAttrsAssigned(swigCPtr, OdArray_OdDAI_ExplicitAttribute__p_OdObjectsAllocator.getCPtr(unsetAttrs));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The inverse-attribute array goes by handle in the same way. The bool comes straight from the
  /// native call.
  /// </summary>
  public bool validateInverseAttrs(OdArray_OdDAI_InverseAttribute__p_OdObjectsAllocator aggr) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_validateInverseAttrs(swigCPtr, OdArray_OdDAI_InverseAttribute__p_OdObjectsAllocator.getCPtr(aggr));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each validate method that returns OdDAI_Logical or OdDAI_Boolean wraps the native result with
  /// true as the second argument. This overload takes a rule name; the next takes a rule
  /// definition, and each has its own native entry.
  /// </summary>
  public OdDAI_Logical validateWhereRule(string ruleName) {
    OdDAI_Logical ret = new OdDAI_Logical(sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_validateWhereRule__SWIG_0(swigCPtr, ruleName), true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Rule-definition overload, passed by handle through OdDAI_WhereRule.getCPtr.
  /// </summary>
  public OdDAI_Logical validateWhereRule(OdDAI_WhereRule ruleDef) {
    OdDAI_Logical ret = new OdDAI_Logical(sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_validateWhereRule__SWIG_1(swigCPtr, OdDAI_WhereRule.getCPtr(ruleDef)), true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This method and the next six share one shape: they take an attribute array by handle and
  /// return a new result wrapper. None of them is virtual or has a callback slot.
  /// </summary>
  public OdDAI_Logical validateAggrSize(OdArray_OdDAI_Attribute__p_OdObjectsAllocator aggr) {
    OdDAI_Logical ret = new OdDAI_Logical(sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_validateAggrSize(swigCPtr, OdArray_OdDAI_Attribute__p_OdObjectsAllocator.getCPtr(aggr)), true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_Logical validateStringWidth(OdArray_OdDAI_Attribute__p_OdObjectsAllocator aggr) {
    OdDAI_Logical ret = new OdDAI_Logical(sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_validateStringWidth(swigCPtr, OdArray_OdDAI_Attribute__p_OdObjectsAllocator.getCPtr(aggr)), true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_Logical validateBinaryWidth(OdArray_OdDAI_Attribute__p_OdObjectsAllocator aggr) {
    OdDAI_Logical ret = new OdDAI_Logical(sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_validateBinaryWidth(swigCPtr, OdArray_OdDAI_Attribute__p_OdObjectsAllocator.getCPtr(aggr)), true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns OdDAI_Boolean rather than OdDAI_Logical. The other difference from its neighbours is
  /// the result type it wraps.
  /// </summary>
  public OdDAI_Boolean validateAggrUniqueness(OdArray_OdDAI_Attribute__p_OdObjectsAllocator aggr) {
    OdDAI_Boolean ret = new OdDAI_Boolean(sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_validateAggrUniqueness(swigCPtr, OdArray_OdDAI_Attribute__p_OdObjectsAllocator.getCPtr(aggr)), true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_Logical validateExplicitAttrsReferences(OdArray_OdDAI_Attribute__p_OdObjectsAllocator aggr) {
    OdDAI_Logical ret = new OdDAI_Logical(sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_validateExplicitAttrsReferences(swigCPtr, OdArray_OdDAI_Attribute__p_OdObjectsAllocator.getCPtr(aggr)), true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The only validate method with two arrays. The models array and the attribute array are passed
  /// by handle, in that order.
  /// </summary>
  public OdDAI_Logical validateInstanceReferenceDomain(OdArray_OdSmartPtr_OdDAI_Model_OdObjectsAllocator models, OdArray_OdDAI_Attribute__p_OdObjectsAllocator aggr) {
    OdDAI_Logical ret = new OdDAI_Logical(sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_validateInstanceReferenceDomain(swigCPtr, OdArray_OdSmartPtr_OdDAI_Model_OdObjectsAllocator.getCPtr(models), OdArray_OdDAI_Attribute__p_OdObjectsAllocator.getCPtr(aggr)), true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like validateAggrUniqueness, it wraps its result as OdDAI_Boolean rather than OdDAI_Logical.
  /// </summary>
  public OdDAI_Boolean validateArrayNotOptional(OdArray_OdDAI_Attribute__p_OdObjectsAllocator aggr) {
    OdDAI_Boolean ret = new OdDAI_Boolean(sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_validateArrayNotOptional(swigCPtr, OdArray_OdDAI_Attribute__p_OdObjectsAllocator.getCPtr(aggr)), true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same wrapping as getInverseAttr: a new OdRxValue with false as the second argument, and no
  /// override check.
  /// </summary>
  public OdRxValue getDerivedAttr(string attrName) {
    OdRxValue ret = new OdRxValue(sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_getDerivedAttr(swigCPtr, attrName), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each find method takes a caller-supplied resultList and returns the list the native side hands
  /// back, wrapped anew, or null for a zero pointer. The returned wrapper is always a new object,
  /// so compare native handles, not references, to tell whether it is the same list as resultList.
  /// </summary>
  public OdDAI_NonPersistentList findDataTypes(OdDAI_NonPersistentList resultList) {
    IntPtr tmp = sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_findDataTypes(swigCPtr, OdDAI_NonPersistentList.getCPtr(resultList));
    OdDAI_NonPersistentList ret = (tmp == IntPtr.Zero) ? null : new OdDAI_NonPersistentList(tmp, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_NonPersistentList findRolesOf(OdDAI_NonPersistentList resultList) {
    IntPtr tmp = sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_findRolesOf(swigCPtr, OdDAI_NonPersistentList.getCPtr(resultList));
    OdDAI_NonPersistentList ret = (tmp == IntPtr.Zero) ? null : new OdDAI_NonPersistentList(tmp, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same shape as findDataTypes and findRolesOf, with only resultList as argument.
  /// </summary>
  public OdDAI_NonPersistentList findUsers(OdDAI_NonPersistentList resultList) {
    IntPtr tmp = sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_findUsers(swigCPtr, OdDAI_NonPersistentList.getCPtr(resultList));
    OdDAI_NonPersistentList ret = (tmp == IntPtr.Zero) ? null : new OdDAI_NonPersistentList(tmp, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the role as a name string. findUsedIn below takes it as an attribute definition instead;
  /// both fill or return a list in the same way.
  /// </summary>
  public OdDAI_NonPersistentList findUsedInBN(string roleName, OdDAI_NonPersistentList resultList) {
    IntPtr tmp = sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_findUsedInBN(swigCPtr, roleName, OdDAI_NonPersistentList.getCPtr(resultList));
    OdDAI_NonPersistentList ret = (tmp == IntPtr.Zero) ? null : new OdDAI_NonPersistentList(tmp, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_NonPersistentList findUsedIn(OdDAI_Attribute role, OdDAI_NonPersistentList resultList) {
    IntPtr tmp = sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_findUsedIn(swigCPtr, OdDAI_Attribute.getCPtr(role), OdDAI_NonPersistentList.getCPtr(resultList));
    OdDAI_NonPersistentList ret = (tmp == IntPtr.Zero) ? null : new OdDAI_NonPersistentList(tmp, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Override check against swigMethodTypes6 ({OdGsCache}). The cache object is passed by handle.
  /// </summary>
  public override void setGsNode(OdGsCache pGsNode)
  {
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6)) sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_setGsNodeSwigExplicitOdDAI_ApplicationInstance(swigCPtr, OdGsCache.getCPtr(pGsNode)); else sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_setGsNode(swigCPtr, OdGsCache.getCPtr(pGsNode));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Paired with setGsNode through slot 7. The result is wrapped with GetRXObject flags (false,
  /// true), like owningModel and isA.
  /// </summary>
  public override OdGsCache gsNode()
  {
    OdGsCache ret = TD_RootIntegrated.Helpers.GetRXObject<OdGsCache>((SwigDerivedClassHasMethod("gsNode", swigMethodTypes7) ? sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_gsNodeSwigExplicitOdDAI_ApplicationInstance(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_gsNode(swigCPtr)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A protected hook for subclasses, reached from native code through slot 25. The reflection
  /// check includes BindingFlags.NonPublic, which is why protected overrides like this one are
  /// detected at all.
  /// </summary>
  protected virtual OdRx_Ordering comparedToLateImpl(OdDAI_ApplicationInstance otherInstance)
  {
    OdRx_Ordering ret = (OdRx_Ordering)(SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25) ? sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_comparedToLateImplSwigExplicitOdDAI_ApplicationInstance(swigCPtr, OdDAI_ApplicationInstance.getCPtr(otherInstance)) : sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_comparedToLateImpl(swigCPtr, OdDAI_ApplicationInstance.getCPtr(otherInstance)));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Protected hook reached through slot 26. It is void, so it uses the if/else form of the
  /// dispatch.
  /// </summary>
  protected virtual void copyFromLateImpl(OdDAI_ApplicationInstance otherInstance)
  {
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26)) sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_copyFromLateImplSwigExplicitOdDAI_ApplicationInstance(swigCPtr, OdDAI_ApplicationInstance.getCPtr(otherInstance)); else sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_copyFromLateImpl(swigCPtr, OdDAI_ApplicationInstance.getCPtr(otherInstance));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Protected hook reached through slot 27. It returns the bool from whichever entry point was
  /// chosen.
  /// </summary>
  protected virtual bool copyFromEarlyImpl(OdDAI_ApplicationInstance otherInstance)
  {
    bool ret = SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27) ? sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_copyFromEarlyImplSwigExplicitOdDAI_ApplicationInstance(swigCPtr, OdDAI_ApplicationInstance.getCPtr(otherInstance)) : sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_copyFromEarlyImpl(swigCPtr, OdDAI_ApplicationInstance.getCPtr(otherInstance));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Protected hook reached through slot 28. A zero native result becomes null instead of a
  /// wrapper.
  /// </summary>
  protected virtual OdDAI_AttributeKeyCollection getDynamicAttributesKeyData()
  {
    IntPtr tmp = (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28) ? sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_getDynamicAttributesKeyDataSwigExplicitOdDAI_ApplicationInstance(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_getDynamicAttributesKeyData(swigCPtr));
    OdDAI_AttributeKeyCollection ret = (tmp == IntPtr.Zero) ? null : new OdDAI_AttributeKeyCollection(tmp, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, but it has neither an override check nor a callback slot in SwigDirectorConnect.
  /// Calls from here always go to the single native entry.
  /// </summary>
  public virtual bool SubWorldDraw(OdGiWorldDraw wd) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_SubWorldDraw(swigCPtr, OdGiWorldDraw.getCPtr(wd));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as SubWorldDraw: virtual, one native entry, no callback slot. The uint result is returned
  /// unchanged.
  /// </summary>
  public virtual uint SubSetAttributes(OdGiDrawableTraits traits) {
    uint ret = sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_SubSetAttributes(swigCPtr, OdGiDrawableTraits.getCPtr(traits));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and takes a raw pointer, so it works without any wrapper instance.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for members the runtime type overrides; all other fields stay null. For
  /// example, a subclass that overrides only getAttr(string) sets swigDelegate17, and the other 28
  /// arguments to director_connect are null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAI_ApplicationInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_ApplicationInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDAI_ApplicationInstance_2(SwigDirectorMethodcopyFrom);
    // drawableType, isPersistent, subViewportDraw, subViewportDrawLogicalFlags,
    // subRegenSupportFlags and getInstanceType have no wrapper in this class. GetMethod still
    // finds them on an ancestor, whose declaring type is not a subclass, so these slots are filled
    // only when a subclass of this class overrides them.
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDAI_ApplicationInstance_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDAI_ApplicationInstance_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDAI_ApplicationInstance_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDAI_ApplicationInstance_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDAI_ApplicationInstance_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDAI_ApplicationInstance_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDAI_ApplicationInstance_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDAI_ApplicationInstance_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDAI_ApplicationInstance_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDAI_ApplicationInstance_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDAI_ApplicationInstance_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDAI_ApplicationInstance_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDAI_ApplicationInstance_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDAI_ApplicationInstance_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDAI_ApplicationInstance_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDAI_ApplicationInstance_18(SwigDirectorMethodtestAttr__SWIG_0);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDAI_ApplicationInstance_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDAI_ApplicationInstance_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDAI_ApplicationInstance_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDAI_ApplicationInstance_22(SwigDirectorMethodputAttr__SWIG_0);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDAI_ApplicationInstance_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDAI_ApplicationInstance_24(SwigDirectorMethodunsetAttr__SWIG_0);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDAI_ApplicationInstance_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDAI_ApplicationInstance_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDAI_ApplicationInstance_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDAI_ApplicationInstance_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All 29 delegates go to director_connect in slot order 0 to 28. Adding or removing a slot
    // means changing the field, the delegate type, the swigMethodTypes array, this list and the
    // native side together.
    sdai_GlobalsPINVOKE.OdDAI_ApplicationInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// IsSubclassOf is false for the type itself. The answer is therefore false when the matching
  /// declaration is in OdDAI_ApplicationInstance or an ancestor, and true only when it is in a
  /// derived class. For a subclass Foo overriding getAttr(string), GetMethod returns Foo.getAttr,
  /// DeclaringType is Foo, and the result is true. The reflection search runs again on every
  /// forwarding call; nothing is cached.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo methodInfo = GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_ApplicationInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback target. It wraps the native argument, calls the virtual queryX so the subclass
  /// override runs, and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the descriptor produced by the isA override.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks translate managed exceptions before returning to native code. OdEdEmptyInput,
  /// OdEdOtherInput and OdError go to throw_native_OdError; any other exception goes to
  /// throw_native_exception_string as its ToString() text. The failure is thus reported to the
  /// native caller instead of a managed exception unwinding through native frames.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The drawableType result crosses the boundary as an int, matching delegate type 3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// The try/catch sits in an immediately invoked lambda so that each path either returns a handle
  /// or throws. After the native error is raised, throw(e) ends the catch branch, because C#
  /// requires every path of a value-returning lambda to return or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => {
      try {
        IntPtr arg0 = OdDbStub.getCPtr(id()).Handle;
        return arg0;
      } catch (OdEdEmptyInput e) {
        sdai_Globals.throw_native_OdError(e);
        throw(e);
      } catch (OdEdOtherInput e) {
        sdai_Globals.throw_native_OdError(e);
        throw(e);
      } catch (OdError e) {
        sdai_Globals.throw_native_OdError(e);
        throw(e);
      } catch (Exception e) {
        sdai_Globals.throw_native_exception_string(e.ToString());
        throw(e);
      }
    })();
  }

  /// <summary>
  /// Same exception translation as SwigDirectorMethodcopyFrom, around the setGsNode override.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(TD_RootIntegrated.Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of whatever the gsNode override produced.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps arg0 as OdGiViewportDraw and translates exceptions in the same way as the other void
  /// callbacks.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(TD_RootIntegrated.Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The viewport-draw argument is wrapped with flags (false, false), and the uint result is
  /// returned unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(TD_RootIntegrated.Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the handle of the model the owningModel override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// The native string arrives already marshalled, so it is passed straight to the override.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity arguments are wrapped with GetRXObject flags (false, false), matching most object
  /// arguments in these callbacks. The attribute arguments of testAttr and putAttr use (true,
  /// false) instead.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// getInstanceType has no forwarding wrapper in this class. The callback still calls it virtually
  /// and returns the handle of the entity it yields.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same lambda and rethrow shape as SwigDirectorMethodid. It returns the handle of the
  /// OdRxValue produced by the getAttr override.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(() => {
      try {
        IntPtr arg0 = OdRxValue.getCPtr(getAttr(attrName)).Handle;
        return arg0;
      } catch (OdEdEmptyInput e) {
        sdai_Globals.throw_native_OdError(e);
        throw(e);
      } catch (OdEdOtherInput e) {
        sdai_Globals.throw_native_OdError(e);
        throw(e);
      } catch (OdError e) {
        sdai_Globals.throw_native_OdError(e);
        throw(e);
      } catch (Exception e) {
        sdai_Globals.throw_native_exception_string(e.ToString());
        throw(e);
      }
    })();
  }

  private bool SwigDirectorMethodtestAttr__SWIG_0(string attrName) {
    return testAttr(attrName);
  }

  /// <summary>
  /// Wraps the attribute pointer with flags (true, false) before calling the override.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Translates exceptions from the setInverseCounterParts override like the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same exception translation, around resetInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The value pointer is wrapped in a fresh OdRxValue with false as its second argument. The
  /// override receives this new wrapper, not an object created by the native caller's side.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_0(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Explicit-attribute form: it wraps the attribute with flags (true, false) and the value as in
  /// the name form.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Translates exceptions from the unsetAttr(string) override. The attribute-definition overload
  /// has no callback.
  /// </summary>
  private void SwigDirectorMethodunsetAttr__SWIG_0(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Converts the OdRx_Ordering from the override back to int for delegate type 25.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same exception translation as the other void callbacks, around copyFromLateImpl.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool directly, with no exception translation wrapper.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same lambda and rethrow shape as the id and getAttr callbacks. It returns the handle of the
  /// key collection from the override.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new Func<IntPtr>(() => {
      try {
        IntPtr arg0 = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
        return arg0;
      } catch (OdEdEmptyInput e) {
        sdai_Globals.throw_native_OdError(e);
        throw(e);
      } catch (OdEdOtherInput e) {
        sdai_Globals.throw_native_OdError(e);
        throw(e);
      } catch (OdError e) {
        sdai_Globals.throw_native_OdError(e);
        throw(e);
      } catch (Exception e) {
        sdai_Globals.throw_native_exception_string(e.ToString());
        throw(e);
      }
    })();
  }

  /// <summary>
  /// Native-facing signatures for the 29 callback slots. Object arguments and results travel as
  /// IntPtr, orderings and the drawableType result as int, and strings as string. Each type's
  /// number must match its swigMethodTypes array, its swigDelegate field and its director_connect
  /// position.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDAI_ApplicationInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDAI_ApplicationInstance_1();
  public delegate void SwigDelegateOdDAI_ApplicationInstance_2(IntPtr pSource);
  public delegate int SwigDelegateOdDAI_ApplicationInstance_3();
  public delegate bool SwigDelegateOdDAI_ApplicationInstance_4();
  public delegate IntPtr SwigDelegateOdDAI_ApplicationInstance_5();
  public delegate void SwigDelegateOdDAI_ApplicationInstance_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateOdDAI_ApplicationInstance_7();
  public delegate void SwigDelegateOdDAI_ApplicationInstance_8(IntPtr arg0);
  public delegate uint SwigDelegateOdDAI_ApplicationInstance_9(IntPtr vd);
  public delegate uint SwigDelegateOdDAI_ApplicationInstance_10();
  public delegate IntPtr SwigDelegateOdDAI_ApplicationInstance_11();
  public delegate bool SwigDelegateOdDAI_ApplicationInstance_12(string entityName);
  public delegate bool SwigDelegateOdDAI_ApplicationInstance_13(IntPtr entityDef);
  public delegate bool SwigDelegateOdDAI_ApplicationInstance_14(string entityName);
  public delegate bool SwigDelegateOdDAI_ApplicationInstance_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateOdDAI_ApplicationInstance_16();
  public delegate IntPtr SwigDelegateOdDAI_ApplicationInstance_17(string attrName);
  public delegate bool SwigDelegateOdDAI_ApplicationInstance_18(string attrName);
  public delegate bool SwigDelegateOdDAI_ApplicationInstance_19(IntPtr attribute);
  public delegate void SwigDelegateOdDAI_ApplicationInstance_20();
  public delegate void SwigDelegateOdDAI_ApplicationInstance_21();
  public delegate bool SwigDelegateOdDAI_ApplicationInstance_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateOdDAI_ApplicationInstance_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateOdDAI_ApplicationInstance_24(string explicitAttrName);
  public delegate int SwigDelegateOdDAI_ApplicationInstance_25(IntPtr otherInstance);
  public delegate void SwigDelegateOdDAI_ApplicationInstance_26(IntPtr otherInstance);
  public delegate bool SwigDelegateOdDAI_ApplicationInstance_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateOdDAI_ApplicationInstance_28();

  /// <summary>
  /// Parameter lists that SwigDerivedClassHasMethod uses to pick one overload by signature; an
  /// empty array selects the parameterless form. For example, swigMethodTypes18 {string} and 19
  /// {OdDAI_Attribute} both describe testAttr and keep its two overloads apart. The arrays are
  /// static and shared by every instance, and every override check reads them.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
}

}
}
}
