/*
 * Wraps one native light-source object for managed code, holding its pointer and passing every
 * getter, setter, attribute and type query to a native entry point. After each native call, the
 * native layer's pending-exception slot is checked, and any error stored there is rethrown as a
 * managed exception. The parameterless constructor also wires callbacks: reflection finds which of
 * 29 virtual method signatures the runtime subclass overrides, builds a delegate for each one, and
 * hands the set to the native object so it can call back into managed code. The same reflection
 * test decides whether the managed overrides of isA, queryX and the attribute methods call the
 * explicit or the virtual native entry.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;
using static QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder;
using static QUALENIX.Kernel.TD_RootIntegrated.Helpers;
using static QUALENIX.Kernel.TD_RootIntegrated.MemoryManager;

/// <summary>
/// Managed peer of a single native light source. Colour, light type and generic attributes are read
/// and written through native calls. After SwigDirectorConnect has run, overridable methods in a
/// subclass are also invoked from the native side through the delegates held below.
/// </summary>
public class Domainmodel_LightSource : Domainmodel_DetailedGeometricModelItem {
  /// <summary>
  /// Pointer to the native object as this class addresses it, kept apart from the upcast pointer
  /// given to the base wrapper. Dispose resets it to IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates, one per overridable signature and numbered like the swigMethodTypes
  /// arrays. Each stays null unless the runtime subclass overrides that method. Storing them in
  /// fields keeps them reachable for as long as this wrapper, which matters once native code holds
  /// function pointers made from them.
  /// </summary>
  private SwigDelegateDomainmodel_LightSource_0 swigDelegate0;
  private SwigDelegateDomainmodel_LightSource_1 swigDelegate1;
  private SwigDelegateDomainmodel_LightSource_2 swigDelegate2;
  private SwigDelegateDomainmodel_LightSource_3 swigDelegate3;
  private SwigDelegateDomainmodel_LightSource_4 swigDelegate4;
  private SwigDelegateDomainmodel_LightSource_5 swigDelegate5;
  private SwigDelegateDomainmodel_LightSource_6 swigDelegate6;
  private SwigDelegateDomainmodel_LightSource_7 swigDelegate7;
  private SwigDelegateDomainmodel_LightSource_8 swigDelegate8;
  private SwigDelegateDomainmodel_LightSource_9 swigDelegate9;
  private SwigDelegateDomainmodel_LightSource_10 swigDelegate10;
  private SwigDelegateDomainmodel_LightSource_11 swigDelegate11;
  private SwigDelegateDomainmodel_LightSource_12 swigDelegate12;
  private SwigDelegateDomainmodel_LightSource_13 swigDelegate13;
  private SwigDelegateDomainmodel_LightSource_14 swigDelegate14;
  private SwigDelegateDomainmodel_LightSource_15 swigDelegate15;
  private SwigDelegateDomainmodel_LightSource_16 swigDelegate16;
  private SwigDelegateDomainmodel_LightSource_17 swigDelegate17;
  private SwigDelegateDomainmodel_LightSource_18 swigDelegate18;
  private SwigDelegateDomainmodel_LightSource_19 swigDelegate19;
  private SwigDelegateDomainmodel_LightSource_20 swigDelegate20;
  private SwigDelegateDomainmodel_LightSource_21 swigDelegate21;
  private SwigDelegateDomainmodel_LightSource_22 swigDelegate22;
  private SwigDelegateDomainmodel_LightSource_23 swigDelegate23;
  private SwigDelegateDomainmodel_LightSource_24 swigDelegate24;
  private SwigDelegateDomainmodel_LightSource_25 swigDelegate25;
  private SwigDelegateDomainmodel_LightSource_26 swigDelegate26;
  private SwigDelegateDomainmodel_LightSource_27 swigDelegate27;
  private SwigDelegateDomainmodel_LightSource_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base wrapper is built from the pointer returned by the
  /// upcast entry point, while this class keeps the original pointer for its own calls. cMemoryOwn
  /// decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_LightSource(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LightSource_SWIGUpcast(cPtr), cMemoryOwn) {
    // The HandleRef ties the pointer to this wrapper, so the wrapper stays alive for the duration
    // of each native call that uses it.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so that it accepts null: a null wrapper yields a zero handle instead of throwing,
  /// letting callers pass an absent object to native code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_LightSource obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once and then always runs the base Dispose, so base state
  /// is released even when this wrapper did not own the native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this wrapper was already disposed. A second call skips straight to
      // base.Dispose.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so a Dispose reached again
          // during or after the delete cannot free the same object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_LightSource(swigCPtr);
        }
        // The handle is zeroed whether or not it was owned, so no later call can reach a deleted
        // or foreign object through this wrapper.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

/// <summary>
/// Static class descriptor for this entity type. It hides the base class's desc, so the type the
/// caller names decides which descriptor comes back.
/// </summary>
new public static OdRxClass desc() {
    OdRxClass ret = GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LightSource_desc(), false, true);
    // Native errors are parked in SWIGPendingException rather than crossing the boundary. Checking
    // Pending right after the call and rethrowing turns them into managed exceptions before the
    // result is used. Every forwarding method in this class repeats this step.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If the runtime type overrides isA, the SwigExplicit entry is called instead of the virtual
  /// one. Because that override is also connected as a native callback, base.isA() inside the
  /// override would otherwise be routed back into the override. A plain instance uses the virtual
  /// entry.
  /// </summary>
  public override OdRxClass isA() {
      OdRxClass ret = GetRXObject<OdRxClass>(!SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LightSource_isA(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LightSource_isASwigExplicitDomainmodel_LightSource(swigCPtr), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Same override test as isA, with swigMethodTypes0 selecting the queryX(OdRxClass) overload. The
  /// protocol class is converted to its native handle by OdRxClass.getCPtr.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
      OdRxObject ret = GetRXObject<OdRxObject>(!SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LightSource_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LightSource_queryXSwigExplicitDomainmodel_LightSource(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Static and acting on the supplied entity definition rather than on any instance. Errors
  /// surface through the pending-exception check.
  /// </summary>
  new public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LightSource_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance inside the given model and wraps it. This overload and the
  /// model-less createObject pass true as GetRXObject's second argument, where desc, isA and queryX
  /// pass false.
  /// </summary>
  public static Domainmodel_LightSource createObject(OdDAI_Model model) {
    Domainmodel_LightSource ret = GetRXObject<Domainmodel_LightSource>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LightSource_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts any RX object to this type through the native cast entry point. It uses the same
  /// wrapping arguments as createObject.
  /// </summary>
  public static Domainmodel_LightSource cast(OdRxObject pObj) {
    Domainmodel_LightSource ret = GetRXObject<Domainmodel_LightSource>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LightSource_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The colour is held as an object id, not as a colour value. The id wrapper is built around the
  /// native result and returned only after the pending-exception check.
  /// </summary>
  public OdDAIObjectId getColour() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LightSource_getColour(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// OdDAIObjectId.getCPtr turns the managed id into its native handle for the call.
  /// </summary>
  public void setColour(OdDAIObjectId Colour) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LightSource_setColour(swigCPtr, OdDAIObjectId.getCPtr(Colour));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native side returns a raw int, which is turned into the enum below.
  /// </summary>
  public Domainmodel_LightTypeEnum getLightType() {
    int ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LightSource_getLightType(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // The cast does not check the int against the enum's defined members. An unknown native value
    // therefore comes back as an undefined Domainmodel_LightTypeEnum rather than as an error.
    return (Domainmodel_LightTypeEnum)ret;
  }

  /// <summary>
  /// The enum travels as its underlying int. Any value cast into the enum, defined or not, is sent
  /// unchanged.
  /// </summary>
  public void setLightType(Domainmodel_LightTypeEnum LightType) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LightSource_setLightType(swigCPtr, (int)LightType);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native light source owned by this wrapper (true is passed as cMemoryOwn), then
  /// connects the callbacks.
  /// </summary>
  public Domainmodel_LightSource() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_LightSource(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // Runs only after the pending-exception check above, so a failed native construction throws
      // before any delegates are built or handed to the native side.
      SwigDirectorConnect();
      OnHoldSwigDirectorDelegates(this);
      var memoryManager = GetMemoryManager();
      memoryManager.GetCurrentTransaction();
  }

  public override OdRxValue getAttr(string attrName) {
    // The result is wrapped with ownership false.
    OdRxValue ret = new OdRxValue(!SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LightSource_getAttr(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LightSource_getAttrSwigExplicitDomainmodel_LightSource(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same explicit-versus-virtual choice as isA, tested against the parameterless getInstanceType
  /// overload.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
      OdDAI_Entity ret = GetRXObject<OdDAI_Entity>(!SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LightSource_getInstanceType(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LightSource_getInstanceTypeSwigExplicitDomainmodel_LightSource(swigCPtr), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// The override test uses swigMethodTypes22, the (string, OdRxValue) overload. A subclass that
  /// overrides only putAttr(OdDAI_ExplicitAttribute, OdRxValue) still gets the virtual entry here.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = !SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LightSource_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LightSource_putAttrSwigExplicitDomainmodel_LightSource(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Tests the string overload only (swigMethodTypes18). The OdDAI_Attribute overload of testAttr
  /// is tested separately in SwigDirectorConnect.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = !SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LightSource_testAttr(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LightSource_testAttrSwigExplicitDomainmodel_LightSource(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other overrides, there is no result to return, so an if/else picks the native entry
  /// instead of a conditional expression.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
      if (!SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LightSource_unsetAttr(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LightSource_unsetAttrSwigExplicitDomainmodel_LightSource(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and working from a raw pointer, so it needs no wrapper instance.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LightSource_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Model-less variant of createObject(OdDAI_Model), with the same wrapping arguments.
  /// </summary>
  public static Domainmodel_LightSource createObject() {
    Domainmodel_LightSource ret = GetRXObject<Domainmodel_LightSource>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LightSource_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for each method that the runtime subclass overrides and leaves the
  /// other fields null. For an instance whose runtime type is exactly Domainmodel_LightSource,
  /// every test is false and all 29 arguments passed to the connect call are null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_LightSource_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_LightSource_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_LightSource_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_LightSource_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_LightSource_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_LightSource_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_LightSource_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_LightSource_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_LightSource_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_LightSource_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_LightSource_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_LightSource_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each appear twice with different type arrays.
    // Each overload is therefore tested and connected on its own, and overriding one does not
    // connect the other.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_LightSource_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_LightSource_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_LightSource_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_LightSource_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_LightSource_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_LightSource_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_LightSource_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_LightSource_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_LightSource_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_LightSource_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_LightSource_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_LightSource_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_LightSource_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_LightSource_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_LightSource_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_LightSource_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_LightSource_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Passes all 29 delegate slots in a fixed order that must match the native connect signature.
    // Slots for methods that are not overridden are passed as null.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LightSource_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Reports whether the runtime type, or a class between it and this one, declares the named
  /// overload.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The binding flags include non-public members, so protected overrides count. The exact
    // parameter-type array selects one overload, for example isKindOf(string) versus
    // isKindOf(OdDAI_Entity).
    var methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // Example: for a plain Domainmodel_LightSource, GetMethod("isA", empty) finds the override
    // declared in this class, and IsSubclassOf returns false for the type itself, so the result is
    // false. For a class MyLight that derives from Domainmodel_LightSource and overrides isA,
    // DeclaringType is MyLight and the result is true. A subclass that does not override isA also
    // gets false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_LightSource));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for queryX: the native protocol-class pointer is wrapped, the managed queryX runs,
  /// and the raw handle of its result is returned to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Callback for isA, returning the raw handle of whatever class descriptor the managed isA
  /// produces.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks like this one catch exceptions and hand them to the native layer. OdError and
  /// its two listed kinds go through throw_native_OdError, and anything else goes through
  /// throw_native_exception_string with its text. The narrower clauses come first because C# tries
  /// catch clauses in order.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(GetRXObject<OdRxObject>(pSource, false, false));
    } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Calls drawableType through the OdGiDrawable view of this object and hands the enum result to
  /// native code as its int value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks that report errors run their body in an immediately invoked Func, so
  /// the try/catch can wrap a return expression. Each catch forwards the error to the native layer
  /// and then throws, because every path of the lambda must either return or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => {
          try {
            return OdDbStub.getCPtr(((OdGiDrawable)this).id()).Handle;  }
          catch(OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e; }
          catch(OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e; }
          catch(OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e; }
          catch(Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            throw e; }
        })();
  }

  /// <summary>
  /// Wraps the native cache pointer and passes it to setGsNode through the OdGiDrawable view, using
  /// the same catch chain as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the cache object that gsNode reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The viewport pointer is wrapped before the call, and the uint flags pass straight back to
  /// native code.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the model that owningModel reports.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Name-based overload: the entity name string is passed through without conversion.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Definition-based overload: the native entity definition pointer is wrapped before the check.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity definition that getInstanceType reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Same Func pattern as id, returning the raw handle of the attribute value.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(() => {
          try {
            return OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;  }
          catch(OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e; }
          catch(OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e; }
          catch(OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e; }
          catch(Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            throw e; }
        })();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Here GetRXObject receives true as its second argument, unlike the false used for most wrapped
  /// inputs in this file. putAttr__SWIG_1 does the same.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// setInverseCounterParts and resetInverseCounterParts take no arguments and report errors
  /// through the same catch chain as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The native value pointer is wrapped with false as the OdRxValue constructor's second argument,
  /// then putAttr runs and its bool result goes straight back to native code.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
      return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Both pointers are wrapped: the attribute definition through GetRXObject and the value through
  /// OdRxValue.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Callback for unsetAttr, using the same catch chain as copyFrom.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int before it is returned to native code.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Callback for copyFromLateImpl, using the same catch chain as copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Unlike copyFromLateImpl, this callback returns a bool and has no catch chain.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same Func pattern as id and getAttr, returning the raw handle of the attribute key collection.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new Func<IntPtr>(() => {
          try {
            return OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;  }
          catch(OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e; }
          catch(OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e; }
          catch(OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e; }
          catch(Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            throw e; }
        })();
  }

  /// <summary>
  /// Parameter-type lists for the reflection lookups, indexed like the delegate fields and the
  /// connect arguments: array N describes the overload behind delegate N, and an empty array
  /// selects the parameterless overload. As static fields they are initialised before any instance
  /// constructor runs, so SwigDirectorConnect can use them even though they are declared later.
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
  /// <summary>
  /// Callback signatures handed to native code. Managed wrapper parameters and results are replaced
  /// by raw IntPtr handles, strings or primitives, and delegate N matches the SwigDirectorMethod
  /// connected in slot N.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_LightSource_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_LightSource_1();
  public delegate void SwigDelegateDomainmodel_LightSource_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_LightSource_3();
  public delegate bool SwigDelegateDomainmodel_LightSource_4();
  public delegate IntPtr SwigDelegateDomainmodel_LightSource_5();
  public delegate void SwigDelegateDomainmodel_LightSource_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_LightSource_7();
  public delegate void SwigDelegateDomainmodel_LightSource_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_LightSource_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_LightSource_10();
  public delegate IntPtr SwigDelegateDomainmodel_LightSource_11();
  public delegate bool SwigDelegateDomainmodel_LightSource_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_LightSource_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_LightSource_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_LightSource_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_LightSource_16();
  public delegate IntPtr SwigDelegateDomainmodel_LightSource_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_LightSource_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_LightSource_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_LightSource_20();
  public delegate void SwigDelegateDomainmodel_LightSource_21();
  public delegate bool SwigDelegateDomainmodel_LightSource_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_LightSource_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_LightSource_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_LightSource_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_LightSource_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_LightSource_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_LightSource_28();
}

}
