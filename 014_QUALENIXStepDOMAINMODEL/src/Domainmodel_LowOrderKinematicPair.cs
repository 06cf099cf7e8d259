/*
 * Wraps a native low-order kinematic pair object in a managed class, so managed code can create,
 * cast, dispose and query it and read or write its kind and twelve limit values (lower and upper,
 * rotation and translation, on X, Y and Z). Every public method passes the wrapped pointer to a
 * DOMAINMODEL_GlobalsPINVOKE entry point, then throws any exception the native call left pending.
 * The parameterless constructor also connects callbacks: for each overridable method a managed
 * subclass overrides, it builds a delegate and hands it to native code, so native calls reach the
 * subclass. Dispose deletes the native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class Domainmodel_LowOrderKinematicPair : Domainmodel_KinematicPair {
  /// <summary>
  /// Wraps an existing native pointer without allocating. The base receives the pointer returned by
  /// the upcast call, while swigCPtr keeps the pointer as given, so the two may differ. cMemoryOwn
  /// tells Dispose whether this wrapper deletes the native object. Wrappers built through this
  /// constructor never call SwigDirectorConnect, so they register no callbacks.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_LowOrderKinematicPair(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPair_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties the pointer to this wrapper, which keeps the wrapper reachable during each
    // platform-invoke call that takes it.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass to native calls. A null wrapper maps to a handle whose Handle is
  /// IntPtr.Zero instead of throwing, so a null argument reaches native code as a zero pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_LowOrderKinematicPair obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this, so two threads disposing at once cannot both reach the delete. The
  /// owning flag is cleared before the delete call and the handle is zeroed afterward, so a second
  /// Dispose finds a zero handle and goes straight to the base. A wrapper built with cMemoryOwn
  /// false only drops its handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_LowOrderKinematicPair(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // base.Dispose runs on every path, including when the handle was already zero, so the base
      // part always gets its own turn.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static and marked new, so it hides the base class's desc instead of overriding it. It gets the
  /// class descriptor from a native call that takes no instance. Callers reach this version only
  /// through the static type Domainmodel_LowOrderKinematicPair.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPair_desc(), false, true);
    // Any exception recorded during the native call is retrieved and thrown here, so a native
    // failure reaches the caller as a managed exception instead of a silent result.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Picks the native entry point with SwigDerivedClassHasMethod. If the runtime type is a subclass
  /// that declares its own isA, the explicit entry point is called; otherwise the plain one is.
  /// Example: on a direct instance of this class, reflection finds this override, its declaring
  /// type is not a strict subclass, and Domainmodel_LowOrderKinematicPair_isA runs. The reflection
  /// lookup is repeated on every call.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPair_isASwigExplicitDomainmodel_LowOrderKinematicPair(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPair_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same selection as isA. swigMethodTypes0 makes reflection match queryX(OdRxClass)
  /// exactly. protocolClass is sent as its raw handle.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPair_queryXSwigExplicitDomainmodel_LowOrderKinematicPair(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPair_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and needs no instance. It passes only the entity's handle to native code and returns
  /// nothing, so the pending-exception check on the next line is the only sign of a failure.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPair_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object in the given model and wraps the returned pointer. Here
  /// GetRXObject receives true as its second argument, where desc, isA and queryX pass false.
  /// </summary>
  public static Domainmodel_LowOrderKinematicPair createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_LowOrderKinematicPair ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_LowOrderKinematicPair>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPair_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general OdRxObject to this class through the native cast entry point and wraps the
  /// result. The managed side does not check pObj's C# type before the call.
  /// </summary>
  public static Domainmodel_LowOrderKinematicPair cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_LowOrderKinematicPair ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_LowOrderKinematicPair>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPair_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native side returns a plain int, which is cast to
  /// Domainmodel_LowOrderKinematicPairTypeEnum. C# does not check such casts, so an int with no
  /// named member comes back as that raw number.
  /// </summary>
  public Domainmodel_LowOrderKinematicPairTypeEnum getKind() {
    int ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPair_getKind(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (Domainmodel_LowOrderKinematicPairTypeEnum)ret;
  }

  /// <summary>
  /// Sends the enum as its underlying int. Nothing here checks the range, so a value made by
  /// casting an arbitrary int reaches native code unchanged.
  /// </summary>
  public void setKind(Domainmodel_LowOrderKinematicPairTypeEnum Kind) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPair_setKind(swigCPtr, (int)Kind);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The twelve limit accessors below share one shape. Each getter returns the double the native
  /// side holds for one axis and kind of motion, and each setter passes its double straight
  /// through. No managed check compares a lower limit with its upper counterpart or rejects a value
  /// that is not finite.
  /// </summary>
  public double getLowerLimitActualRotationX() {
    double ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPair_getLowerLimitActualRotationX(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes only the X rotation lower limit. The Y and Z values have their own entry points and are
  /// left untouched.
  /// </summary>
  public void setLowerLimitActualRotationX(double LowerLimitActualRotationX) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPair_setLowerLimitActualRotationX(swigCPtr, LowerLimitActualRotationX);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getLowerLimitActualRotationY() {
    double ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPair_getLowerLimitActualRotationY(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLowerLimitActualRotationY(double LowerLimitActualRotationY) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPair_setLowerLimitActualRotationY(swigCPtr, LowerLimitActualRotationY);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getLowerLimitActualRotationZ() {
    double ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPair_getLowerLimitActualRotationZ(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLowerLimitActualRotationZ(double LowerLimitActualRotationZ) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPair_setLowerLimitActualRotationZ(swigCPtr, LowerLimitActualRotationZ);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The translation limits repeat the rotation pattern. Each axis is still a separate native call,
  /// so reading all three takes three round trips.
  /// </summary>
  public double getLowerLimitActualTranslationX() {
    double ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPair_getLowerLimitActualTranslationX(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLowerLimitActualTranslationX(double LowerLimitActualTranslationX) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPair_setLowerLimitActualTranslationX(swigCPtr, LowerLimitActualTranslationX);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getLowerLimitActualTranslationY() {
    double ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPair_getLowerLimitActualTranslationY(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLowerLimitActualTranslationY(double LowerLimitActualTranslationY) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPair_setLowerLimitActualTranslationY(swigCPtr, LowerLimitActualTranslationY);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getLowerLimitActualTranslationZ() {
    double ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPair_getLowerLimitActualTranslationZ(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLowerLimitActualTranslationZ(double LowerLimitActualTranslationZ) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPair_setLowerLimitActualTranslationZ(swigCPtr, LowerLimitActualTranslationZ);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The upper limits mirror the lower ones axis by axis: getUpperLimitActualRotationX pairs with
  /// getLowerLimitActualRotationX, and so on for Y, Z and the translations.
  /// </summary>
  public double getUpperLimitActualRotationX() {
    double ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPair_getUpperLimitActualRotationX(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUpperLimitActualRotationX(double UpperLimitActualRotationX) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPair_setUpperLimitActualRotationX(swigCPtr, UpperLimitActualRotationX);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getUpperLimitActualRotationY() {
    double ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPair_getUpperLimitActualRotationY(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUpperLimitActualRotationY(double UpperLimitActualRotationY) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPair_setUpperLimitActualRotationY(swigCPtr, UpperLimitActualRotationY);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getUpperLimitActualRotationZ() {
    double ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPair_getUpperLimitActualRotationZ(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUpperLimitActualRotationZ(double UpperLimitActualRotationZ) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPair_setUpperLimitActualRotationZ(swigCPtr, UpperLimitActualRotationZ);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// As with the other limits, nothing here ties the X translation upper limit to its lower
  /// counterpart. Writing an upper value below the lower one is not refused on the managed side.
  /// </summary>
  public double getUpperLimitActualTranslationX() {
    double ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPair_getUpperLimitActualTranslationX(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUpperLimitActualTranslationX(double UpperLimitActualTranslationX) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPair_setUpperLimitActualTranslationX(swigCPtr, UpperLimitActualTranslationX);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getUpperLimitActualTranslationY() {
    double ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPair_getUpperLimitActualTranslationY(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUpperLimitActualTranslationY(double UpperLimitActualTranslationY) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPair_setUpperLimitActualTranslationY(swigCPtr, UpperLimitActualTranslationY);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getUpperLimitActualTranslationZ() {
    double ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPair_getUpperLimitActualTranslationZ(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUpperLimitActualTranslationZ(double UpperLimitActualTranslationZ) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPair_setUpperLimitActualTranslationZ(swigCPtr, UpperLimitActualTranslationZ);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Allocates a new native object and wraps it as owner (true), so Dispose will delete it. The
  /// pending-exception check runs before SwigDirectorConnect, so a native failure during creation
  /// throws before any callback is registered. SwigDirectorConnect relies on swigCPtr, which the
  /// chained constructor has already set.
  /// </summary>
  public Domainmodel_LowOrderKinematicPair() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_LowOrderKinematicPair(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  SwigDirectorConnect();
  // Called only after SwigDirectorConnect has filled the delegate fields, so DelegateHolder
  // receives this wrapper with its callbacks in place.
  QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
  QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Uses the same override test as isA, with swigMethodTypes17 matching getAttr(string). attrName
  /// goes to native code as a string.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // getAttr wraps the returned value without taking ownership.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPair_getAttrSwigExplicitDomainmodel_LowOrderKinematicPair(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPair_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the OdDAI_Entity wrapper for this instance's type. It uses the override test with
  /// swigMethodTypes16, so only a parameterless getInstanceType in a subclass switches the entry
  /// point.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPair_getInstanceTypeSwigExplicitDomainmodel_LowOrderKinematicPair(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPair_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native bool unchanged. swigMethodTypes22 matches only putAttr(string, OdRxValue).
  /// Example: a subclass that overrides only the OdDAI_ExplicitAttribute overload still sends this
  /// call to the plain entry point.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPair_putAttrSwigExplicitDomainmodel_LowOrderKinematicPair(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPair_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// swigMethodTypes18 matches testAttr(string). Overriding the OdDAI_Attribute overload
  /// (swigMethodTypes19) does not move this call to the explicit entry point.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPair_testAttrSwigExplicitDomainmodel_LowOrderKinematicPair(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPair_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The void form of the same selection. Both branches pass identical arguments, so only the
  /// native entry point differs.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPair_unsetAttrSwigExplicitDomainmodel_LowOrderKinematicPair(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPair_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and marked new, so it hides the base version. It asks native code for the class name
  /// behind a raw pointer, which does not need to be wrapped first.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPair_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overload without a model calls the second native creation entry point. It wraps the result
  /// the same way as createObject(model), passing true as the second GetRXObject argument.
  /// </summary>
  public static Domainmodel_LowOrderKinematicPair createObject() {
    Domainmodel_LowOrderKinematicPair ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_LowOrderKinematicPair>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPair_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds one delegate for each overridable method, 29 in all, but only for methods the runtime
  /// subclass declares. The rest stay null. All 29 slots then go to the native connect call in a
  /// fixed order, so the delegate index, the swigMethodTypes index and the argument position must
  /// stay aligned. Example: a subclass that overrides only isA sets swigDelegate1 and passes the
  /// other 28 as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_LowOrderKinematicPair_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_LowOrderKinematicPair_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_LowOrderKinematicPair_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_LowOrderKinematicPair_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_LowOrderKinematicPair_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_LowOrderKinematicPair_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_LowOrderKinematicPair_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_LowOrderKinematicPair_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_LowOrderKinematicPair_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_LowOrderKinematicPair_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_LowOrderKinematicPair_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_LowOrderKinematicPair_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, told apart by swigMethodTypes12 (string) and
    // swigMethodTypes13 (OdDAI_Entity). Each overload has its own delegate, so overriding one does
    // not register the other. isKindOf, testAttr and putAttr below are split the same way.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_LowOrderKinematicPair_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_LowOrderKinematicPair_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_LowOrderKinematicPair_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_LowOrderKinematicPair_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_LowOrderKinematicPair_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_LowOrderKinematicPair_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_LowOrderKinematicPair_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_LowOrderKinematicPair_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_LowOrderKinematicPair_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_LowOrderKinematicPair_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_LowOrderKinematicPair_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_LowOrderKinematicPair_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_LowOrderKinematicPair_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_LowOrderKinematicPair_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_LowOrderKinematicPair_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_LowOrderKinematicPair_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_LowOrderKinematicPair_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Passes the delegate fields, not temporaries. The fields keep each delegate referenced as
    // long as the wrapper lives. A delegate marshalled to native code and then reclaimed by the
    // garbage collector leaves a callback that points nowhere.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPair_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types among the public and non-public instance
  /// methods of the runtime type. It then reports whether the method's declaring type is a strict
  /// subclass of Domainmodel_LowOrderKinematicPair. IsSubclassOf returns false for the class
  /// itself, so a method declared here or inherited from a base gives false. Example: for a
  /// subclass overriding queryX, GetMethod("queryX", {OdRxClass}) yields that subclass as
  /// DeclaringType, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_LowOrderKinematicPair));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code. It wraps the incoming class pointer, dispatches to the virtual queryX
  /// so the subclass override runs, and returns the raw pointer of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the OdRxClass that the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions are not allowed to cross back into native code, so each one is caught and reported
  /// through DOMAINMODEL_Globals. OdError and the two input exceptions go through
  /// throw_native_OdError, and anything else is reduced to its ToString text. The catch for
  /// Exception must stay last, because C# rejects a catch placed after one for its base type.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Calls drawableType through the OdGiDrawable type and hands the result to native code as an
  /// int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Calls isPersistent through the OdGiDrawable type and returns its bool directly.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Puts the try inside a Func&lt;IntPtr&gt; that is invoked at once. Every catch rethrows after
  /// reporting, so each path either returns a pointer or throws, which a value-returning lambda
  /// must do.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {    return new Func<IntPtr>(() => {     try {  return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
  } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      // The rethrow follows the native report. Without it, the lambda would end without returning
      // a value and would not compile.
      throw e;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
}).Invoke();
}

  /// <summary>
  /// A void callback with the copyFrom catch chain. The incoming cache pointer is wrapped before it
  /// reaches setGsNode.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Returns the raw handle of the cache object that gsNode reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer on each call. Exceptions are reported to native code as in
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Wraps the viewport-draw pointer and returns the override's flags unchanged as a uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the regeneration flags as reported, with no conversion.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Reaches owningModel through the OdDAI_OdDAIObjectSDAI type and returns the model's raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// The string overload forwards the entity name as is.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// The pointer overload wraps the entity definition before the check.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// The string overload forwards the entity name as is.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// The pointer overload wraps the entity definition before the check.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity that getInstanceType reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same immediately invoked lambda as the id callback, so the try/catch can sit in an
  /// expression that must return a handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {    return new Func<IntPtr>(() => {     try {  return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
  } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
}).Invoke();
}

  /// <summary>
  /// The string overload forwards the name and returns the override's bool.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Wraps the attribute with true as the second GetRXObject argument, while the neighbouring
  /// callbacks pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// A parameterless void callback with the copyFrom catch chain.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {      setInverseCounterParts();
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// The same catch chain as setInverseCounterParts, here around resetInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {      resetInverseCounterParts();
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Wraps val with false as the second constructor argument, as getAttr does, and returns the
  /// override's bool to native code.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// The attribute pointer is wrapped with true as the second argument and the value with false,
  /// then both go to the explicit-attribute overload of putAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// A void callback with the copyFrom catch chain, forwarding the attribute name.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {      unsetAttr(explicitAttrName);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Wraps the other instance and casts the comparison result to int for native code.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// A void callback with the copyFrom catch chain. The other instance is wrapped before the copy.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Wraps the other instance and returns the override's bool unchanged.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// The same immediately invoked lambda as the id callback. It returns the raw handle of the key
  /// collection.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {    return new Func<IntPtr>(() => {     try {  return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
  } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
}).Invoke();
}

  /// <summary>
  /// Pointer to the native object as this class sees it. It is zero after Dispose, and every
  /// instance method passes it to native code.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Delegate signatures for the 29 callbacks. Their parameters and results are raw pointers,
  /// strings and primitives because they cross into native code. Delegate N matches the
  /// SwigDirectorMethod registered as swigDelegateN in SwigDirectorConnect.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_LowOrderKinematicPair_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_LowOrderKinematicPair_1();
  public delegate void SwigDelegateDomainmodel_LowOrderKinematicPair_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_LowOrderKinematicPair_3();
  public delegate bool SwigDelegateDomainmodel_LowOrderKinematicPair_4();
  public delegate IntPtr SwigDelegateDomainmodel_LowOrderKinematicPair_5();
  public delegate void SwigDelegateDomainmodel_LowOrderKinematicPair_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_LowOrderKinematicPair_7();
  public delegate void SwigDelegateDomainmodel_LowOrderKinematicPair_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_LowOrderKinematicPair_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_LowOrderKinematicPair_10();
  public delegate IntPtr SwigDelegateDomainmodel_LowOrderKinematicPair_11();
  public delegate bool SwigDelegateDomainmodel_LowOrderKinematicPair_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_LowOrderKinematicPair_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_LowOrderKinematicPair_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_LowOrderKinematicPair_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_LowOrderKinematicPair_16();
  public delegate IntPtr SwigDelegateDomainmodel_LowOrderKinematicPair_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_LowOrderKinematicPair_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_LowOrderKinematicPair_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_LowOrderKinematicPair_20();
  public delegate void SwigDelegateDomainmodel_LowOrderKinematicPair_21();
  public delegate bool SwigDelegateDomainmodel_LowOrderKinematicPair_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_LowOrderKinematicPair_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_LowOrderKinematicPair_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_LowOrderKinematicPair_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_LowOrderKinematicPair_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_LowOrderKinematicPair_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_LowOrderKinematicPair_28();

  /// <summary>
  /// Each field stays null unless the matching method is overridden. SwigDirectorConnect fills them
  /// once, in the parameterless constructor.
  /// </summary>
  private SwigDelegateDomainmodel_LowOrderKinematicPair_0 swigDelegate0;
  private SwigDelegateDomainmodel_LowOrderKinematicPair_1 swigDelegate1;
  private SwigDelegateDomainmodel_LowOrderKinematicPair_2 swigDelegate2;
  private SwigDelegateDomainmodel_LowOrderKinematicPair_3 swigDelegate3;
  private SwigDelegateDomainmodel_LowOrderKinematicPair_4 swigDelegate4;
  private SwigDelegateDomainmodel_LowOrderKinematicPair_5 swigDelegate5;
  private SwigDelegateDomainmodel_LowOrderKinematicPair_6 swigDelegate6;
  private SwigDelegateDomainmodel_LowOrderKinematicPair_7 swigDelegate7;
  private SwigDelegateDomainmodel_LowOrderKinematicPair_8 swigDelegate8;
  private SwigDelegateDomainmodel_LowOrderKinematicPair_9 swigDelegate9;
  private SwigDelegateDomainmodel_LowOrderKinematicPair_10 swigDelegate10;
  private SwigDelegateDomainmodel_LowOrderKinematicPair_11 swigDelegate11;
  private SwigDelegateDomainmodel_LowOrderKinematicPair_12 swigDelegate12;
  private SwigDelegateDomainmodel_LowOrderKinematicPair_13 swigDelegate13;
  private SwigDelegateDomainmodel_LowOrderKinematicPair_14 swigDelegate14;
  private SwigDelegateDomainmodel_LowOrderKinematicPair_15 swigDelegate15;
  private SwigDelegateDomainmodel_LowOrderKinematicPair_16 swigDelegate16;
  private SwigDelegateDomainmodel_LowOrderKinematicPair_17 swigDelegate17;
  private SwigDelegateDomainmodel_LowOrderKinematicPair_18 swigDelegate18;
  private SwigDelegateDomainmodel_LowOrderKinematicPair_19 swigDelegate19;
  private SwigDelegateDomainmodel_LowOrderKinematicPair_20 swigDelegate20;
  private SwigDelegateDomainmodel_LowOrderKinematicPair_21 swigDelegate21;
  private SwigDelegateDomainmodel_LowOrderKinematicPair_22 swigDelegate22;
  private SwigDelegateDomainmodel_LowOrderKinematicPair_23 swigDelegate23;
  private SwigDelegateDomainmodel_LowOrderKinematicPair_24 swigDelegate24;
  private SwigDelegateDomainmodel_LowOrderKinematicPair_25 swigDelegate25;
  private SwigDelegateDomainmodel_LowOrderKinematicPair_26 swigDelegate26;
  private SwigDelegateDomainmodel_LowOrderKinematicPair_27 swigDelegate27;
  private SwigDelegateDomainmodel_LowOrderKinematicPair_28 swigDelegate28;

  /// <summary>
  /// Parameter type lists for the reflection lookups. An empty array selects the parameterless
  /// overload. Index N pairs with delegate N; for example, swigMethodTypes13 holds OdDAI_Entity for
  /// isInstanceOf(OdDAI_Entity). The arrays are static, so all instances share them.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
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
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
  private object locker = new object();
}

}
