/*
 * Exposes a native object to managed code as a class whose virtual members managed subclasses can
 * override, along with object-id, rotation and translation attributes. Every wrapper passes
 * swigCPtr to a DOMAINMODEL_GlobalsPINVOKE entry point and then rethrows any exception the native
 * call left pending. The parameterless constructor creates the native object and calls
 * SwigDirectorConnect. That method uses reflection with the swigMethodTypes signatures to find
 * which virtual members the runtime type overrides, and registers only those as delegates with the
 * native side. Native code then calls back through the SwigDirectorMethod adapters, which turn raw
 * pointers into wrappers, run the managed member, and send results or exceptions back.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Each instance holds two views of the same native object: the upcast pointer kept by the base
/// class and its own swigCPtr. Dispose must clear both.
/// </summary>
public class Domainmodel_KinematicPairValue : Domainmodel_DetailedGeometricModelItem {
  /// <summary>
  /// This is the raw native pointer for this class. Wrapping it in a HandleRef that refers to this
  /// wrapper keeps the wrapper reachable while a call that receives the handle is running. Dispose
  /// sets it to IntPtr.Zero, and Dispose treats that value as "already released".
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  
  /// <summary>
  /// The base class gets the pointer converted by Domainmodel_KinematicPairValue_SWIGUpcast, while
  /// this class keeps the unconverted cPtr. cMemoryOwn decides whether Dispose deletes the native
  /// object. Wrappers over borrowed pointers pass false.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_KinematicPairValue(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairValue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle that P/Invoke calls take for an instance. A null argument gives a HandleRef
  /// over IntPtr.Zero, so passing null reaches native code as a zero pointer and does not throw a
  /// NullReferenceException here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_KinematicPairValue obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock makes Dispose on one instance run one call at a time, so concurrent calls cannot both
  /// see a non-zero handle and delete the same native object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means an earlier Dispose already ran, or the object never had a pointer. In
      // that case only the base class is disposed.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Only an owning wrapper deletes the native object. A wrapper created with cMemoryOwn
        // false, such as one over a borrowed pointer, just drops its handle.
        if (swigCMemOwn) {
          // The flag is cleared before delete runs, so even if the delete call throws, a later
          // Dispose will not try to delete again.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_KinematicPairValue(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so later calls
        // through this wrapper pass a zero pointer instead of a stale one.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // base.Dispose runs inside the same lock and after this class has released its own pointer,
      // so the base can clear its upcast copy.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static. Returns the native class descriptor for this type, wrapped as an OdRxClass. It needs
  /// no instance and can be compared with what isA returns for a given object.
  /// </summary>
  public static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairValue_desc(), false, true);
    // Native failures are not raised across the P/Invoke boundary. They are recorded as pending,
    // and this check turns them into a managed exception before the result is used. The same check
    // follows almost every native call in this class.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class descriptor of the native object. A managed subclass can override
  /// this, and native callers then reach that override through SwigDirectorMethodisA.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // If the runtime type overrides isA, the explicit entry point runs this class's native
    // implementation directly. That way a subclass override calling base.isA() is not dispatched
    // back into itself. If there is no override, the ordinary native isA runs.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairValue_isASwigExplicitDomainmodel_KinematicPairValue(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairValue_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Queries the native object for a protocol extension object belonging to protocolClass. Dispatch
  /// follows the same override check as isA, using the queryX signature in swigMethodTypes0.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // A null protocolClass becomes a zero pointer through OdRxClass.getCPtr. The native result is
    // wrapped with the same flags as isA.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairValue_queryXSwigExplicitDomainmodel_KinematicPairValue(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairValue_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static. Passes the entity handle to native code and returns nothing. Whatever it sets up
  /// happens on the native side for that OdDAI_Entity.
  /// </summary>
  public static void initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairValue_initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object tied to the given OdDAI_Model. Like cast, it passes true as the
  /// second GetRXObject flag, whereas desc, isA and queryX pass false.
  /// </summary>
  public static Domainmodel_KinematicPairValue createObject(global::QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_KinematicPairValue ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_KinematicPairValue>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairValue_createObject__SWIG_0(global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general OdRxObject into this wrapper type by asking native code for the conversion.
  /// The native call receives a zero pointer when pObj is null. What comes back for an object of
  /// another type is decided natively.
  /// </summary>
  public static Domainmodel_KinematicPairValue cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_KinematicPairValue ret =  global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_KinematicPairValue>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairValue_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true) ;
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the stored object id for the first point-on-curve attribute. The OdDAIObjectId wrapper
  /// is built with ownership false, so disposing it does not delete the native value it points at.
  /// </summary>
  public global::QUALENIX.Sdai.sdai.OdDAIObjectId getActualPointOnCurve1() {
    global::QUALENIX.Sdai.sdai.OdDAIObjectId ret = new global::QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairValue_getActualPointOnCurve1(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the object id for the first point-on-curve attribute. A null id reaches native code as
  /// a zero pointer through OdDAIObjectId.getCPtr.
  /// </summary>
  public void setActualPointOnCurve1(global::QUALENIX.Sdai.sdai.OdDAIObjectId ActualPointOnCurve1) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairValue_setActualPointOnCurve1(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(ActualPointOnCurve1));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as getActualPointOnCurve1, but reads the second point-on-curve attribute into a
  /// non-owning OdDAIObjectId.
  /// </summary>
  public global::QUALENIX.Sdai.sdai.OdDAIObjectId getActualPointOnCurve2() {
    global::QUALENIX.Sdai.sdai.OdDAIObjectId ret = new global::QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairValue_getActualPointOnCurve2(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setActualPointOnCurve2(global::QUALENIX.Sdai.sdai.OdDAIObjectId ActualPointOnCurve2) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairValue_setActualPointOnCurve2(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(ActualPointOnCurve2));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the first point-on-surface attribute as a non-owning object id. The four point getters
  /// differ only in the native entry point they call.
  /// </summary>
  public global::QUALENIX.Sdai.sdai.OdDAIObjectId getActualPointOnSurface1() {
    global::QUALENIX.Sdai.sdai.OdDAIObjectId ret = new global::QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairValue_getActualPointOnSurface1(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the first point-on-surface id. As with the other setters, the only result is a possible
  /// pending native exception, which is rethrown on the next line.
  /// </summary>
  public void setActualPointOnSurface1(global::QUALENIX.Sdai.sdai.OdDAIObjectId ActualPointOnSurface1) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairValue_setActualPointOnSurface1(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(ActualPointOnSurface1));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the second point-on-surface attribute. A native error raised while reading surfaces
  /// through the pending-exception check below.
  /// </summary>
  public global::QUALENIX.Sdai.sdai.OdDAIObjectId getActualPointOnSurface2() {
    global::QUALENIX.Sdai.sdai.OdDAIObjectId ret = new global::QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairValue_getActualPointOnSurface2(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the second point-on-surface id, converting it to a raw handle through
  /// OdDAIObjectId.getCPtr.
  /// </summary>
  public void setActualPointOnSurface2(global::QUALENIX.Sdai.sdai.OdDAIObjectId ActualPointOnSurface2) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairValue_setActualPointOnSurface2(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(ActualPointOnSurface2));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the id getters, the returned select wrapper is created with ownership true. Disposing
  /// it therefore releases the native value that this call handed back.
  /// </summary>
  public Domainmodel_SimpleOrSpatialRotationSelect ActualRotation() {
    Domainmodel_SimpleOrSpatialRotationSelect ret = new Domainmodel_SimpleOrSpatialRotationSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairValue_ActualRotation(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing. The native call receives the handle of the caller's OdDoubleValuesArray, so
  /// the translation values arrive through that array, and the caller must supply a non-null one to
  /// receive them.
  /// </summary>
  public void getActualTranslation(global::QUALENIX.Kernel.TD_RootIntegrated.OdDoubleValuesArray ActualTranslation) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairValue_getActualTranslation(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdDoubleValuesArray.getCPtr(ActualTranslation));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native translation list without taking ownership. Unlike the neighbouring accessors,
  /// no pending-exception check follows this call.
  /// </summary>
  public global::QUALENIX.Sdai.sdai.OdDAI_ListOfDouble actualTranslation() {
    return new global::QUALENIX.Sdai.sdai.OdDAI_ListOfDouble(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairValue_actualTranslation(swigCPtr), false);
  }

  /// <summary>
  /// Returns the id of the pair this value refers to, as a non-owning OdDAIObjectId.
  /// </summary>
  public global::QUALENIX.Sdai.sdai.OdDAIObjectId getAppliesToPair() {
    global::QUALENIX.Sdai.sdai.OdDAIObjectId ret = new global::QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairValue_getAppliesToPair(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the id of the referenced pair on the native object.
  /// </summary>
  public void setAppliesToPair(global::QUALENIX.Sdai.sdai.OdDAIObjectId AppliesToPair) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairValue_setAppliesToPair(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(AppliesToPair));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owning native object, then wires up callbacks. The steps run in a fixed order: the
  /// pending-exception check comes first so that a failed creation stops before any director
  /// wiring, and SwigDirectorConnect needs swigCPtr to be set already.
  /// </summary>
  public Domainmodel_KinematicPairValue() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_KinematicPairValue(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Registers delegates for the virtual members this runtime type overrides. For a plain
    // instance of this class, every delegate passed is null.
    SwigDirectorConnect();
    // Hands this instance, with its delegate fields, to DelegateHolder after connecting, so the
    // delegates already exist when they are passed on.
    global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    // Fetches the memory manager and then the current transaction. The returned transaction is not
    // stored.
    global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memoryManager = global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    memoryManager.GetCurrentTransaction();
  }

  /// <summary>
  /// Reads a named attribute as an OdRxValue. The override check uses the string signature in
  /// swigMethodTypes17. The result wrapper is built with ownership false.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairValue_getAttrSwigExplicitDomainmodel_KinematicPairValue(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairValue_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;  }

  /// <summary>
  /// Returns the OdDAI_Entity describing this instance's type. Dispatch uses swigMethodTypes16, the
  /// empty signature, to detect an override.
  /// </summary>
  public override global::QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    global::QUALENIX.Sdai.sdai.OdDAI_Entity ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairValue_getInstanceTypeSwigExplicitDomainmodel_KinematicPairValue(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairValue_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes a named attribute and returns the native success flag. The override check matches the
  /// (string, OdRxValue) overload only. The OdDAI_ExplicitAttribute overload is reached through the
  /// director path instead.
  /// </summary>
  public override bool putAttr(string explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairValue_putAttrSwigExplicitDomainmodel_KinematicPairValue(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairValue_putAttr(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native answer for whether the named attribute is set, with the usual
  /// explicit-or-virtual dispatch.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairValue_testAttrSwigExplicitDomainmodel_KinematicPairValue(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairValue_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears the named attribute. It has no return value, so the override check picks one of two
  /// void native calls.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairValue_unsetAttrSwigExplicitDomainmodel_KinematicPairValue(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairValue_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and protected. Asks native code for the class name string behind a raw pointer. Unlike
  /// the other members, it takes an IntPtr directly instead of a wrapper.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairValue_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native object without a model, unlike createObject(model), and wraps it with the
  /// same flags.
  /// </summary>
  public static Domainmodel_KinematicPairValue createObject() {
    Domainmodel_KinematicPairValue ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_KinematicPairValue>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairValue_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Delegate types 0 to 28 use native-facing signatures, with objects as IntPtr and strings as
  /// string. The index of each type matches the delegate field, the swigMethodTypes array and the
  /// SwigDirectorMethod adapter it is paired with in SwigDirectorConnect.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_KinematicPairValue_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_KinematicPairValue_1();
  public delegate void SwigDelegateDomainmodel_KinematicPairValue_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_KinematicPairValue_3();
  public delegate bool SwigDelegateDomainmodel_KinematicPairValue_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_KinematicPairValue_5();
  public delegate void SwigDelegateDomainmodel_KinematicPairValue_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_KinematicPairValue_7();
  public delegate void SwigDelegateDomainmodel_KinematicPairValue_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_KinematicPairValue_9(global::System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_KinematicPairValue_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_KinematicPairValue_11();
  public delegate bool SwigDelegateDomainmodel_KinematicPairValue_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_KinematicPairValue_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_KinematicPairValue_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_KinematicPairValue_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_KinematicPairValue_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_KinematicPairValue_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_KinematicPairValue_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_KinematicPairValue_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_KinematicPairValue_20();
  public delegate void SwigDelegateDomainmodel_KinematicPairValue_21();
  public delegate bool SwigDelegateDomainmodel_KinematicPairValue_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_KinematicPairValue_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_KinematicPairValue_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_KinematicPairValue_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_KinematicPairValue_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_KinematicPairValue_27(global::System.IntPtr otherInstance);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_KinematicPairValue_28();

  /// <summary>
  /// These fields hold the registered delegates for as long as this wrapper lives. Keeping them
  /// referenced stops the garbage collector from reclaiming a delegate while native code still
  /// holds its function pointer.
  /// </summary>
  private SwigDelegateDomainmodel_KinematicPairValue_0 swigDelegate0;
  private SwigDelegateDomainmodel_KinematicPairValue_1 swigDelegate1;
  private SwigDelegateDomainmodel_KinematicPairValue_2 swigDelegate2;
  private SwigDelegateDomainmodel_KinematicPairValue_3 swigDelegate3;
  private SwigDelegateDomainmodel_KinematicPairValue_4 swigDelegate4;
  private SwigDelegateDomainmodel_KinematicPairValue_5 swigDelegate5;
  private SwigDelegateDomainmodel_KinematicPairValue_6 swigDelegate6;
  private SwigDelegateDomainmodel_KinematicPairValue_7 swigDelegate7;
  private SwigDelegateDomainmodel_KinematicPairValue_8 swigDelegate8;
  private SwigDelegateDomainmodel_KinematicPairValue_9 swigDelegate9;
  private SwigDelegateDomainmodel_KinematicPairValue_10 swigDelegate10;
  private SwigDelegateDomainmodel_KinematicPairValue_11 swigDelegate11;
  private SwigDelegateDomainmodel_KinematicPairValue_12 swigDelegate12;
  private SwigDelegateDomainmodel_KinematicPairValue_13 swigDelegate13;
  private SwigDelegateDomainmodel_KinematicPairValue_14 swigDelegate14;
  private SwigDelegateDomainmodel_KinematicPairValue_15 swigDelegate15;
  private SwigDelegateDomainmodel_KinematicPairValue_16 swigDelegate16;
  private SwigDelegateDomainmodel_KinematicPairValue_17 swigDelegate17;
  private SwigDelegateDomainmodel_KinematicPairValue_18 swigDelegate18;
  private SwigDelegateDomainmodel_KinematicPairValue_19 swigDelegate19;
  private SwigDelegateDomainmodel_KinematicPairValue_20 swigDelegate20;
  private SwigDelegateDomainmodel_KinematicPairValue_21 swigDelegate21;
  private SwigDelegateDomainmodel_KinematicPairValue_22 swigDelegate22;
  private SwigDelegateDomainmodel_KinematicPairValue_23 swigDelegate23;
  private SwigDelegateDomainmodel_KinematicPairValue_24 swigDelegate24;
  private SwigDelegateDomainmodel_KinematicPairValue_25 swigDelegate25;
  private SwigDelegateDomainmodel_KinematicPairValue_26 swigDelegate26;
  private SwigDelegateDomainmodel_KinematicPairValue_27 swigDelegate27;
  private SwigDelegateDomainmodel_KinematicPairValue_28 swigDelegate28;

  private object locker = new object();

  /// <summary>
  /// Runs once, from the parameterless constructor. Each slot gets a delegate only when
  /// SwigDerivedClassHasMethod reports an override. Slots for members the runtime type does not
  /// override stay null.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each check pairs a method name with its exact parameter types. For example, isInstanceOf is
    // checked twice, with swigMethodTypes12 (string) and swigMethodTypes13 (OdDAI_Entity), so
    // overriding one overload connects only that slot.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_KinematicPairValue_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_KinematicPairValue_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_KinematicPairValue_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_KinematicPairValue_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_KinematicPairValue_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_KinematicPairValue_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_KinematicPairValue_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_KinematicPairValue_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_KinematicPairValue_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_KinematicPairValue_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_KinematicPairValue_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_KinematicPairValue_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_KinematicPairValue_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_KinematicPairValue_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_KinematicPairValue_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_KinematicPairValue_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_KinematicPairValue_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_KinematicPairValue_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_KinematicPairValue_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_KinematicPairValue_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_KinematicPairValue_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_KinematicPairValue_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_KinematicPairValue_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_KinematicPairValue_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_KinematicPairValue_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_KinematicPairValue_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_KinematicPairValue_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_KinematicPairValue_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_KinematicPairValue_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All 29 slots are passed in index order, nulls included. Reordering the arguments would route
    // native callbacks to the wrong adapter.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairValue_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Reports whether the runtime type overrides the given member. The reflection lookup covers
  /// public and non-public instance methods and needs an exact parameter-type match, so it picks
  /// one overload.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for this class itself and for its bases. For example, a subclass
    // overriding getAttr(string) has DeclaringType equal to that subclass, which gives true. A
    // plain instance resolves to this class, which gives false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_KinematicPairValue));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native callback for queryX. It wraps protocolClass without ownership, calls the managed
  /// override, and returns the result's raw handle. A null result becomes IntPtr.Zero.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Native callback for isA. It returns the raw handle of the managed override's OdRxClass result.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks cannot return a managed exception to native code. Each catch therefore hands
  /// the error to a DOMAINMODEL_Globals helper instead of letting it escape.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception System_Exception) {
          global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(System_Exception.ToString());
    }
  }

  /// <summary>
  /// Calls drawableType through the OdGiDrawable view of this object and converts the returned enum
  /// value to int for the native signature.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)(((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType());
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Value-returning callback wrapped in a lambda so that exceptions can be forwarded. The result
  /// is the raw handle of id() from the OdGiDrawable view.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    return new Func<global::System.IntPtr>(() => {
      try {
        global::System.Runtime.InteropServices.HandleRef handleRef = global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
        return handleRef.Handle;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception System_Exception) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(System_Exception.ToString());
        throw System_Exception;
      }
    } ).Invoke();
  }

  /// <summary>
  /// Wraps pGsNode as an OdGsCache without ownership and passes it to setGsNode on the OdGiDrawable
  /// view. Exceptions are forwarded the same way as in the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception System_Exception) {
          global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(System_Exception.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the OdGsCache from gsNode(), or IntPtr.Zero when that result is
  /// null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer without ownership and calls subViewportDraw. Managed
  /// exceptions are converted for the native caller.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      this.subViewportDraw(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception System_Exception) {
          global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(System_Exception.ToString());
    }
  }

  /// <summary>
  /// Passes the wrapped viewport-draw object to subViewportDrawLogicalFlags and returns its uint
  /// unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the model that owns this object, obtained through the
  /// OdDAI_OdDAIObjectSDAI view.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// String overload of isInstanceOf, connected in slot 12. The entity name string passes straight
  /// through.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity overload, slot 13. The native entity pointer is wrapped without ownership before the
  /// managed call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the OdDAI_Entity from getInstanceType through the
  /// OdDAI_OdDAIObjectSDAI view.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Native callback for getAttr. It returns the raw handle of the OdRxValue from the managed
  /// override, forwarding and rethrowing exceptions like the id callback.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<global::System.IntPtr>(() => {
      try {
        global::System.Runtime.InteropServices.HandleRef handleRef = global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return handleRef.Handle;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception System_Exception) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(System_Exception.ToString());
        throw System_Exception;
      }
    } ).Invoke();
  }

  /// <summary>
  /// String overload of testAttr, slot 18. The answer is returned as is.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// OdDAI_Attribute overload, slot 19. Unlike most adapters, it passes true as the second
  /// GetRXObject flag when wrapping the pointer.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Calls setInverseCounterParts and converts any managed exception into a native error, because
  /// the void signature gives no other way to report failure.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception System_Exception) {
          global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(System_Exception.ToString());
    }
  }

  /// <summary>
  /// Same conversion for resetInverseCounterParts, slot 21.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception System_Exception) {
          global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(System_Exception.ToString());
    }
  }

  /// <summary>
  /// Wraps val as a non-owning OdRxValue, so the value stays owned by the native caller, and
  /// returns the managed putAttr result.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return putAttr(explicitAttrName, new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// OdDAI_ExplicitAttribute overload of putAttr, slot 23. The attribute is wrapped with true as
  /// the second flag, and the value is wrapped without ownership.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return putAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Calls unsetAttr for the named attribute and converts exceptions for the native caller.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception System_Exception) {
          global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(System_Exception.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance without ownership and converts the comparison result to int for the
  /// native signature.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int)comparedToLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Copies from the wrapped other instance. Managed exceptions are forwarded because the callback
  /// returns nothing.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      copyFromLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception System_Exception) {
          global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(System_Exception.ToString());
    }
  }

  /// <summary>
  /// Returns the bool result of copyFromEarlyImpl for the wrapped other instance.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return copyFromEarlyImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the OdDAI_AttributeKeyCollection from getDynamicAttributesKeyData,
  /// forwarding and rethrowing exceptions inside the lambda.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new Func<global::System.IntPtr>(() => {
      try {
        global::System.Runtime.InteropServices.HandleRef handleRef = global::QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return handleRef.Handle;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception System_Exception) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(System_Exception.ToString());
        throw System_Exception;
      }
    } ).Invoke();
  }

  /// <summary>
  /// Exact parameter signatures for the reflection lookup, indexed like the delegate slots. An
  /// empty array selects the parameterless overload. A wrong type here would make the lookup miss
  /// the override, and that member would not be connected.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[]{  };
  private static Type[] swigMethodTypes11 = new Type[]{  };
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[]{  };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(global::QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[]{  };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  /// <summary>
  /// Signatures 22 and 23 tell the two putAttr overloads apart, just as 18 and 19 do for testAttr.
  /// That lets each overload be connected on its own.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  /// <summary>
  /// Slot 28, getDynamicAttributesKeyData, takes no parameters.
  /// </summary>
  private static Type[] swigMethodTypes28 = new Type[]{  };
}
}
