/*
 * Wraps a native shape-element domain-model instance for .NET and lets .NET subclasses override
 * its virtual methods so that native code calls back into them. Each managed call goes through
 * DOMAINMODEL_GlobalsPINVOKE and then checks SWIGPendingException, so a native error parked during
 * the call is thrown here as a managed exception. The default constructor creates an owned native
 * object and runs SwigDirectorConnect. That method uses reflection to find which of the 29 listed
 * virtual methods a subclass overrides, and hands native code one delegate per overridden method.
 * Those delegates reach the private SwigDirectorMethod bridges, which turn raw pointers into
 * wrappers, call the virtual method and report managed exceptions back as native errors. The
 * overridable wrappers pick a separate explicit native entry when a subclass overrides them, so
 * that this class's native implementation runs instead of a dispatch back to the override.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// Instances come from the public constructor, which owns its native object, or from the static
/// createObject and cast methods, which wrap pointers that native code returns.
/// </summary>
public class Domainmodel_ShapeElement : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Points to the native object as this class sees it, while the base class gets the upcast
  /// pointer instead. The HandleRef keeps this wrapper reachable while a P/Invoke call uses the
  /// pointer, and Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  // Constructor used by SWIG to wrap a C++ pointer
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ShapeElement(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElement_SWIGUpcast(cPtr), cMemoryOwn) {
    // This is stored after the base constructor has run with the upcast pointer, so both views
    // refer to the same native object; cMemoryOwn decides whether Dispose deletes it.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ShapeElement obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once: only a wrapper that owns the memory deletes it, and
  /// the handle is then zeroed so that a second Dispose skips straight to the base call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the native object was already released or this wrapper never had one.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so any later pass through this block
          // cannot delete the same native object again.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ShapeElement(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This runs whether or not a native pointer was held, so the base class always releases its
      // own state, and it runs inside the lock on this instance.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native runtime class description for this type; it is static and needs no
  /// instance.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElement_desc(), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret;
  }

  public override OdRxClass isA() {
    // When a subclass overrides isA, the explicit native entry is used so that this class's native
    // implementation answers. Without it the call would route through the director back into the
    // managed override, which could call itself again. Otherwise the ordinary virtual native call
    // is made.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElement_isASwigExplicitDomainmodel_ShapeElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElement_isA(swigCPtr), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret;
  }

  /// <summary>
  /// Uses the same explicit-versus-virtual choice as isA; protocolClass is passed as its raw
  /// pointer.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElement_queryXSwigExplicitDomainmodel_ShapeElement(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElement_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret;
  }

  /// <summary>
  /// A static hook that hands a schema entity definition to the native side for this type. It hides
  /// the base version instead of overriding it, so the class named at the call site picks which
  /// version runs.
  /// </summary>
  public static new void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElement_initEntity(OdDAI_Entity.getCPtr(entity));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance in the given model. Because it is static and declared new, the
  /// class named at the call site chooses it, not the runtime type of any object.
  /// </summary>
  public static new Domainmodel_ShapeElement createObject(OdDAI_Model model) {
    Domainmodel_ShapeElement ret = Helpers.GetRXObject<Domainmodel_ShapeElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElement_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret;
  }

  /// <summary>
  /// The type check is done natively; the managed side only wraps the pointer that comes back.
  /// </summary>
  public static new Domainmodel_ShapeElement cast(OdRxObject pObj) {
    Domainmodel_ShapeElement ret = Helpers.GetRXObject<Domainmodel_ShapeElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElement_cast(OdRxObject.getCPtr(pObj)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret;
  }

  /// <summary>
  /// Id, Name and Description each wrap the returned select value with ownership true, so disposing
  /// the returned wrapper releases that native value, and each call gives a fresh wrapper.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElement_Id(swigCPtr), true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret;
  }

  public Domainmodel_DescriptorSelect Name() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElement_Name(swigCPtr), true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret;
  }

  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElement_Description(swigCPtr), true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret;
  }

  /// <summary>
  /// Fills a collection the caller supplies instead of returning one; only the collection's raw
  /// handle is passed, and the caller keeps and disposes the collection wrapper.
  /// </summary>
  public void getClassifiedAs(OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElement_getClassifiedAs(swigCPtr, OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // The set is wrapped with ownership false, so disposing it does not free the native set.
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElement_classifiedAs(swigCPtr), false);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret;
  }

  public Domainmodel_ShapedElementSelect ElementOf() {
    Domainmodel_ShapedElementSelect ret = new Domainmodel_ShapedElementSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElement_ElementOf(swigCPtr), true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret;
  }

  /// <summary>
  /// Returns an owned OdDAI_Boolean wrapper; setProductDefinitional is its pair and passes the
  /// value's pointer to native code.
  /// </summary>
  public OdDAI_Boolean getProductDefinitional() {
    OdDAI_Boolean ret = new OdDAI_Boolean(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElement_getProductDefinitional(swigCPtr), true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret;
  }

  public void setProductDefinitional(OdDAI_Boolean ProductDefinitional) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElement_setProductDefinitional(swigCPtr, OdDAI_Boolean.getCPtr(ProductDefinitional));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the selected geometry with ownership true, as the other select accessors do.
  /// </summary>
  public Domainmodel_ShapeElementRepresentedGeometrySelect RepresentedGeometry() {
    Domainmodel_ShapeElementRepresentedGeometrySelect ret = new Domainmodel_ShapeElementRepresentedGeometrySelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElement_RepresentedGeometry(swigCPtr), true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret;
  }

  /// <summary>
  /// Creates and owns a fresh native object, then wires up overrides. The order matters, because
  /// the chained constructor must set swigCPtr before the director delegates can be connected to
  /// it.
  /// </summary>
  public Domainmodel_ShapeElement() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ShapeElement(), true) {
    // This check runs before connecting, so a failed native construction surfaces here and not as
    // a failure inside SwigDirectorConnect.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // This must run in the constructor after the pointer exists. Here GetType already reports the
    // most derived class, so overrides in subclasses are detected.
    SwigDirectorConnect();
    // Native code holds only function pointers to the delegates made above, and they must stay
    // reachable while native code may call them; the instance is registered with DelegateHolder
    // only after those delegates exist.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);

    MemoryManager mmgr = MemoryManager.GetMemoryManager();
    mmgr.GetCurrentTransaction();
  }

  /// <summary>
  /// The returned value is wrapped with ownership false, so disposing it leaves the native value
  /// alone; the explicit-versus-virtual choice follows the same rule as isA.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElement_getAttrSwigExplicitDomainmodel_ShapeElement(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElement_getAttr(swigCPtr, attrName), false);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret;
  }

  /// <summary>
  /// Answers with the schema entity of this instance, using the explicit native entry when a
  /// subclass overrides getInstanceType.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElement_getInstanceTypeSwigExplicitDomainmodel_ShapeElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElement_getInstanceType(swigCPtr), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret;
  }

  /// <summary>
  /// Returns the native result of storing val under the named explicit attribute; only val's
  /// pointer is passed, so the caller's wrapper keeps ownership.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElement_putAttrSwigExplicitDomainmodel_ShapeElement(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElement_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret;
  }

  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElement_testAttrSwigExplicitDomainmodel_ShapeElement(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElement_testAttr(swigCPtr, explicitAttrName);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret;
  }

  /// <summary>
  /// unsetAttr has no result, so after the call only the pending-exception check can report a
  /// failure.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElement_unsetAttrSwigExplicitDomainmodel_ShapeElement(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElement_unsetAttr(swigCPtr, explicitAttrName);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native side for the class name of the object at ptr; it takes a raw pointer, not a
  /// wrapper.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElement_getRealClassName(ptr);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret;
  }

  /// <summary>
  /// This parameterless overload of createObject calls a different native entry and supplies no
  /// model.
  /// </summary>
  public new static Domainmodel_ShapeElement createObject() {
    Domainmodel_ShapeElement ret = Helpers.GetRXObject<Domainmodel_ShapeElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElement_createObject__SWIG_1(), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret;
  }

  /// <summary>
  /// Delegate types 0 to 28 each mirror one native virtual method's signature, with objects passed
  /// as IntPtr and enums as int or uint. Index n pairs with swigMethodTypesn, the swigDelegaten
  /// field below and the nth delegate argument of director_connect.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ShapeElement_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ShapeElement_1();
  public delegate void SwigDelegateDomainmodel_ShapeElement_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ShapeElement_3();
  public delegate bool SwigDelegateDomainmodel_ShapeElement_4();
  public delegate IntPtr SwigDelegateDomainmodel_ShapeElement_5();
  public delegate void SwigDelegateDomainmodel_ShapeElement_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ShapeElement_7();
  public delegate void SwigDelegateDomainmodel_ShapeElement_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ShapeElement_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ShapeElement_10();
  public delegate IntPtr SwigDelegateDomainmodel_ShapeElement_11();
  public delegate bool SwigDelegateDomainmodel_ShapeElement_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ShapeElement_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ShapeElement_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ShapeElement_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ShapeElement_16();
  public delegate IntPtr SwigDelegateDomainmodel_ShapeElement_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ShapeElement_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ShapeElement_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ShapeElement_20();
  public delegate void SwigDelegateDomainmodel_ShapeElement_21();
  public delegate bool SwigDelegateDomainmodel_ShapeElement_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ShapeElement_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ShapeElement_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ShapeElement_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ShapeElement_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ShapeElement_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ShapeElement_28();
  /// <summary>
  /// These fields hold the delegates handed to native code; each stays null for a method the
  /// subclass does not override.
  /// </summary>
  private SwigDelegateDomainmodel_ShapeElement_0 swigDelegate0;
  private SwigDelegateDomainmodel_ShapeElement_1 swigDelegate1;
  private SwigDelegateDomainmodel_ShapeElement_2 swigDelegate2;
  private SwigDelegateDomainmodel_ShapeElement_3 swigDelegate3;
  private SwigDelegateDomainmodel_ShapeElement_4 swigDelegate4;
  private SwigDelegateDomainmodel_ShapeElement_5 swigDelegate5;
  private SwigDelegateDomainmodel_ShapeElement_6 swigDelegate6;
  private SwigDelegateDomainmodel_ShapeElement_7 swigDelegate7;
  private SwigDelegateDomainmodel_ShapeElement_8 swigDelegate8;
  private SwigDelegateDomainmodel_ShapeElement_9 swigDelegate9;
  private SwigDelegateDomainmodel_ShapeElement_10 swigDelegate10;
  private SwigDelegateDomainmodel_ShapeElement_11 swigDelegate11;
  private SwigDelegateDomainmodel_ShapeElement_12 swigDelegate12;
  private SwigDelegateDomainmodel_ShapeElement_13 swigDelegate13;
  private SwigDelegateDomainmodel_ShapeElement_14 swigDelegate14;
  private SwigDelegateDomainmodel_ShapeElement_15 swigDelegate15;
  private SwigDelegateDomainmodel_ShapeElement_16 swigDelegate16;
  private SwigDelegateDomainmodel_ShapeElement_17 swigDelegate17;
  private SwigDelegateDomainmodel_ShapeElement_18 swigDelegate18;
  private SwigDelegateDomainmodel_ShapeElement_19 swigDelegate19;
  private SwigDelegateDomainmodel_ShapeElement_20 swigDelegate20;
  private SwigDelegateDomainmodel_ShapeElement_21 swigDelegate21;
  private SwigDelegateDomainmodel_ShapeElement_22 swigDelegate22;
  private SwigDelegateDomainmodel_ShapeElement_23 swigDelegate23;
  private SwigDelegateDomainmodel_ShapeElement_24 swigDelegate24;
  private SwigDelegateDomainmodel_ShapeElement_25 swigDelegate25;
  private SwigDelegateDomainmodel_ShapeElement_26 swigDelegate26;
  private SwigDelegateDomainmodel_ShapeElement_27 swigDelegate27;
  private SwigDelegateDomainmodel_ShapeElement_28 swigDelegate28;

  /// <summary>
  /// Builds one delegate per overridden virtual method and passes all 29 slots, nulls included, to
  /// native code by position. A slot out of place would have native code call the wrong bridge with
  /// the wrong signature.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ShapeElement_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ShapeElement_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ShapeElement_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ShapeElement_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ShapeElement_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ShapeElement_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ShapeElement_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ShapeElement_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ShapeElement_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ShapeElement_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ShapeElement_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ShapeElement_11(SwigDirectorMethodowningModel);
    // Overloads share a name, so the type arrays decide which one is checked: swigMethodTypes12
    // matches isInstanceOf(string) and swigMethodTypes13 matches isInstanceOf(OdDAI_Entity);
    // isKindOf, testAttr and putAttr are split the same way.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ShapeElement_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ShapeElement_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ShapeElement_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ShapeElement_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ShapeElement_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ShapeElement_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ShapeElement_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ShapeElement_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ShapeElement_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ShapeElement_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ShapeElement_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ShapeElement_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ShapeElement_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ShapeElement_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ShapeElement_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ShapeElement_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ShapeElement_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElement_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Tells whether the runtime type declares the named method with exactly these parameter types
  /// below this class. Example: for a subclass MyShape that overrides isA, GetMethod finds
  /// MyShape.isA, its DeclaringType is MyShape and IsSubclassOf gives true; on a plain
  /// Domainmodel_ShapeElement the method is found on this class or an ancestor, and the result is
  /// false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // NonPublic is included so that protected overrides are found, and the exact parameter-type
    // array picks one overload among methods with the same name.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the class itself, so a method declared in this class does not
    // count as overridden.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ShapeElement));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this: the raw pointer is wrapped, the virtual call reaches the managed
  /// override, and the result goes back as a bare handle.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void bridges catch every managed exception and turn each one into a native error, because a
  /// managed exception cannot unwind through the native caller.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError((OdError) e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError((OdError) e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError((OdError) e);
    } catch (System.Exception e) {
      // An exception outside the OdError family reaches native code only as its ToString text.
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result crosses to native code as its int value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Bridges that return a pointer wrap their body in a lambda that is invoked at once. After
  /// signalling the native error, each catch rethrows, because every path of the lambda must either
  /// return a handle or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    IntPtr smartPtr = (new Func<IntPtr>(() => {
        try {
          HandleRef cPtrRef = OdDbStub.getCPtr(((OdGiDrawable)this).id());
          return cPtrRef.Handle;
        } catch (OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError((OdError) e);
          throw e;
        } catch (OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError((OdError) e);
          throw e;
        } catch (OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError((OdError) e);
          throw e;
        } catch (System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
    }))();
    return (IntPtr)smartPtr;
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError((OdError) e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError((OdError) e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError((OdError) e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError((OdError) e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError((OdError) e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError((OdError) e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Flag bridges return the override's uint result to native code unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// The casts to OdDAI_OdDAIObjectSDAI and OdGiDrawable in these bridges only choose which member
  /// is named; the object used is still this instance.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    IntPtr smartPtr = (new Func<IntPtr>(() => {
        try {
          HandleRef cPtrRef = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
          return cPtrRef.Handle;
        } catch (OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError((OdError) e);
          throw e;
        } catch (OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError((OdError) e);
          throw e;
        } catch (OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError((OdError) e);
          throw e;
        } catch (System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
    }))();
    return (IntPtr)smartPtr;
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most bridges, this one wraps the attribute pointer with the first GetRXObject flag set
  /// to true, as the second putAttr bridge does for its explicit attribute.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError((OdError) e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError((OdError) e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError((OdError) e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError((OdError) e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError((OdError) e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError((OdError) e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The incoming value is wrapped with ownership false, so the managed wrapper never frees the
  /// value that native code passed in.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError((OdError) e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError((OdError) e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError((OdError) e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result enum goes back to native code as its int value.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError((OdError) e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError((OdError) e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError((OdError) e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Uses the same lambda-and-rethrow pattern as the id bridge and returns the handle of the key
  /// collection.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    IntPtr smartPtr = (new Func<IntPtr>(() => {
        try {
          HandleRef cPtrRef = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
          return cPtrRef.Handle;
        } catch (OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError((OdError) e);
          throw e;
        } catch (OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError((OdError) e);
          throw e;
        } catch (OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError((OdError) e);
          throw e;
        } catch (System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
    }))();
    return (IntPtr)smartPtr;
  }

  /// <summary>
  /// Parameter type lists for the reflection lookup, one per delegate index; an empty array matches
  /// only the parameterless overload of the named method.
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
