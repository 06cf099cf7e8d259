/*
 * Wraps a native class-attribute object so managed code can read and write its fields and lets a
 * managed subclass override its virtual methods for native callers. Each call forwards the stored
 * native pointer to a DOMAINMODEL_GlobalsPINVOKE entry point, and if a native error is pending
 * afterwards it is rethrown as a managed exception. The public parameterless constructor creates
 * the native object, owns it, and connects one callback delegate for each virtual method that a
 * subclass overrides. Native code then calls back through the private SwigDirectorMethod handlers,
 * which wrap the raw pointers, call the managed virtual method and return raw handles. Dispose
 * frees the native object once, and only if this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

/// <summary>
/// Each overridable member pairs swigDelegateN, a delegate type
/// SwigDelegateDomainmodel_ClassAttribute_N and swigMethodTypesN by the same index N. Keep those
/// three in step when adding or reordering members, because SwigDirectorConnect passes the
/// delegates to native code by position.
/// </summary>
public class Domainmodel_ClassAttribute : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Pointer to this class's view of the native object, which can differ from the upcast pointer
  /// handed to the base class. Dispose sets it to IntPtr.Zero, and every instance method passes it
  /// to native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The delegate fields stay null unless a subclass overrides the matching method. Holding them in
  /// fields keeps each connected delegate reachable, so the garbage collector does not reclaim it
  /// while native code still holds its function pointer.
  /// </summary>
  private SwigDelegateDomainmodel_ClassAttribute_0 swigDelegate0;
  private SwigDelegateDomainmodel_ClassAttribute_1 swigDelegate1;
  private SwigDelegateDomainmodel_ClassAttribute_2 swigDelegate2;
  private SwigDelegateDomainmodel_ClassAttribute_3 swigDelegate3;
  private SwigDelegateDomainmodel_ClassAttribute_4 swigDelegate4;
  private SwigDelegateDomainmodel_ClassAttribute_5 swigDelegate5;
  private SwigDelegateDomainmodel_ClassAttribute_6 swigDelegate6;
  private SwigDelegateDomainmodel_ClassAttribute_7 swigDelegate7;
  private SwigDelegateDomainmodel_ClassAttribute_8 swigDelegate8;
  private SwigDelegateDomainmodel_ClassAttribute_9 swigDelegate9;
  private SwigDelegateDomainmodel_ClassAttribute_10 swigDelegate10;
  private SwigDelegateDomainmodel_ClassAttribute_11 swigDelegate11;
  private SwigDelegateDomainmodel_ClassAttribute_12 swigDelegate12;
  private SwigDelegateDomainmodel_ClassAttribute_13 swigDelegate13;
  private SwigDelegateDomainmodel_ClassAttribute_14 swigDelegate14;
  private SwigDelegateDomainmodel_ClassAttribute_15 swigDelegate15;
  private SwigDelegateDomainmodel_ClassAttribute_16 swigDelegate16;
  private SwigDelegateDomainmodel_ClassAttribute_17 swigDelegate17;
  private SwigDelegateDomainmodel_ClassAttribute_18 swigDelegate18;
  private SwigDelegateDomainmodel_ClassAttribute_19 swigDelegate19;
  private SwigDelegateDomainmodel_ClassAttribute_20 swigDelegate20;
  private SwigDelegateDomainmodel_ClassAttribute_21 swigDelegate21;
  private SwigDelegateDomainmodel_ClassAttribute_22 swigDelegate22;
  private SwigDelegateDomainmodel_ClassAttribute_23 swigDelegate23;
  private SwigDelegateDomainmodel_ClassAttribute_24 swigDelegate24;
  private SwigDelegateDomainmodel_ClassAttribute_25 swigDelegate25;
  private SwigDelegateDomainmodel_ClassAttribute_26 swigDelegate26;
  private SwigDelegateDomainmodel_ClassAttribute_27 swigDelegate27;
  private SwigDelegateDomainmodel_ClassAttribute_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Two pointers are kept: the base constructor gets the result of the upcast call, while swigCPtr
  /// keeps cPtr unchanged for calls that take this class's type. cMemoryOwn decides whether Dispose
  /// deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ClassAttribute(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassAttribute_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a
  /// NullReferenceException being thrown here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ClassAttribute obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance, so two threads disposing at once cannot both reach the
  /// delete call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this wrapper was already disposed, so a second Dispose skips straight
      // to the base class.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so no later path through this
          // method can delete the same native object a second time.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ClassAttribute(swigCPtr);
        }
        // The handle is cleared whether or not this wrapper owned the object, so later calls see a
        // null pointer rather than a dangling one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class is disposed on every call, including repeat calls, and it releases its own
      // upcast pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The delegates match the native callback signatures. Managed objects cross as IntPtr, strings
  /// cross as string, enum results cross as int, and flag results cross as uint, and each handler
  /// below converts between these and the managed types.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ClassAttribute_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ClassAttribute_1();
  public delegate void SwigDelegateDomainmodel_ClassAttribute_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ClassAttribute_3();
  public delegate bool SwigDelegateDomainmodel_ClassAttribute_4();
  public delegate IntPtr SwigDelegateDomainmodel_ClassAttribute_5();
  public delegate void SwigDelegateDomainmodel_ClassAttribute_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ClassAttribute_7();
  public delegate void SwigDelegateDomainmodel_ClassAttribute_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ClassAttribute_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ClassAttribute_10();
  public delegate IntPtr SwigDelegateDomainmodel_ClassAttribute_11();
  public delegate bool SwigDelegateDomainmodel_ClassAttribute_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ClassAttribute_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ClassAttribute_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ClassAttribute_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ClassAttribute_16();
  public delegate IntPtr SwigDelegateDomainmodel_ClassAttribute_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ClassAttribute_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ClassAttribute_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ClassAttribute_20();
  public delegate void SwigDelegateDomainmodel_ClassAttribute_21();
  public delegate bool SwigDelegateDomainmodel_ClassAttribute_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ClassAttribute_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ClassAttribute_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ClassAttribute_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ClassAttribute_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ClassAttribute_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ClassAttribute_28();

  /// <summary>
  /// Static counterpart of isA: returns the runtime class descriptor for this type without needing
  /// an instance.
  /// </summary>
  public static OdRxClass desc() {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassAttribute_desc();
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the explicit native entry point is called instead of the
  /// virtual one. A subclass's base.isA() then reaches the native base implementation rather than
  /// routing back through the director into the override and recursing.
  /// </summary>
  public override OdRxClass isA() {
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassAttribute_isASwigExplicitDomainmodel_ClassAttribute(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassAttribute_isA(swigCPtr);
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// protocolClass may be null, because getCPtr turns null into a zero handle. The same choice
  /// between the explicit and virtual entry points applies here as in isA.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(OdRxClass protocolClass) {
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassAttribute_queryXSwigExplicitDomainmodel_ClassAttribute(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassAttribute_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass));
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and instance-free; it passes only the entity's pointer to native code and returns
  /// nothing.
  /// </summary>
  public static void initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassAttribute_initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native object is created inside the given model. GetRXObject receives true as its first
  /// flag, as cast and the parameterless createObject do, while desc and isA pass false.
  /// </summary>
  public static Domainmodel_ClassAttribute createObject(global::QUALENIX.Sdai.sdai.OdDAI_Model model) {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassAttribute_createObject__SWIG_0(global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model));
    Domainmodel_ClassAttribute ret = Helpers.GetRXObject<Domainmodel_ClassAttribute>(cPtr, true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native cast decides whether pObj can be viewed as this type, and GetRXObject wraps
  /// whatever pointer comes back.
  /// </summary>
  public static Domainmodel_ClassAttribute cast(OdRxObject pObj) {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassAttribute_cast(OdRxObject.getCPtr(pObj));
    Domainmodel_ClassAttribute ret = Helpers.GetRXObject<Domainmodel_ClassAttribute>(cPtr, true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned select wrapper gets true as its second constructor argument, unlike the
  /// OdDAIObjectId getters below, which pass false.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassAttribute_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DescriptorSelect Name() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassAttribute_Name(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassAttribute_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the raw handle of the caller's OdDAIObjectIds reaches native code, so the caller creates
  /// the container and keeps ownership of it.
  /// </summary>
  public void getAllowedValues(global::QUALENIX.Sdai.sdai.OdDAIObjectIds AllowedValues) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassAttribute_getAllowedValues(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(AllowedValues).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Returns a set wrapper built over the native result with false as its second argument. Unlike the
/// neighbouring accessors, it does not check the pending-exception flag.
/// </summary>
public global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId allowedValues() {
    return new global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassAttribute_allowedValues(swigCPtr), false);
  }

  /// <summary>
  /// Returns an id wrapper built with false as its second argument over the native result.
  /// </summary>
  public global::QUALENIX.Sdai.sdai.OdDAIObjectId getAttributeDefinition() {
    global::QUALENIX.Sdai.sdai.OdDAIObjectId ret = new global::QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassAttribute_getAttributeDefinition(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The id is passed through getCPtr, so a null argument reaches native code as a zero handle.
  /// </summary>
  public void setAttributeDefinition(global::QUALENIX.Sdai.sdai.OdDAIObjectId AttributeDefinition) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassAttribute_setAttributeDefinition(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(AttributeDefinition));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as getAttributeDefinition, reading the DefinedFor field instead.
  /// </summary>
  public global::QUALENIX.Sdai.sdai.OdDAIObjectId getDefinedFor() {
    global::QUALENIX.Sdai.sdai.OdDAIObjectId ret = new global::QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassAttribute_getDefinedFor(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as setAttributeDefinition: a null DefinedFor becomes a zero handle.
  /// </summary>
  public void setDefinedFor(global::QUALENIX.Sdai.sdai.OdDAIObjectId DefinedFor) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassAttribute_setDefinedFor(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(DefinedFor));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The chained constructor runs first, so swigCPtr is set before SwigDirectorConnect passes it to
  /// native code. The pending check comes before connecting, so no delegates are connected if
  /// native construction reported an error.
  /// </summary>
  public Domainmodel_ClassAttribute() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ClassAttribute(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager currentMemoryManager = MemoryManager.GetMemoryManager();
    currentMemoryManager.GetCurrentTransaction();
  }

  /// <summary>
  /// The value is wrapped without ownership (false), so it refers to native storage and is not an
  /// owned copy. Pending native errors are raised before returning.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    // Subclass overrides go through the explicit entry point, as in isA, so base.getAttr() in an
    // override does not loop back into itself.
    OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassAttribute_getAttrSwigExplicitDomainmodel_ClassAttribute(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassAttribute_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret; }

  /// <summary>
  /// Returns the entity definition of this instance. An override takes the explicit path, as with
  /// the other overrides in this class.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassAttribute_getInstanceTypeSwigExplicitDomainmodel_ClassAttribute(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassAttribute_getInstanceType(swigCPtr);
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bool result comes from native code. val crosses as a plain pointer through getCPtr, so a
  /// null value becomes a zero handle.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassAttribute_putAttrSwigExplicitDomainmodel_ClassAttribute(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassAttribute_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has no result; a native failure surfaces only through the pending-exception check that
  /// follows.
  /// </summary>
  public override void setInverseCounterParts() {
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassAttribute_setInverseCounterPartsSwigExplicitDomainmodel_ClassAttribute(swigCPtr); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassAttribute_setInverseCounterParts(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native answer for the named attribute. The string is passed unchanged, and an
  /// override takes the explicit path.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassAttribute_testAttrSwigExplicitDomainmodel_ClassAttribute(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassAttribute_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch pattern as setInverseCounterParts, with the attribute name passed through.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassAttribute_unsetAttrSwigExplicitDomainmodel_ClassAttribute(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassAttribute_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer instead of an instance, so it can be called before a managed wrapper
  /// exists for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassAttribute_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload with no model argument; it uses a separate native entry point and otherwise wraps the
  /// result the same way as the model overload.
  /// </summary>
  public static Domainmodel_ClassAttribute createObject() {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassAttribute_createObject__SWIG_1();
    Domainmodel_ClassAttribute ret = Helpers.GetRXObject<Domainmodel_ClassAttribute>(cPtr, true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for methods a subclass overrides, then registers all 29 delegate slots
  /// with native code in one call. Null slots leave native code using its own implementation for
  /// those methods.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ClassAttribute_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ClassAttribute_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ClassAttribute_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ClassAttribute_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ClassAttribute_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ClassAttribute_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ClassAttribute_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ClassAttribute_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ClassAttribute_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ClassAttribute_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ClassAttribute_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ClassAttribute_11(SwigDirectorMethodowningModel);
    // isInstanceOf and isKindOf each have two overloads, told apart only by their type arrays. For
    // example, swigMethodTypes12 holds string and swigMethodTypes13 holds OdDAI_Entity, so each
    // overload is checked and connected on its own.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ClassAttribute_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ClassAttribute_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ClassAttribute_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ClassAttribute_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ClassAttribute_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ClassAttribute_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ClassAttribute_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ClassAttribute_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ClassAttribute_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ClassAttribute_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ClassAttribute_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ClassAttribute_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ClassAttribute_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ClassAttribute_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ClassAttribute_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ClassAttribute_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ClassAttribute_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order must match the native registration function exactly, from slot 0 to slot
    // 28. A shifted argument would send native calls to the wrong managed handler.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassAttribute_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Reflection runs on every call, and the constructor and each overridable method call this
  /// check. It reports true only when the most-derived declaration is in a strict subclass of this
  /// type.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Matches by name plus the exact parameter types, and includes non-public methods. For
    // example, getAttr with swigMethodTypes17 picks the string overload and not some other
    // getAttr.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // IsSubclassOf is false for this type itself. For a plain Domainmodel_ClassAttribute the
    // declaring type is this class or one of its bases, so the result is false; for a subclass
    // MyAttr that overrides getAttr(string), the declaring type is MyAttr and the result is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ClassAttribute));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native calls arrive here when queryX is overridden. The raw pointer is wrapped, the managed
  /// virtual method runs, and the result's raw handle is returned; a null result gives a zero
  /// handle through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// A managed exception is passed to the throw_native helpers instead of escaping into the native
  /// caller. The specific types are caught before OdError and System.Exception, because C# rejects
  /// a catch that comes after a catch for its base type.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int to match the delegate's return type.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int) ((OdGiDrawable) this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable) this).isPersistent();
  }

  /// <summary>
  /// The lambda wrapper exists because a method with a return value needs a return or a throw on
  /// every path. Each catch therefore rethrows after handing the error to the native helper.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return ((System.Func<IntPtr>)(() => {
      try {
        System.Runtime.InteropServices.HandleRef rethrow = OdDbStub.getCPtr(((OdGiDrawable)this).id());
        return rethrow.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }

  /// <summary>
  /// Same translation pattern as SwigDirectorMethodcopyFrom, with the node pointer wrapped as
  /// OdGsCache.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable) this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable) this).gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The viewport-draw pointer is wrapped before the call, and the uint result goes back to native
  /// code unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable) this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable) this).subRegenSupportFlags();
  }

  /// <summary>
  /// The cast to OdDAI_OdDAIObjectSDAI selects that interface's owningModel, and the model's handle
  /// is returned; a null model gives a zero handle.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Same value-returning error pattern as SwigDirectorMethodid, returning the OdRxValue's raw
  /// handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return ((System.Func<IntPtr>)(() => {
      try {
        System.Runtime.InteropServices.HandleRef rethrow = OdRxValue.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return rethrow.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike the other handlers, this one passes true as GetRXObject's first flag when wrapping the
  /// attribute pointer, as does the explicit-attribute putAttr handler.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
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
    } catch (System.Exception e) {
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The incoming value is wrapped with false as the second constructor argument before the managed
  /// putAttr override is called. getAttr documents the same false setting as not owning the native
  /// storage.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Calls the putAttr overload that takes an OdDAI_ExplicitAttribute instead of a name. The
  /// attribute and the value are wrapped as in the two handlers above.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int for native code. Exceptions from the override are not
  /// caught here.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int) comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same value-returning pattern as SwigDirectorMethodgetAttr, returning the handle of the key
  /// collection.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return ((System.Func<IntPtr>)(() => {
      try {
        System.Runtime.InteropServices.HandleRef rethrow = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return rethrow.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }

  /// <summary>
  /// Parameter lists used for the override lookup, one per delegate slot and index-aligned with
  /// swigDelegateN. An empty array matches only the parameterless overload.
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
