/*
 * Wraps a native annotated-model-presentation object so managed code can use it, and lets managed
 * subclasses override its virtual methods. Each public method passes the stored handle to
 * DOMAINMODEL_GlobalsPINVOKE and, after most calls, rethrows any exception the native side left
 * pending. Objects built with the parameterless constructor are also connected the other way.
 * SwigDirectorConnect uses reflection to find which of 29 virtual methods a subclass overrides and
 * gives the native object a delegate for each one, so native virtual calls reach the managed
 * override through the SwigDirectorMethod* callbacks. Native memory is freed in Dispose only while
 * this wrapper owns it.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// The base class is handed an upcast pointer, while this class keeps the pointer to the full
/// native object. Methods declared here use that full pointer.
/// </summary>
public class Domainmodel_AnnotatedModelPresentation : Domainmodel_StyledModel {
  /// <summary>
  /// Handle to the native object of this exact type. Dispose resets it to IntPtr.Zero, and the rest
  /// of Dispose uses that zero value to tell that the handle has already been released.
  /// </summary>
  private HandleRef swigCPtr;
  
  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose deletes the native
  /// object. The base constructor receives the pointer converted by the upcast call, so each level
  /// of the hierarchy holds a pointer valid for its own type.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_AnnotatedModelPresentation(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelPresentation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so a null argument reaches native code as a null pointer
  /// instead of throwing in managed code.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_AnnotatedModelPresentation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock around the whole body serialises concurrent Dispose calls on one instance. The lock
  /// also keeps the ownership flag and the handle consistent while they are being cleared.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the native delete runs. A re-entrant or repeated
        // Dispose then cannot delete the same native object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_AnnotatedModelPresentation(swigCPtr);
        }
        // The handle is reset even when this wrapper did not own the memory, so later calls see a
        // released handle instead of a dangling pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // base.Dispose runs on every call, including repeated ones, so the base class can release
      // the upcast pointer it holds.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the class descriptor for this native type. It is static, so no instance or handle is
  /// needed.
  /// </summary>
  public static OdRxClass desc() {
        // The native side records an exception as pending instead of throwing across the interop
        // boundary. The check right after the call turns it into a managed exception.
        OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelPresentation_desc(), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a subclass overrides isA, the call goes to the SwigExplicit entry point, so the native
  /// class's own implementation runs. A subclass calling base.isA() therefore does not get
  /// dispatched back into its own override.
  /// </summary>
  public override OdRxClass isA() {
        OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelPresentation_isASwigExplicitDomainmodel_AnnotatedModelPresentation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelPresentation_isA(swigCPtr)), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This uses the same routing as isA, with the reflection test keyed by swigMethodTypes0, which
  /// holds the single OdRxClass parameter. protocolClass is passed by handle, and a null argument
  /// becomes a zero pointer.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
        OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelPresentation_queryXSwigExplicitDomainmodel_AnnotatedModelPresentation(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelPresentation_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A static call that operates on the given entity definition, not on any instance of this class.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelPresentation_initEntity(OdDAI_Entity.getCPtr(entity));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside the given model and wraps it. The first flag passed to
  /// GetRXObject is true here, whereas desc, isA and queryX pass false.
  /// </summary>
  public static Domainmodel_AnnotatedModelPresentation createObject(OdDAI_Model model) {
        Domainmodel_AnnotatedModelPresentation ret = Helpers.GetRXObject<Domainmodel_AnnotatedModelPresentation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelPresentation_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side to cast an arbitrary object to this type and wraps the result. Whatever
  /// the native cast returns for an unrelated type is what the caller gets.
  /// </summary>
  public static Domainmodel_AnnotatedModelPresentation cast(OdRxObject pObj) {
        Domainmodel_AnnotatedModelPresentation ret = Helpers.GetRXObject<Domainmodel_AnnotatedModelPresentation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelPresentation_cast(OdRxObject.getCPtr(pObj)), true, true);      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing. The caller's array is passed to native code as a raw pointer, so any results
  /// land in that array object.
  /// </summary>
  public void getItems(OdArray_OdDAI_Select_OdObjectsAllocator Items) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelPresentation_getItems(swigCPtr, OdArray_OdDAI_Select_OdObjectsAllocator.getCPtr(Items).Handle);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned set wrapper is built with the ownership flag set to false, unlike
  /// PresentationType, so this wrapper does not claim the native set's memory.
  /// </summary>
  public OdDAI_SetOfSelect items() {
    return new OdDAI_SetOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelPresentation_items(swigCPtr), false);
  }

  /// <summary>
  /// The returned select value is created with the ownership flag set to true, so disposing that
  /// wrapper is what releases its native memory.
  /// </summary>
  public Domainmodel_ClassSelect PresentationType() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelPresentation_PresentationType(swigCPtr), true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// These 29 fields keep the callback delegates reachable for as long as this object lives. Native
  /// code keeps only function pointers to them, and the garbage collector cannot see those
  /// pointers. A field stays null when no subclass overrides the matching method.
  /// </summary>
  private SwigDelegateDomainmodel_AnnotatedModelPresentation_0 swigDelegate0;

  private SwigDelegateDomainmodel_AnnotatedModelPresentation_1 swigDelegate1;

  private SwigDelegateDomainmodel_AnnotatedModelPresentation_2 swigDelegate2;

  private SwigDelegateDomainmodel_AnnotatedModelPresentation_3 swigDelegate3;

  private SwigDelegateDomainmodel_AnnotatedModelPresentation_4 swigDelegate4;

  private SwigDelegateDomainmodel_AnnotatedModelPresentation_5 swigDelegate5;

  private SwigDelegateDomainmodel_AnnotatedModelPresentation_6 swigDelegate6;

  private SwigDelegateDomainmodel_AnnotatedModelPresentation_7 swigDelegate7;

  private SwigDelegateDomainmodel_AnnotatedModelPresentation_8 swigDelegate8;

  private SwigDelegateDomainmodel_AnnotatedModelPresentation_9 swigDelegate9;

  private SwigDelegateDomainmodel_AnnotatedModelPresentation_10 swigDelegate10;

  private SwigDelegateDomainmodel_AnnotatedModelPresentation_11 swigDelegate11;

  private SwigDelegateDomainmodel_AnnotatedModelPresentation_12 swigDelegate12;

  private SwigDelegateDomainmodel_AnnotatedModelPresentation_13 swigDelegate13;

  private SwigDelegateDomainmodel_AnnotatedModelPresentation_14 swigDelegate14;

  private SwigDelegateDomainmodel_AnnotatedModelPresentation_15 swigDelegate15;

  private SwigDelegateDomainmodel_AnnotatedModelPresentation_16 swigDelegate16;

  private SwigDelegateDomainmodel_AnnotatedModelPresentation_17 swigDelegate17;

  private SwigDelegateDomainmodel_AnnotatedModelPresentation_18 swigDelegate18;

  private SwigDelegateDomainmodel_AnnotatedModelPresentation_19 swigDelegate19;

  private SwigDelegateDomainmodel_AnnotatedModelPresentation_20 swigDelegate20;

  private SwigDelegateDomainmodel_AnnotatedModelPresentation_21 swigDelegate21;

  private SwigDelegateDomainmodel_AnnotatedModelPresentation_22 swigDelegate22;

  private SwigDelegateDomainmodel_AnnotatedModelPresentation_23 swigDelegate23;

  private SwigDelegateDomainmodel_AnnotatedModelPresentation_24 swigDelegate24;

  private SwigDelegateDomainmodel_AnnotatedModelPresentation_25 swigDelegate25;

  private SwigDelegateDomainmodel_AnnotatedModelPresentation_26 swigDelegate26;

  private SwigDelegateDomainmodel_AnnotatedModelPresentation_27 swigDelegate27;

  private SwigDelegateDomainmodel_AnnotatedModelPresentation_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Creates a new native object owned by this wrapper, then wires up the callbacks. The order
  /// matters: the pending-exception check runs before SwigDirectorConnect, so connection is only
  /// attempted on a native object that was created without error.
  /// </summary>
  public Domainmodel_AnnotatedModelPresentation() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_AnnotatedModelPresentation(), true) {
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // This must run after the handle is stored by the chained constructor, because
    // director_connect passes swigCPtr to native code.
    SwigDirectorConnect();
    // Registers this instance with the kernel's delegate holder once the delegate fields have been
    // filled.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    // Looks up the memory manager and asks it for the current transaction. The return value is not
    // used here.
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mmgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    mmgr.GetCurrentTransaction();
    }

  /// <summary>
  /// The returned value wrapper does not own its native memory, because its flag is false. The
  /// override test uses swigMethodTypes17, which holds a single string parameter, so it selects
  /// this overload.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelPresentation_getAttrSwigExplicitDomainmodel_AnnotatedModelPresentation(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelPresentation_getAttr(swigCPtr, attrName)), false);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The explicit-or-virtual routing follows the isA pattern. The entity definition wrapper is
  /// obtained with the same flags that isA uses.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelPresentation_getInstanceTypeSwigExplicitDomainmodel_AnnotatedModelPresentation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelPresentation_getInstanceType(swigCPtr)), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The attribute value crosses as a handle. The returned bool comes straight from whichever
  /// native entry the override test selects.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelPresentation_putAttrSwigExplicitDomainmodel_AnnotatedModelPresentation(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelPresentation_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is the string overload. swigMethodTypes18 selects it, while the OdDAI_Attribute overload
  /// is tested separately with swigMethodTypes19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelPresentation_testAttrSwigExplicitDomainmodel_AnnotatedModelPresentation(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelPresentation_testAttr(swigCPtr, explicitAttrName));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Written as if/else instead of a conditional expression because there is no result to return.
  /// The pending-exception check follows either branch.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelPresentation_unsetAttrSwigExplicitDomainmodel_AnnotatedModelPresentation(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelPresentation_unsetAttr(swigCPtr, explicitAttrName);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer instead of an instance, so it can ask native code for the runtime class
  /// name of any pointer before a wrapper exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
        string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelPresentation_getRealClassName(ptr);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload takes no model and calls the second native factory. Otherwise it is the same as
  /// createObject(OdDAI_Model).
  /// </summary>
  public static Domainmodel_AnnotatedModelPresentation createObject() {
        Domainmodel_AnnotatedModelPresentation ret = Helpers.GetRXObject<Domainmodel_AnnotatedModelPresentation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelPresentation_createObject__SWIG_1(), true, true);      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Each if builds a delegate only when a subclass declares the matching override, and every other
  /// slot stays null. All 29 slots are then passed in one call, in index order. Native code relies
  /// on that order to match each delegate to its virtual method, so the fields, the type arrays and
  /// the argument list must keep the same numbering.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_AnnotatedModelPresentation_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_AnnotatedModelPresentation_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_AnnotatedModelPresentation_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_AnnotatedModelPresentation_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_AnnotatedModelPresentation_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_AnnotatedModelPresentation_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_AnnotatedModelPresentation_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_AnnotatedModelPresentation_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_AnnotatedModelPresentation_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_AnnotatedModelPresentation_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_AnnotatedModelPresentation_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_AnnotatedModelPresentation_11(SwigDirectorMethodowningModel);
    // isInstanceOf occupies two slots, 12 and 13, told apart only by their parameter type arrays:
    // the string form uses slot 12 and the OdDAI_Entity form uses slot 13. isKindOf, testAttr and
    // putAttr are split the same way.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_AnnotatedModelPresentation_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_AnnotatedModelPresentation_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_AnnotatedModelPresentation_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_AnnotatedModelPresentation_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_AnnotatedModelPresentation_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_AnnotatedModelPresentation_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_AnnotatedModelPresentation_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_AnnotatedModelPresentation_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_AnnotatedModelPresentation_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_AnnotatedModelPresentation_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_AnnotatedModelPresentation_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_AnnotatedModelPresentation_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_AnnotatedModelPresentation_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_AnnotatedModelPresentation_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_AnnotatedModelPresentation_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_AnnotatedModelPresentation_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_AnnotatedModelPresentation_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Null delegates tell native code that no override exists for that slot.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelPresentation_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Reports whether the method with this exact name and parameter list is declared by a type that
  /// derives from this class. For example, if class Foo overrides isA(), GetType() is Foo,
  /// GetMethod finds Foo.isA, and Foo.IsSubclassOf(this class) is true. For a plain instance, the
  /// method found is declared here or in a base class, and IsSubclassOf returns false for the same
  /// type, so the answer is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The exact parameter-type array picks one overload when several methods share a name. Public
    // and non-public instance methods are both searched.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_AnnotatedModelPresentation));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback used by native code for queryX. The incoming pointer is wrapped, the managed virtual
  /// method is called, and the raw handle of the result is returned. A null result yields a zero
  /// pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    OdRxObject result = queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false));
    return OdRxObject.getCPtr(result).Handle;
  }

  /// <summary>
  /// Returns the handle of whatever class descriptor the managed isA override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    OdRxClass result = isA();
    return OdRxClass.getCPtr(result).Handle;
  }

  /// <summary>
  /// Wraps the native source pointer before calling the managed copyFrom override.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Every managed exception is turned into a native error here instead of unwinding through
    // native frames. The more specific QUALENIX types are caught before OdError and Exception, so each
    // keeps its own conversion. Any other exception is passed on as its text.
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The cast through OdGiDrawable calls drawableType through that type, and the result is
  /// converted to int for the native side.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
        int result = (int)((OdGiDrawable)this).drawableType();
    return result;
  }

  private bool SwigDirectorMethodisPersistent() {
        bool result = ((OdGiDrawable)this).isPersistent();
    return result;
  }

  /// <summary>
  /// Same conversion as SwigDirectorMethodqueryX, but with the exception translation that the
  /// copyFrom callback uses.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    // The lambda is invoked immediately. Because it must return an IntPtr on every path, each
    // catch ends in a throw.
    return ((Func<IntPtr>)(() => { 
    try {
      HandleRef result = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((OdGiDrawable)this).id());
      return result.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      // If the native conversion call returns, the same exception is thrown again in managed code.
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
    }))();
  }
  
  /// <summary>
  /// Wraps the graphics-system cache pointer and passes it to setGsNode through OdGiDrawable.
  /// Exceptions are translated as in the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the cache handle that the managed gsNode reports, or zero when it returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
        OdGsCache result = ((OdGiDrawable)this).gsNode();
    return OdGsCache.getCPtr(result).Handle;
  }

  /// <summary>
  /// Called by native code to draw into a viewport. The viewport-draw pointer is wrapped first, and
  /// any exception is converted instead of propagating.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and returns the flag word from the managed method without
  /// changing it.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
        uint result = ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
    return result;
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
        uint result = ((OdGiDrawable)this).subRegenSupportFlags();
    return result;
  }

  /// <summary>
  /// Returns the handle of the owning model that the managed side reports.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
        OdDAI_Model result = ((OdDAI_OdDAIObjectSDAI)this).owningModel();
    return OdDAI_Model.getCPtr(result).Handle;
  }
  
  /// <summary>
  /// Both isInstanceOf callbacks go through OdDAI_OdDAIObjectSDAI: one passes the name string
  /// unchanged, and the other wraps an entity definition pointer.
  /// </summary>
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

  /// <summary>
  /// Returns the handle of the entity definition that the managed getInstanceType reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
        OdDAI_Entity result = ((OdDAI_OdDAIObjectSDAI)this).getInstanceType();
    return OdDAI_Entity.getCPtr(result).Handle;
  }
  
  /// <summary>
  /// Same shape as SwigDirectorMethodid: the value wrapper's handle is returned, and exceptions are
  /// converted and then thrown again.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return ((Func<IntPtr>)(() => { 
    try {
      HandleRef result = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
      return result.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
    }))();
  }
  
  /// <summary>
  /// The string overload passes the name straight through to the managed testAttr.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }
  
  /// <summary>
  /// The attribute wrapper is created with a first flag of true, unlike the false used for most
  /// other incoming pointers in these callbacks.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }
  
  /// <summary>
  /// Calls the managed setInverseCounterParts and converts any exception it raises for the native
  /// side.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Calls the managed resetInverseCounterParts and converts any exception it raises for the native
  /// side.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The incoming value is wrapped with the ownership flag set to false, so the managed wrapper
  /// does not claim the memory that native code passed in.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }
  
  /// <summary>
  /// The explicit attribute is wrapped with a first flag of true, and the value is wrapped without
  /// ownership as in the string overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }
  
  /// <summary>
  /// Calls the managed unsetAttr and converts any exception it raises for the native side.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance, calls the managed comparison, and converts its result to int for the
  /// native side.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
        int result = (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    return result;
  }

  /// <summary>
  /// Copies through the managed late implementation, converting exceptions as the other void
  /// callbacks do.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance and returns the managed early-copy result unchanged.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
        bool result = copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    return result;
  }

  /// <summary>
  /// Returns the handle of the attribute key collection, using the lambda-and-rethrow pattern.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
        return ((Func<IntPtr>)(() => { 
    try {
      HandleRef result = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      return result.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
    }))();
  }

  /// <summary>
  /// Each array is the exact parameter list for the method whose slot has the same index.
  /// SwigDerivedClassHasMethod uses these arrays to find one specific overload, so changing a
  /// managed signature without updating its array stops the override from being detected.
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
  /// <summary>
  /// Slots 22 and 23 differ only in their first parameter type, string versus
  /// OdDAI_ExplicitAttribute, which is how the two putAttr overloads are kept apart.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };

  /// <summary>
  /// Native-facing callback signatures. Object arguments and results cross as IntPtr, and the index
  /// in each name matches its delegate field, type array and slot in director_connect.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_AnnotatedModelPresentation_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_AnnotatedModelPresentation_1();
  public delegate void SwigDelegateDomainmodel_AnnotatedModelPresentation_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_AnnotatedModelPresentation_3();
  public delegate bool SwigDelegateDomainmodel_AnnotatedModelPresentation_4();
  public delegate IntPtr SwigDelegateDomainmodel_AnnotatedModelPresentation_5();
  public delegate void SwigDelegateDomainmodel_AnnotatedModelPresentation_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_AnnotatedModelPresentation_7();
  public delegate void SwigDelegateDomainmodel_AnnotatedModelPresentation_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_AnnotatedModelPresentation_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_AnnotatedModelPresentation_10();
  public delegate IntPtr SwigDelegateDomainmodel_AnnotatedModelPresentation_11();
  public delegate bool SwigDelegateDomainmodel_AnnotatedModelPresentation_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_AnnotatedModelPresentation_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_AnnotatedModelPresentation_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_AnnotatedModelPresentation_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_AnnotatedModelPresentation_16();
  public delegate IntPtr SwigDelegateDomainmodel_AnnotatedModelPresentation_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_AnnotatedModelPresentation_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_AnnotatedModelPresentation_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_AnnotatedModelPresentation_20();
  public delegate void SwigDelegateDomainmodel_AnnotatedModelPresentation_21();
  public delegate bool SwigDelegateDomainmodel_AnnotatedModelPresentation_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_AnnotatedModelPresentation_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_AnnotatedModelPresentation_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_AnnotatedModelPresentation_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_AnnotatedModelPresentation_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_AnnotatedModelPresentation_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_AnnotatedModelPresentation_28();}
}
