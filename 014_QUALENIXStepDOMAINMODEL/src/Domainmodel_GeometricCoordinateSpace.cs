/*
 * Wraps a native geometric coordinate space object so managed code can read and set its dimension
 * count, list its representations, and read, test, set and unset attributes by name. Every native
 * call is followed by a check that rethrows any error the native side left pending. Instances
 * built from an existing pointer only wrap it, while the parameterless constructor creates a new
 * owned native object and connects director callbacks. For each overridable method the class
 * checks by reflection whether a managed subclass overrides it, and registers a delegate only for
 * those. Each delegate turns raw pointers into wrappers, calls the override and hands the result
 * back as a raw handle.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// The base is given a pointer upcast to its own type, while this class keeps its own pointer for
/// this class's native entry points in a separate handle.
/// </summary>
public class Domainmodel_GeometricCoordinateSpace : QUALENIX.Step.DOMAINMODEL.Domainmodel_RepresentationContext {
  /// <summary>
  /// Dispose resets this to a zero handle and getCPtr returns it, so after Dispose any native call
  /// through this wrapper receives a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Fields swigDelegate0 through swigDelegate28 hold the callbacks registered with native code.
  /// Storing them keeps each delegate reachable for as long as this wrapper is, because handing a
  /// delegate to native code does not by itself stop the garbage collector from reclaiming it.
  /// Slots for methods that a subclass does not override stay null.
  /// </summary>
  private SwigDelegateDomainmodel_GeometricCoordinateSpace_0 swigDelegate0;
  private SwigDelegateDomainmodel_GeometricCoordinateSpace_1 swigDelegate1;
  private SwigDelegateDomainmodel_GeometricCoordinateSpace_2 swigDelegate2;
  private SwigDelegateDomainmodel_GeometricCoordinateSpace_3 swigDelegate3;
  private SwigDelegateDomainmodel_GeometricCoordinateSpace_4 swigDelegate4;
  private SwigDelegateDomainmodel_GeometricCoordinateSpace_5 swigDelegate5;
  private SwigDelegateDomainmodel_GeometricCoordinateSpace_6 swigDelegate6;
  private SwigDelegateDomainmodel_GeometricCoordinateSpace_7 swigDelegate7;
  private SwigDelegateDomainmodel_GeometricCoordinateSpace_8 swigDelegate8;
  private SwigDelegateDomainmodel_GeometricCoordinateSpace_9 swigDelegate9;
  private SwigDelegateDomainmodel_GeometricCoordinateSpace_10 swigDelegate10;
  private SwigDelegateDomainmodel_GeometricCoordinateSpace_11 swigDelegate11;
  private SwigDelegateDomainmodel_GeometricCoordinateSpace_12 swigDelegate12;
  private SwigDelegateDomainmodel_GeometricCoordinateSpace_13 swigDelegate13;
  private SwigDelegateDomainmodel_GeometricCoordinateSpace_14 swigDelegate14;
  private SwigDelegateDomainmodel_GeometricCoordinateSpace_15 swigDelegate15;
  private SwigDelegateDomainmodel_GeometricCoordinateSpace_16 swigDelegate16;
  private SwigDelegateDomainmodel_GeometricCoordinateSpace_17 swigDelegate17;
  private SwigDelegateDomainmodel_GeometricCoordinateSpace_18 swigDelegate18;
  private SwigDelegateDomainmodel_GeometricCoordinateSpace_19 swigDelegate19;
  private SwigDelegateDomainmodel_GeometricCoordinateSpace_20 swigDelegate20;
  private SwigDelegateDomainmodel_GeometricCoordinateSpace_21 swigDelegate21;
  private SwigDelegateDomainmodel_GeometricCoordinateSpace_22 swigDelegate22;
  private SwigDelegateDomainmodel_GeometricCoordinateSpace_23 swigDelegate23;
  private SwigDelegateDomainmodel_GeometricCoordinateSpace_24 swigDelegate24;
  private SwigDelegateDomainmodel_GeometricCoordinateSpace_25 swigDelegate25;
  private SwigDelegateDomainmodel_GeometricCoordinateSpace_26 swigDelegate26;
  private SwigDelegateDomainmodel_GeometricCoordinateSpace_27 swigDelegate27;
  private SwigDelegateDomainmodel_GeometricCoordinateSpace_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer without connecting directors, so native virtual calls on that
  /// object are not routed to overrides in a managed subclass. cMemoryOwn tells Dispose whether it
  /// must delete the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_GeometricCoordinateSpace(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricCoordinateSpace_SWIGUpcast(cPtr), cMemoryOwn) {
    // Kept separate from the base's handle because the base received the upcast pointer, which
    // need not equal cPtr.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle instead of throwing, so passing null hands native code a
  /// null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_GeometricCoordinateSpace obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. The whole sequence runs under a lock on this instance
  /// so that two concurrent Dispose calls cannot both see a live handle. The ownership flag is
  /// cleared before the delete call, so a repeated call skips the delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
	lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before deleting, so if Dispose runs again, even after the delete call threw,
          // the native object is not deleted a second time.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_GeometricCoordinateSpace(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so a non-owning
        // wrapper drops the pointer without freeing it.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when this class's handle was already zero, so a second Dispose still reaches the
      // base.
      base.Dispose(disposing);
	}
  }

  /// <summary>
  /// Static, so it needs no instance: returns the native class descriptor for this type. isA, by
  /// contrast, returns the descriptor of a given object and can be overridden.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricCoordinateSpace_desc(), false, true);
    // Native entries record a failure as a pending exception rather than throwing across the
    // native boundary. Checking right after the call rethrows it here, before a result from a
    // failed call is returned.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA, the explicit entry is used so that the native class's
  /// own isA runs. The ordinary entry dispatches virtually and, with a director connected, would
  /// call back into the override, so a subclass calling base.isA() would recurse. Example: for a
  /// subclass declaring isA(), SwigDerivedClassHasMethod("isA", swigMethodTypes1) is true and the
  /// explicit entry is chosen. For this class itself the check is false and the virtual entry is
  /// used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricCoordinateSpace_isASwigExplicitDomainmodel_GeometricCoordinateSpace(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricCoordinateSpace_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Makes the same explicit-or-virtual choice as isA, keyed on the one-parameter signature in
  /// swigMethodTypes0.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricCoordinateSpace_queryXSwigExplicitDomainmodel_GeometricCoordinateSpace(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricCoordinateSpace_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and needs no instance: hands the given entity definition to the native side, and any
  /// native failure surfaces through the pending check that follows.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricCoordinateSpace_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside the given model. The result is wrapped with true as the
  /// second flag, as in cast and the parameterless createObject, whereas desc, isA and queryX pass
  /// false.
  /// </summary>
  public static Domainmodel_GeometricCoordinateSpace createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_GeometricCoordinateSpace ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_GeometricCoordinateSpace>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricCoordinateSpace_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side to convert a general object pointer to this type and wraps whatever comes
  /// back. The outcome for an object of another type is decided natively.
  /// </summary>
  public static Domainmodel_GeometricCoordinateSpace cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_GeometricCoordinateSpace ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_GeometricCoordinateSpace>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricCoordinateSpace_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the count from the native object on every call; the wrapper caches nothing.
  /// </summary>
  public int getDimensionCount() {
    int ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricCoordinateSpace_getDimensionCount(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the value straight through with no range check, so validation of values such as a
  /// negative count is left to the native side.
  /// </summary>
  public void setDimensionCount(int DimensionCount) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricCoordinateSpace_setDimensionCount(swigCPtr, DimensionCount);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fills the collection the caller passes in rather than returning a new one. Only the raw
  /// pointer taken from its handle is passed, so the caller must keep that collection alive until
  /// the call returns.
  /// </summary>
  public void getRepresentations(QUALENIX.Sdai.sdai.OdDAIObjectIds Representations) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricCoordinateSpace_getRepresentations(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(Representations).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native set with ownership false, so disposing the returned wrapper does not delete
  /// the native set.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId representations() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricCoordinateSpace_representations(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Creates and owns a new native object, then connects directors. Connection needs swigCPtr,
  /// which the chained constructor sets, so it must come after that constructor has run.
  /// </summary>
  public Domainmodel_GeometricCoordinateSpace() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_GeometricCoordinateSpace(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Directors are connected only here and not in the pointer constructor. As a result, only
    // objects created through this constructor, including managed subclasses, call back into
    // managed overrides.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    var mngr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    var xtop = mngr.GetCurrentTransaction();
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The returned value wraps native memory without taking ownership (false); the explicit/virtual
    // choice follows the same rule as isA.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricCoordinateSpace_getAttrSwigExplicitDomainmodel_GeometricCoordinateSpace(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricCoordinateSpace_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Makes the explicit-or-virtual choice keyed on swigMethodTypes16, the empty parameter list.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricCoordinateSpace_getInstanceTypeSwigExplicitDomainmodel_GeometricCoordinateSpace(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricCoordinateSpace_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native success flag. Only the string overload is checked, via swigMethodTypes22,
  /// so overriding the other putAttr overload does not change which entry is used here.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricCoordinateSpace_putAttrSwigExplicitDomainmodel_GeometricCoordinateSpace(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricCoordinateSpace_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The choice is keyed on swigMethodTypes20, and the pending-exception check runs after whichever
  /// branch executed.
  /// </summary>
  public override void setInverseCounterParts() {
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricCoordinateSpace_setInverseCounterPartsSwigExplicitDomainmodel_GeometricCoordinateSpace(swigCPtr);
    else
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricCoordinateSpace_setInverseCounterParts(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Keyed on swigMethodTypes18, so overriding only the attribute-object overload of testAttr
  /// leaves this call on the virtual entry.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricCoordinateSpace_testAttrSwigExplicitDomainmodel_GeometricCoordinateSpace(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricCoordinateSpace_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Makes the same explicit-or-virtual choice as the other attribute methods, keyed on
  /// swigMethodTypes24.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricCoordinateSpace_unsetAttrSwigExplicitDomainmodel_GeometricCoordinateSpace(swigCPtr, explicitAttrName);
    else
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricCoordinateSpace_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can report the native class name of any
  /// pointer without wrapping it first.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricCoordinateSpace_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload takes no model and calls a separate native entry, wrapping the result with the
  /// same flags as the model overload.
  /// </summary>
  public static Domainmodel_GeometricCoordinateSpace createObject() {
    Domainmodel_GeometricCoordinateSpace ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_GeometricCoordinateSpace>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricCoordinateSpace_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate for each overridable method the runtime type actually overrides, then
  /// registers all 29 slots with the native object in a single call. Slots whose methods are not
  /// overridden are passed as null. Slot N must line up with the native parameter order, the
  /// delegate type numbered N and swigMethodTypesN. Example: a subclass that overrides only
  /// getAttr(string) gets swigDelegate17 set, and the other 28 slots are passed as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_GeometricCoordinateSpace_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_GeometricCoordinateSpace_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_GeometricCoordinateSpace_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_GeometricCoordinateSpace_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_GeometricCoordinateSpace_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_GeometricCoordinateSpace_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_GeometricCoordinateSpace_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_GeometricCoordinateSpace_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_GeometricCoordinateSpace_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_GeometricCoordinateSpace_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_GeometricCoordinateSpace_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_GeometricCoordinateSpace_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each appear twice. The parameter arrays tell
    // the overloads apart, so overriding one overload fills only its own slot.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_GeometricCoordinateSpace_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_GeometricCoordinateSpace_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_GeometricCoordinateSpace_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_GeometricCoordinateSpace_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_GeometricCoordinateSpace_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_GeometricCoordinateSpace_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_GeometricCoordinateSpace_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_GeometricCoordinateSpace_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_GeometricCoordinateSpace_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_GeometricCoordinateSpace_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_GeometricCoordinateSpace_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_GeometricCoordinateSpace_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_GeometricCoordinateSpace_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_GeometricCoordinateSpace_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_GeometricCoordinateSpace_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_GeometricCoordinateSpace_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_GeometricCoordinateSpace_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order here fixes which native callback each delegate serves; reordering it
    // would route native calls to the wrong managed method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricCoordinateSpace_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method on the runtime type by exact parameter types, public or not, and returns
  /// true only when the declaring type derives from this class. IsSubclassOf is false when a type
  /// is compared with itself, so the result is false for a plain instance of this class and for
  /// methods declared only in base classes.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName,
	System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
	null, methodTypes, null);
    // Example: for a subclass Sub that overrides testAttr(string), GetMethod returns Sub.testAttr
    // and the result is true. If Sub adds only a testAttr with other parameters, the exact-type
    // lookup still finds this class's testAttr(string) and the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_GeometricCoordinateSpace));

    return hasDerivedMethod;
  }

  /// <summary>
  /// Callbacks follow one pattern. Each incoming native pointer is wrapped, the virtual method is
  /// called so the subclass override runs, and the raw handle of the result is returned.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// A void callback cannot return an error, so every exception is caught and handed to the native
  /// side to raise there rather than being allowed to leave the callback.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      // Any other exception is forwarded only as its ToString text, so its managed type does not
      // reach the native side.
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Converts the enum result to int, the return type of the matching delegate.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks that forward exceptions run their body in an immediately invoked
  /// lambda. Each catch forwards the error and then rethrows, so every path out of the lambda
  /// either returns a handle or throws, as a non-void lambda requires.
  /// </summary>
  private IntPtr SwigDirectorMethodid()
  {
    return new Func<IntPtr>(() => { try {
      HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
      return ret.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      // Rethrowing after forwarding avoids having to invent a return value for the failed call.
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
    } })();
  }

  /// <summary>
  /// Uses the same forwarding pattern as copyFrom, for the graphics cache node pointer.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false));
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
  /// Returns the handle of whatever gsNode returns; this callback does no exception forwarding.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false));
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
  /// Wraps the viewport pointer the same way as subViewportDraw and returns the flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// The string and entity overloads of isInstanceOf use separate slots, 12 and 13, so each
  /// forwards to its own managed overload.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity definition produced by getInstanceType, whether that is
  /// this class's version or the override.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same lambda-and-rethrow pattern as id, returning the handle of the OdRxValue that
  /// getAttr builds.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName)
  {
    return new Func<IntPtr>(() => { try {
      HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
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
    } })();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most callbacks, this one wraps the pointer with true as the second flag, as
  /// putAttr__SWIG_1 also does for its explicit attribute.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true));
  }

  /// <summary>
  /// This invokes the override. If the override calls base, that call goes to the explicit native
  /// entry and does not come back here.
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
  /// Wraps the native value without taking ownership, so the wrapper made here never deletes the
  /// value native code passed in.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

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
  /// The comparison result is converted to int for the delegate; comparedToLateImpl defines what
  /// the value means.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false));
  }

  /// <summary>
  /// Uses the same forwarding pattern for copying late-bound data from another instance.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false));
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
  /// Returns the result of copyFromEarlyImpl directly; this callback does no exception forwarding.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false));
  }

  /// <summary>
  /// Uses the same lambda-and-rethrow pattern as id, returning the handle of the attribute key
  /// collection.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData()
  {
    return new Func<IntPtr>(() => { try {
      HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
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
    } })();
  }

  /// <summary>
  /// One parameter type list per director slot. Each list is used to find overrides by exact
  /// signature and, for the public overrides above, to choose the explicit native entry. Index N
  /// must stay aligned with swigDelegateN and the delegate type ending in N.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };  
  /// <summary>
  /// An empty array matches only the parameterless overload of a name, never an overload that takes
  /// parameters.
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
  /// The two-parameter list for putAttr(string, OdRxValue), paired with slot 22; slot 23 below
  /// covers the explicit-attribute overload.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };  
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };  
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };  
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };  
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };  
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };  
  private static Type[] swigMethodTypes28 = new Type[] {  };  
  /// <summary>
  /// The delegate types are listed in text order of their numbers (0, 1, 10, 11 and so on), not
  /// numeric order. Each signature must match how native code calls that slot, with raw pointers in
  /// place of wrapper types.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_GeometricCoordinateSpace_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_GeometricCoordinateSpace_1();
  public delegate uint SwigDelegateDomainmodel_GeometricCoordinateSpace_10();
  public delegate IntPtr SwigDelegateDomainmodel_GeometricCoordinateSpace_11();
  public delegate bool SwigDelegateDomainmodel_GeometricCoordinateSpace_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_GeometricCoordinateSpace_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_GeometricCoordinateSpace_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_GeometricCoordinateSpace_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_GeometricCoordinateSpace_16();
  public delegate IntPtr SwigDelegateDomainmodel_GeometricCoordinateSpace_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_GeometricCoordinateSpace_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_GeometricCoordinateSpace_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_GeometricCoordinateSpace_2(IntPtr pSource);
  public delegate void SwigDelegateDomainmodel_GeometricCoordinateSpace_20();
  public delegate void SwigDelegateDomainmodel_GeometricCoordinateSpace_21();
  public delegate bool SwigDelegateDomainmodel_GeometricCoordinateSpace_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_GeometricCoordinateSpace_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_GeometricCoordinateSpace_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_GeometricCoordinateSpace_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_GeometricCoordinateSpace_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_GeometricCoordinateSpace_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_GeometricCoordinateSpace_28();
  public delegate int SwigDelegateDomainmodel_GeometricCoordinateSpace_3();
  public delegate bool SwigDelegateDomainmodel_GeometricCoordinateSpace_4();
  public delegate IntPtr SwigDelegateDomainmodel_GeometricCoordinateSpace_5();
  public delegate void SwigDelegateDomainmodel_GeometricCoordinateSpace_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_GeometricCoordinateSpace_7();
  public delegate void SwigDelegateDomainmodel_GeometricCoordinateSpace_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_GeometricCoordinateSpace_9(IntPtr vd);
}

}
