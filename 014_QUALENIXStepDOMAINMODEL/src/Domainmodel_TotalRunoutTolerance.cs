/*
 * Wraps a native tolerance entity in a managed class. Each public method forwards to a matching
 * DOMAINMODEL_GlobalsPINVOKE entry point through the stored native handle, then rethrows any
 * exception the native side left pending. Angle and DatumSystem are read and written as
 * OdDAIObjectId values, and generic attributes are reached by name through getAttr, putAttr,
 * testAttr and unsetAttr. Managed subclasses can override virtual members: the parameterless
 * constructor registers a delegate for each overridden method, native callers reach the override
 * through the private SwigDirectorMethod bridges, and overridable calls made from C# pick an
 * explicit native entry point when an override exists. Dispose deletes the native object only when
 * this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Overrides the virtual members of Domainmodel_GeometricTolerance and hides its static and
/// attribute members with new. Because of the hiding, a call through a variable of this type
/// reaches this class's own native entry points, while the same call through a base-typed variable
/// reaches the base versions.
/// </summary>
public class Domainmodel_TotalRunoutTolerance : Domainmodel_GeometricTolerance {
  /// <summary>
  /// Wraps an existing native pointer. The base constructor receives the pointer after the upcast
  /// call, while this class keeps the original cPtr in its own swigCPtr, so each level holds the
  /// pointer its own entry points take. cMemoryOwn decides whether Dispose later deletes the native
  /// object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_TotalRunoutTolerance(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TotalRunoutTolerance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls. A null wrapper becomes a HandleRef
  /// around IntPtr.Zero, so native code receives a null pointer instead of C# failing on a null
  /// reference.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_TotalRunoutTolerance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native side under a lock on this instance. The delete runs only when the handle
  /// is non-zero and this wrapper owns the memory. A wrapper built with cMemoryOwn false just
  /// forgets its pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call. A second or re-entrant Dispose
          // therefore can never delete the same native object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_TotalRunoutTolerance(swigCPtr);
        }
        // The handle is zeroed whether or not the object was owned, so every later Dispose skips
        // this block. Any later call through this wrapper passes a null pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs after this level's cleanup and inside the same lock, so the base classes release
      // their own handles last.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns this class's descriptor. new hides the base desc, so
  /// Domainmodel_TotalRunoutTolerance.desc() never yields the base descriptor by accident.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TotalRunoutTolerance_desc(), false, true);
    // Native code cannot throw into managed frames; it records a pending exception instead. This
    // check turns that into a managed throw before the result is returned, and every wrapper below
    // repeats it right after its native call.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reflection picks the entry point on each call. If the runtime type overrides isA, the explicit
  /// native entry point is used, so a subclass calling base.isA() reaches the native implementation
  /// instead of dispatching back through its registered delegate into its own override. Otherwise
  /// the ordinary native call is made.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TotalRunoutTolerance_isASwigExplicitDomainmodel_TotalRunoutTolerance(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TotalRunoutTolerance_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override-aware choice as isA. protocolClass is converted with OdRxClass.getCPtr
  /// before either entry point is called.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TotalRunoutTolerance_queryXSwigExplicitDomainmodel_TotalRunoutTolerance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TotalRunoutTolerance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A static call that forwards the entity definition to native code. It uses no instance state,
  /// so no wrapper needs to exist first.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TotalRunoutTolerance_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance for the given model through the __SWIG_0 overload. The result
  /// goes to GetRXObject with true as its second argument, where desc, isA and queryX pass false.
  /// </summary>
  public static new Domainmodel_TotalRunoutTolerance createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_TotalRunoutTolerance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_TotalRunoutTolerance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TotalRunoutTolerance_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code to convert any OdRxObject to this type and wraps the pointer it returns. pObj
  /// is sent through OdRxObject.getCPtr.
  /// </summary>
  public static new Domainmodel_TotalRunoutTolerance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_TotalRunoutTolerance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_TotalRunoutTolerance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TotalRunoutTolerance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the Angle reference as an object id. Because new hides the base member, the variable's
  /// static type decides whether this method or the base one runs.
  /// </summary>
  public new QUALENIX.Sdai.sdai.OdDAIObjectId getAngle() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TotalRunoutTolerance_getAngle(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the Angle reference. The id travels as a handle, so its native object is used directly
  /// rather than rebuilt on the native side.
  /// </summary>
  public new void setAngle(QUALENIX.Sdai.sdai.OdDAIObjectId Angle) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TotalRunoutTolerance_setAngle(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Angle));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Follows the same get/set pattern as Angle, for the DatumSystem reference.
  /// </summary>
  public new QUALENIX.Sdai.sdai.OdDAIObjectId getDatumSystem() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TotalRunoutTolerance_getDatumSystem(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new void setDatumSystem(QUALENIX.Sdai.sdai.OdDAIObjectId DatumSystem) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TotalRunoutTolerance_setDatumSystem(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(DatumSystem));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Looks up an attribute by name, with the same override-aware entry point choice as isA. The
  /// native result is wrapped in a new OdRxValue, not passed through GetRXObject.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TotalRunoutTolerance_getAttrSwigExplicitDomainmodel_TotalRunoutTolerance(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TotalRunoutTolerance_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition for this instance, choosing the explicit entry point when
  /// getInstanceType is overridden.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TotalRunoutTolerance_getInstanceTypeSwigExplicitDomainmodel_TotalRunoutTolerance(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TotalRunoutTolerance_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets a named explicit attribute from val and returns the native success flag. The override
  /// check uses the (string, OdRxValue) signature in swigMethodTypes22, so a subclass that
  /// overrides only the OdDAI_ExplicitAttribute overload does not change which entry point this
  /// call uses.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TotalRunoutTolerance_putAttrSwigExplicitDomainmodel_TotalRunoutTolerance(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TotalRunoutTolerance_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native answer for the named attribute. The check uses the string signature in
  /// swigMethodTypes18, so overriding only the OdDAI_Attribute overload leaves this call on the
  /// plain entry point.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TotalRunoutTolerance_testAttrSwigExplicitDomainmodel_TotalRunoutTolerance(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TotalRunoutTolerance_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses an if/else rather than a conditional expression because both entry points return nothing.
  /// The override check still uses swigMethodTypes24.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TotalRunoutTolerance_unsetAttrSwigExplicitDomainmodel_TotalRunoutTolerance(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TotalRunoutTolerance_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Looks up the native class name from a raw pointer. Being static, it can run before any wrapper
  /// exists for that pointer.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TotalRunoutTolerance_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The parameterless overload, through __SWIG_1; it creates an instance without a model argument
  /// and takes the same GetRXObject flags as the model overload.
  /// </summary>
  public static new Domainmodel_TotalRunoutTolerance createObject() {
    Domainmodel_TotalRunoutTolerance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_TotalRunoutTolerance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TotalRunoutTolerance_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates and owns a new native object (cMemoryOwn is true). The pending-exception check runs
  /// before SwigDirectorConnect, so delegates are never registered on a failed construction.
  /// Connecting inside the constructor puts a subclass's overrides in place before anyone else can
  /// use the object. A plain instance of this class passes only null delegates, since none of its
  /// methods count as derived overrides.
  /// </summary>
  public Domainmodel_TotalRunoutTolerance() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_TotalRunoutTolerance(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Hands the instance to DelegateHolder straight after connecting, while every delegate field
    // has already been assigned.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_TotalRunoutTolerance>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager TMemoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction CurrentTransaction = TMemoryManager.GetCurrentTransaction();
  }

  /// <summary>
  /// For each overridable native virtual, a delegate is created only when the runtime type
  /// overrides that method; the other fields stay null. All 29 fields, 0 to 28, are then passed in
  /// one call. Index N ties together swigMethodTypesN, swigDelegateN and delegate type _N. Changing
  /// one of them without the others, or changing the argument order, would route native callbacks
  /// to the wrong bridge.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_TotalRunoutTolerance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_TotalRunoutTolerance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_TotalRunoutTolerance_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_TotalRunoutTolerance_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_TotalRunoutTolerance_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_TotalRunoutTolerance_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_TotalRunoutTolerance_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_TotalRunoutTolerance_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_TotalRunoutTolerance_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_TotalRunoutTolerance_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_TotalRunoutTolerance_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_TotalRunoutTolerance_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each have two overloads. Their parameter-type
    // arrays tell them apart, so each overload is detected and bridged separately.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_TotalRunoutTolerance_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_TotalRunoutTolerance_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_TotalRunoutTolerance_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_TotalRunoutTolerance_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_TotalRunoutTolerance_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_TotalRunoutTolerance_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_TotalRunoutTolerance_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_TotalRunoutTolerance_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_TotalRunoutTolerance_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_TotalRunoutTolerance_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_TotalRunoutTolerance_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_TotalRunoutTolerance_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_TotalRunoutTolerance_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_TotalRunoutTolerance_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_TotalRunoutTolerance_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_TotalRunoutTolerance_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_TotalRunoutTolerance_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Every slot is passed, null or not, so the argument positions always match the indices above.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TotalRunoutTolerance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method with exactly the given parameter types on the runtime type, public or not,
  /// and reports whether its declaring type is a strict subclass of this class. Example: for
  /// Derived : Domainmodel_TotalRunoutTolerance overriding getAttr(string), GetMethod returns
  /// Derived.getAttr, its DeclaringType is Derived, and the result is true. On a plain instance
  /// DeclaringType is this class, and IsSubclassOf returns false for the type itself. A method that
  /// is declared only in a base class and not overridden also yields false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    var methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_TotalRunoutTolerance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// A native-to-managed bridge. It wraps the incoming pointer, calls the virtual queryX so the
  /// subclass override runs, and returns the result's raw handle. This bridge catches no
  /// exceptions.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the descriptor from the override, without exception handling.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void bridges catch every exception and pass it to DOMAINMODEL_Globals, which raises it on the
  /// native side, because a managed exception must not unwind through native frames.
  /// OdEdEmptyInput, OdEdOtherInput and OdError go to throw_native_OdError; any other exception is
  /// passed as its ToString() text.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The override's enum result is cast to int to match the delegate signature.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)this.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  /// <summary>
  /// The lambda is built and invoked at once, so the method returns exactly what the body returns.
  /// Each catch first raises the error natively through DOMAINMODEL_Globals and then rethrows it in
  /// C#.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    var retresult = new Func<IntPtr>(() => {
      try {
        HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(this.id());
        return ret.Handle;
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
    });
    return retresult();
  }

  /// <summary>
  /// Uses the same catch-and-forward pattern as the copyFrom bridge, for a cache object wrapped
  /// from pGsNode.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the override's cache object, without exception handling.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport draw context and forwards any exception from the override to the native
  /// side, as the other void bridges do.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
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
  /// Returns the override's flags unchanged for the given draw context.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return this.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return this.subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the handle of the model reported by the override.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(this.owningModel()).Handle;
  }

  /// <summary>
  /// The by-name overload of isInstanceOf; the next bridge handles the OdDAI_Entity overload.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return this.isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return this.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// isKindOf is bridged the same way as isInstanceOf, by name here and by entity definition below.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return this.isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return this.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the entity definition reported by the override.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
  }

  /// <summary>
  /// Follows the id bridge's pattern: it raises the error natively, then rethrows in C#, for the
  /// OdRxValue returned by getAttr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    var retresult = new Func<IntPtr>(() => {
      try {
        HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(this.getAttr(attrName));
        return ret.Handle;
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
    });
    return retresult();
  }

  /// <summary>
  /// The by-name overload, called with the string native code supplies.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return this.testAttr(explicitAttrName);
  }

  /// <summary>
  /// This bridge and the explicit-attribute putAttr bridge pass true as the second GetRXObject
  /// argument; the other bridges pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return this.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Forwards any exception from the override to native code, as the other void bridges do.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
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
  /// Follows the same forwarding pattern for resetInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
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
  /// Wraps the native value pointer in a new OdRxValue, with false as its second argument, before
  /// calling the override, and returns its flag.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// The overload keyed by an explicit attribute object instead of a name.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Forwards any exception thrown by the unsetAttr override to native code.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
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
  /// The comparison result from the override is cast to int to match the delegate signature.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Copies from another instance through the override, forwarding any exception to native code.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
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
  /// Returns the override's flag and catches no exceptions.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Uses the same pattern as the id and getAttr bridges, returning the handle of the key
  /// collection.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    var retresult = new Func<IntPtr>(() => {
      try {
        HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
        return ret.Handle;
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
    });
    return retresult();
  }

  /// <summary>
  /// The native pointer used by this class's own entry points; Dispose replaces it with a zero
  /// handle. Holding it as a HandleRef keeps this wrapper reachable for the duration of each native
  /// call it is passed to.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One slot per native callback, null unless the runtime type overrides the matching method.
  /// Keeping the delegates in fields holds references to them for as long as this wrapper lives,
  /// which delegates handed to native code as function pointers need.
  /// </summary>
  private SwigDelegateDomainmodel_TotalRunoutTolerance_0 swigDelegate0;
  private SwigDelegateDomainmodel_TotalRunoutTolerance_1 swigDelegate1;
  private SwigDelegateDomainmodel_TotalRunoutTolerance_2 swigDelegate2;
  private SwigDelegateDomainmodel_TotalRunoutTolerance_3 swigDelegate3;
  private SwigDelegateDomainmodel_TotalRunoutTolerance_4 swigDelegate4;
  private SwigDelegateDomainmodel_TotalRunoutTolerance_5 swigDelegate5;
  private SwigDelegateDomainmodel_TotalRunoutTolerance_6 swigDelegate6;
  private SwigDelegateDomainmodel_TotalRunoutTolerance_7 swigDelegate7;
  private SwigDelegateDomainmodel_TotalRunoutTolerance_8 swigDelegate8;
  private SwigDelegateDomainmodel_TotalRunoutTolerance_9 swigDelegate9;
  private SwigDelegateDomainmodel_TotalRunoutTolerance_10 swigDelegate10;
  private SwigDelegateDomainmodel_TotalRunoutTolerance_11 swigDelegate11;
  private SwigDelegateDomainmodel_TotalRunoutTolerance_12 swigDelegate12;
  private SwigDelegateDomainmodel_TotalRunoutTolerance_13 swigDelegate13;
  private SwigDelegateDomainmodel_TotalRunoutTolerance_14 swigDelegate14;
  private SwigDelegateDomainmodel_TotalRunoutTolerance_15 swigDelegate15;
  private SwigDelegateDomainmodel_TotalRunoutTolerance_16 swigDelegate16;
  private SwigDelegateDomainmodel_TotalRunoutTolerance_17 swigDelegate17;
  private SwigDelegateDomainmodel_TotalRunoutTolerance_18 swigDelegate18;
  private SwigDelegateDomainmodel_TotalRunoutTolerance_19 swigDelegate19;
  private SwigDelegateDomainmodel_TotalRunoutTolerance_20 swigDelegate20;
  private SwigDelegateDomainmodel_TotalRunoutTolerance_21 swigDelegate21;
  private SwigDelegateDomainmodel_TotalRunoutTolerance_22 swigDelegate22;
  private SwigDelegateDomainmodel_TotalRunoutTolerance_23 swigDelegate23;
  private SwigDelegateDomainmodel_TotalRunoutTolerance_24 swigDelegate24;
  private SwigDelegateDomainmodel_TotalRunoutTolerance_25 swigDelegate25;
  private SwigDelegateDomainmodel_TotalRunoutTolerance_26 swigDelegate26;
  private SwigDelegateDomainmodel_TotalRunoutTolerance_27 swigDelegate27;
  private SwigDelegateDomainmodel_TotalRunoutTolerance_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// The delegate signatures mirror the native callbacks: managed objects cross as IntPtr, enum
  /// results as int, and attribute and entity names as string.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_TotalRunoutTolerance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_TotalRunoutTolerance_1();
  public delegate void SwigDelegateDomainmodel_TotalRunoutTolerance_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_TotalRunoutTolerance_3();
  public delegate bool SwigDelegateDomainmodel_TotalRunoutTolerance_4();
  public delegate IntPtr SwigDelegateDomainmodel_TotalRunoutTolerance_5();
  public delegate void SwigDelegateDomainmodel_TotalRunoutTolerance_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_TotalRunoutTolerance_7();
  public delegate void SwigDelegateDomainmodel_TotalRunoutTolerance_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_TotalRunoutTolerance_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_TotalRunoutTolerance_10();
  public delegate IntPtr SwigDelegateDomainmodel_TotalRunoutTolerance_11();
  public delegate bool SwigDelegateDomainmodel_TotalRunoutTolerance_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_TotalRunoutTolerance_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_TotalRunoutTolerance_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_TotalRunoutTolerance_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_TotalRunoutTolerance_16();
  public delegate IntPtr SwigDelegateDomainmodel_TotalRunoutTolerance_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_TotalRunoutTolerance_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_TotalRunoutTolerance_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_TotalRunoutTolerance_20();
  public delegate void SwigDelegateDomainmodel_TotalRunoutTolerance_21();
  public delegate bool SwigDelegateDomainmodel_TotalRunoutTolerance_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_TotalRunoutTolerance_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_TotalRunoutTolerance_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_TotalRunoutTolerance_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_TotalRunoutTolerance_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_TotalRunoutTolerance_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_TotalRunoutTolerance_28();


  /// <summary>
  /// The exact parameter lists SwigDerivedClassHasMethod uses. Each array's number matches the
  /// delegate and bridge with the same number.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array selects the parameterless overload, so only an isA() with no arguments counts
  /// as an override.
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
  /// The string array matches the by-name isInstanceOf, and swigMethodTypes13 matches the
  /// OdDAI_Entity overload; isKindOf uses 14 and 15 the same way.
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
  /// The two entries pin putAttr to its (string, OdRxValue) overload; swigMethodTypes23 covers the
  /// OdDAI_ExplicitAttribute overload.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };

}

}
