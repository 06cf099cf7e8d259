/*
 * Wraps a native colour entity with red, green and blue components as a managed object that
 * forwards every call through DOMAINMODEL_GlobalsPINVOKE and rethrows any pending native exception
 * after the call returns. Each instance holds a raw native pointer and, when it owns that pointer,
 * deletes the native object once in Dispose. Instances built with the parameterless constructor
 * also register callback delegates, so native code can call C# overrides declared in subclasses.
 * Reflection over the runtime type decides which callbacks are registered, and it also decides
 * which native entry point each overridable wrapper calls.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {
/// <summary>
/// Because it derives from Domainmodel_Colour, the base wrapper receives an upcast pointer while
/// this class keeps its own, so both layers address the same native object through their own view
/// of it.
/// </summary>
public class Domainmodel_UserDefinedColour : Domainmodel_Colour {
  /// <summary>
  /// The HandleRef ties the native pointer to this wrapper, so the wrapper stays reachable for the
  /// length of any P/Invoke call that uses the pointer; it is set to a zero handle once the object
  /// is disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Slot N holds the callback created for director method N, or null when no subclass overrides
  /// that method. While this instance lives, these fields keep the delegates referenced after their
  /// function pointers have been handed to native code.
  /// </summary>
  private SwigDelegateDomainmodel_UserDefinedColour_0 swigDelegate0;
  private SwigDelegateDomainmodel_UserDefinedColour_1 swigDelegate1;
  private SwigDelegateDomainmodel_UserDefinedColour_2 swigDelegate2;
  private SwigDelegateDomainmodel_UserDefinedColour_3 swigDelegate3;
  private SwigDelegateDomainmodel_UserDefinedColour_4 swigDelegate4;
  private SwigDelegateDomainmodel_UserDefinedColour_5 swigDelegate5;
  private SwigDelegateDomainmodel_UserDefinedColour_6 swigDelegate6;
  private SwigDelegateDomainmodel_UserDefinedColour_7 swigDelegate7;
  private SwigDelegateDomainmodel_UserDefinedColour_8 swigDelegate8;
  private SwigDelegateDomainmodel_UserDefinedColour_9 swigDelegate9;
  private SwigDelegateDomainmodel_UserDefinedColour_10 swigDelegate10;
  private SwigDelegateDomainmodel_UserDefinedColour_11 swigDelegate11;
  private SwigDelegateDomainmodel_UserDefinedColour_12 swigDelegate12;
  private SwigDelegateDomainmodel_UserDefinedColour_13 swigDelegate13;
  private SwigDelegateDomainmodel_UserDefinedColour_14 swigDelegate14;
  private SwigDelegateDomainmodel_UserDefinedColour_15 swigDelegate15;
  private SwigDelegateDomainmodel_UserDefinedColour_16 swigDelegate16;
  private SwigDelegateDomainmodel_UserDefinedColour_17 swigDelegate17;
  private SwigDelegateDomainmodel_UserDefinedColour_18 swigDelegate18;
  private SwigDelegateDomainmodel_UserDefinedColour_19 swigDelegate19;
  private SwigDelegateDomainmodel_UserDefinedColour_20 swigDelegate20;
  private SwigDelegateDomainmodel_UserDefinedColour_21 swigDelegate21;
  private SwigDelegateDomainmodel_UserDefinedColour_22 swigDelegate22;
  private SwigDelegateDomainmodel_UserDefinedColour_23 swigDelegate23;
  private SwigDelegateDomainmodel_UserDefinedColour_24 swigDelegate24;
  private SwigDelegateDomainmodel_UserDefinedColour_25 swigDelegate25;
  private SwigDelegateDomainmodel_UserDefinedColour_26 swigDelegate26;
  private SwigDelegateDomainmodel_UserDefinedColour_27 swigDelegate27;
  private SwigDelegateDomainmodel_UserDefinedColour_28 swigDelegate28;

    private object locker = new object();
    /// <summary>
    /// The base class receives the pointer returned by the upcast routine, not cPtr itself, because
    /// the native base part may sit at a different address than the derived object. cMemoryOwn
    /// decides whether Dispose deletes the native object. This constructor does not connect
    /// directors, so overrides on an object wrapped this way are not reachable from native calls.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_UserDefinedColour(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UserDefinedColour_SWIGUpcast(cPtr), cMemoryOwn) {
    // The unadjusted pointer is kept here because the class-specific native functions expect the
    // derived pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// This is the static accessor used when passing a wrapper into a native call.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_UserDefinedColour obj) {
    // A null wrapper maps to a zero handle, so callers can pass null through to native code
    // without a null check.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance, so two threads disposing at once cannot both reach the
  /// native delete. On a second call the handle is already zero, so only base.Dispose runs again.
  /// </summary>
  protected override void Dispose(bool disposing) {
      lock (this)
      {
          if (swigCPtr.Handle != IntPtr.Zero) {
            if (swigCMemOwn) {
              // The ownership flag is cleared before the native delete. Any later pass through
              // this code then sees no ownership and cannot delete the same native object twice.
              swigCMemOwn = false;
              DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_UserDefinedColour(swigCPtr);
            }
            // The handle is zeroed even when this wrapper never owned the memory, so getCPtr
            // returns a zero handle after disposal instead of a dangling pointer.
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
          // The base wrapper releases its own upcast view last, after the derived native object
          // has been handled.
          base.Dispose(disposing);
      }
  }

  /// <summary>
  /// Returns the class descriptor for the type itself, without needing an instance.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass retObj = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UserDefinedColour_desc(), false, true);
      // Native calls do not throw across the boundary. They record an exception, and this check
      // turns a recorded one into a managed throw before the result is used; every wrapper in the
      // class repeats the pattern.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return retObj;
  }

  /// <summary>
  /// When a subclass overrides isA, the call goes to the SwigExplicit entry point rather than the
  /// plain one. A call that reaches this base method from the override then runs the native class's
  /// own isA and does not dispatch back through the director into the override.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
	  QUALENIX.Kernel.TD_RootIntegrated.OdRxClass retObj = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UserDefinedColour_isASwigExplicitDomainmodel_UserDefinedColour(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UserDefinedColour_isA(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return retObj;
  }

  /// <summary>
  /// Selects the native entry point in the same way as isA. The protocol class goes through its
  /// getCPtr, and the native result is wrapped as an OdRxObject.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
	  QUALENIX.Kernel.TD_RootIntegrated.OdRxObject retObj = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UserDefinedColour_queryXSwigExplicitDomainmodel_UserDefinedColour(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UserDefinedColour_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return retObj;
  }

  /// <summary>
  /// Static, and it passes the given entity description straight to native code. A native failure
  /// surfaces as the rethrown pending exception.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UserDefinedColour_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the native object inside the given model and wraps the returned pointer.
  /// createObject() without arguments is the overload that takes no model.
  /// </summary>
  public static Domainmodel_UserDefinedColour createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_UserDefinedColour retObj = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_UserDefinedColour>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UserDefinedColour_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return retObj;
  }

  /// <summary>
  /// Native code performs the cast, and its result pointer is then wrapped as this type.
  /// </summary>
  public static Domainmodel_UserDefinedColour cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_UserDefinedColour retObj = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_UserDefinedColour>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UserDefinedColour_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return retObj;
  }

  /// <summary>
  /// Reads the component straight from the native object on each call, with no cached copy.
  /// getGreen and getRed below work the same way.
  /// </summary>
  public double getBlue() {
    double ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UserDefinedColour_getBlue(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// No range is enforced here, so any double, including NaN or a negative value, is passed to
  /// native code as given. setGreen and setRed do the same.
  /// </summary>
  public void setBlue(double Blue) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UserDefinedColour_setBlue(swigCPtr, Blue);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getGreen() {
    double ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UserDefinedColour_getGreen(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public void setGreen(double Green) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UserDefinedColour_setGreen(swigCPtr, Green);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getRed() {
    double ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UserDefinedColour_getRed(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public void setRed(double Red) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UserDefinedColour_setRed(swigCPtr, Red);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Allocates a new native object that this wrapper owns (true). The pending-exception check runs
  /// before directors are connected, so a failed allocation throws before any callbacks are
  /// registered.
  /// </summary>
  public Domainmodel_UserDefinedColour() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_UserDefinedColour(), true) {
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the pointer-taking constructor has set swigCPtr, because director_connect
    // receives that pointer.
    SwigDirectorConnect();
    // The instance is handed to DelegateHolder after its delegates have been created in
    // SwigDirectorConnect.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_UserDefinedColour>(this);

    Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Chooses between the explicit and plain entry points as isA does. The returned native pointer
  /// is wrapped in a new OdRxValue, not fetched through GetRXObject.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UserDefinedColour_getAttrSwigExplicitDomainmodel_UserDefinedColour(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UserDefinedColour_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Dispatches by the same override rule; swigMethodTypes16 is the empty signature, which matches
  /// the parameterless getInstanceType.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
	  QUALENIX.Sdai.sdai.OdDAI_Entity retObj = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UserDefinedColour_getInstanceTypeSwigExplicitDomainmodel_UserDefinedColour(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UserDefinedColour_getInstanceType(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return retObj;
  }

  /// <summary>
  /// Returns the native result of storing the value. The OdRxValue goes through its getCPtr, and
  /// the string name is marshalled directly.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UserDefinedColour_putAttrSwigExplicitDomainmodel_UserDefinedColour(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UserDefinedColour_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Uses swigMethodTypes18, the string overload. testAttr that takes an OdDAI_Attribute is a
  /// separate director slot (19).
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UserDefinedColour_testAttrSwigExplicitDomainmodel_UserDefinedColour(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UserDefinedColour_testAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Has no return value, so a native failure is visible only through the rethrown pending
  /// exception.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UserDefinedColour_unsetAttrSwigExplicitDomainmodel_UserDefinedColour(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UserDefinedColour_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Protected and static, taking a raw pointer, so a class name can be asked for before any
  /// wrapper exists for that pointer.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UserDefinedColour_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The parameterless native factory, as opposed to the model-taking createObject above.
  /// </summary>
  public static Domainmodel_UserDefinedColour createObject() {
    Domainmodel_UserDefinedColour retObj = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_UserDefinedColour>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UserDefinedColour_createObject__SWIG_1(), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return retObj;
  }

  /// <summary>
  /// Makes 29 checks, one per slot from 0 to 28. Each check creates a delegate only if the runtime
  /// type overrides the matching method with exactly that signature. All slots, including the null
  /// ones, are then passed to native code in index order, so the order of arguments in
  /// director_connect must match the slot numbering.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_UserDefinedColour_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_UserDefinedColour_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_UserDefinedColour_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_UserDefinedColour_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_UserDefinedColour_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_UserDefinedColour_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_UserDefinedColour_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_UserDefinedColour_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_UserDefinedColour_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_UserDefinedColour_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_UserDefinedColour_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_UserDefinedColour_11(SwigDirectorMethodowningModel);
    // isInstanceOf appears twice: slot 12 uses the string signature and slot 13 the OdDAI_Entity
    // one. An override of one overload does not register the other. The same holds for isKindOf,
    // testAttr and putAttr below.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_UserDefinedColour_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_UserDefinedColour_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_UserDefinedColour_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_UserDefinedColour_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_UserDefinedColour_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_UserDefinedColour_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_UserDefinedColour_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_UserDefinedColour_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_UserDefinedColour_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_UserDefinedColour_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_UserDefinedColour_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_UserDefinedColour_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_UserDefinedColour_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_UserDefinedColour_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_UserDefinedColour_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_UserDefinedColour_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_UserDefinedColour_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // A null delegate in any position leaves that native virtual with no managed callback.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UserDefinedColour_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Reports whether the method with this exact name and parameter list is declared in a strict
  /// subclass. Example: for a plain Domainmodel_UserDefinedColour, DeclaringType is this class
  /// itself and IsSubclassOf returns false. For a subclass overriding isA(), GetMethod on the
  /// runtime type yields the override, whose DeclaringType is the subclass, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Public and non-public instance methods are both searched, so an override counts whatever its
    // visibility. Passing the exact Type array picks one overload among same-named methods.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf excludes the type itself, so methods declared here or in base classes never
    // count as overrides.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_UserDefinedColour));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called by native code through slot 0. It wraps the raw protocol class, calls the virtual
  /// queryX so a subclass override runs, and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
	  return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(this.queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
	  return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(this.isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception and report it to native code instead of letting it leave
  /// the delegate. The specific handlers come first, then System.Exception.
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
    } catch (System.Exception e) {
      // A non-OdError exception reaches native code only as the text from ToString().
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int to match the int-returning delegate signature.
  /// comparedToLateImpl does the same below.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
	  return (int) this.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
	  return this.isPersistent();
  }

  /// <summary>
  /// After reporting to native code, each handler rethrows. The method must return an IntPtr on
  /// every path, and a catch that ended without throwing would leave no value to return.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
	try {
	  return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(this.id()).Handle;
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
    }
  }

  /// <summary>
  /// The native cache pointer is wrapped before it reaches the managed setGsNode, and failures are
  /// reported as in copyFrom.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
	  return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's flags unchanged as uint and has no exception handler of its own.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
	  return this.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
	  return this.subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
	  return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(this.owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
	  return this.isInstanceOf(entityName);
  }

  /// <summary>
  /// The raw entity pointer is wrapped as OdDAI_Entity so the entity-taking overload, not the
  /// string one, is invoked.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
	  return this.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
	  return this.isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
	  return this.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
	  return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the OdRxValue produced by getAttr. Exceptions are reported and then
  /// rethrown, as in the id callback.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
	try {
	  return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(this.getAttr(attrName)).Handle;
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
    }
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
	  return this.testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most callbacks here, the attribute wrapper is built with true as the first flag to
  /// GetRXObject. This matches the flag value used in createObject and cast.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
	  return this.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The raw value pointer is wrapped in a new OdRxValue before the string-keyed putAttr override
  /// is called.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
	  return this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Serves the ExplicitAttribute overload of putAttr through slot 23, separate from the
  /// string-keyed slot 22.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
	  return this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance and returns the override's comparison result cast to int.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
	  return (int) this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool directly and has no exception handler of its own.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
	  return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Rethrows after reporting, like the id callback, because a value must be produced or thrown on
  /// every path.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
	try {
	  return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData()).Handle;
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
    }
  }


    // Type definitions for director methods
    private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    /// <summary>
    /// Each array is the exact parameter list passed to GetMethod for the director method with the
    /// same index. An empty array selects the parameterless overload. Because the arrays are
    /// static, they are ready before the first constructor calls SwigDirectorConnect.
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
    /// Slots 12 and 13 differ only in parameter type (string against OdDAI_Entity). This is what
    /// lets reflection tell the two isInstanceOf overloads apart.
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
    /// For a method with two parameters, both types must match in order. A subclass method
    /// putAttr(OdRxValue, string) would not be found here.
    /// </summary>
    private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes28 = new Type[] {  };

    // Declaration for director delegates
    public delegate IntPtr SwigDelegateDomainmodel_UserDefinedColour_0(IntPtr protocolClass);
    /// <summary>
    /// The delegate signatures match what native code calls. Managed objects cross as IntPtr, enums
    /// as int and names as string, and each director method must keep exactly the signature of its
    /// slot's delegate.
    /// </summary>
    public delegate IntPtr SwigDelegateDomainmodel_UserDefinedColour_1();
    public delegate void SwigDelegateDomainmodel_UserDefinedColour_2(IntPtr pSource);
    /// <summary>
    /// An int return here carries the value that SwigDirectorMethoddrawableType casts from its
    /// enum.
    /// </summary>
    public delegate int SwigDelegateDomainmodel_UserDefinedColour_3();
    public delegate bool SwigDelegateDomainmodel_UserDefinedColour_4();
    public delegate IntPtr SwigDelegateDomainmodel_UserDefinedColour_5();
    public delegate void SwigDelegateDomainmodel_UserDefinedColour_6(IntPtr pGsNode);
    public delegate IntPtr SwigDelegateDomainmodel_UserDefinedColour_7();
    public delegate void SwigDelegateDomainmodel_UserDefinedColour_8(IntPtr arg0);
    public delegate uint SwigDelegateDomainmodel_UserDefinedColour_9(IntPtr vd);
    public delegate uint SwigDelegateDomainmodel_UserDefinedColour_10();
    public delegate IntPtr SwigDelegateDomainmodel_UserDefinedColour_11();
    public delegate bool SwigDelegateDomainmodel_UserDefinedColour_12(string entityName);
    public delegate bool SwigDelegateDomainmodel_UserDefinedColour_13(IntPtr entityDef);
    public delegate bool SwigDelegateDomainmodel_UserDefinedColour_14(string entityName);
    public delegate bool SwigDelegateDomainmodel_UserDefinedColour_15(IntPtr entityDef);
    public delegate IntPtr SwigDelegateDomainmodel_UserDefinedColour_16();
    public delegate IntPtr SwigDelegateDomainmodel_UserDefinedColour_17(string attrName);
    public delegate bool SwigDelegateDomainmodel_UserDefinedColour_18(string explicitAttrName);
    public delegate bool SwigDelegateDomainmodel_UserDefinedColour_19(IntPtr attribute);
    public delegate void SwigDelegateDomainmodel_UserDefinedColour_20();
    public delegate void SwigDelegateDomainmodel_UserDefinedColour_21();
    public delegate bool SwigDelegateDomainmodel_UserDefinedColour_22(string explicitAttrName, IntPtr val);
    public delegate bool SwigDelegateDomainmodel_UserDefinedColour_23(IntPtr explicitAttr, IntPtr val);
    public delegate void SwigDelegateDomainmodel_UserDefinedColour_24(string explicitAttrName);
    /// <summary>
    /// Carries the int-cast comparison result from comparedToLateImpl back to native code.
    /// </summary>
    public delegate int SwigDelegateDomainmodel_UserDefinedColour_25(IntPtr otherInstance);
    public delegate void SwigDelegateDomainmodel_UserDefinedColour_26(IntPtr otherInstance);
    public delegate bool SwigDelegateDomainmodel_UserDefinedColour_27(IntPtr otherInstance);
    public delegate IntPtr SwigDelegateDomainmodel_UserDefinedColour_28();
  
}
}
