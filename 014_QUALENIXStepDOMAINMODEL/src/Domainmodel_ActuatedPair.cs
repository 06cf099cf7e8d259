/*
 * Exposes one native domain-model instance to managed code. Each public method passes the stored
 * native handle to a platform-invoke entry point, throws any exception the native side left
 * pending, and wraps the returned pointer or int as a managed object or enum. Six getter/setter
 * pairs read and write direction values named Rx, Ry, Rz, Tx, Ty and Tz. Calls also run the other
 * way: the parameterless constructor registers a delegate for each virtual method a managed
 * subclass overrides, so native code can call the SwigDirectorMethod adapters, which convert raw
 * pointers to wrappers and back. The handle and the ownership flag are shared by every method, and
 * Dispose clears both.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Subclass this type to override virtual members such as isA, getAttr or putAttr. Native code
/// reaches those overrides only on instances built through the parameterless constructor, because
/// it is the only constructor here that connects the callback delegates.
/// </summary>
public class Domainmodel_ActuatedPair : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer to this object as its own class. It is kept in a HandleRef tied to this wrapper
  /// so the garbage collector does not finalize the wrapper while a native call holding the handle
  /// is still running. The base class receives a separately upcast pointer, which need not equal
  /// this one.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One callback delegate per overridable native virtual method. Each stays null unless a subclass
  /// overrides the matching method. Holding them in fields keeps them reachable as long as this
  /// wrapper is, which matters because native code keeps only the function pointer that marshalling
  /// made from each delegate.
  /// </summary>
  private SwigDelegateDomainmodel_ActuatedPair_0 swigDelegate0;
  private SwigDelegateDomainmodel_ActuatedPair_1 swigDelegate1;
  private SwigDelegateDomainmodel_ActuatedPair_2 swigDelegate2;
  private SwigDelegateDomainmodel_ActuatedPair_3 swigDelegate3;
  private SwigDelegateDomainmodel_ActuatedPair_4 swigDelegate4;
  private SwigDelegateDomainmodel_ActuatedPair_5 swigDelegate5;
  private SwigDelegateDomainmodel_ActuatedPair_6 swigDelegate6;
  private SwigDelegateDomainmodel_ActuatedPair_7 swigDelegate7;
  private SwigDelegateDomainmodel_ActuatedPair_8 swigDelegate8;
  private SwigDelegateDomainmodel_ActuatedPair_9 swigDelegate9;
  private SwigDelegateDomainmodel_ActuatedPair_10 swigDelegate10;
  private SwigDelegateDomainmodel_ActuatedPair_11 swigDelegate11;
  private SwigDelegateDomainmodel_ActuatedPair_12 swigDelegate12;
  private SwigDelegateDomainmodel_ActuatedPair_13 swigDelegate13;
  private SwigDelegateDomainmodel_ActuatedPair_14 swigDelegate14;
  private SwigDelegateDomainmodel_ActuatedPair_15 swigDelegate15;
  private SwigDelegateDomainmodel_ActuatedPair_16 swigDelegate16;
  private SwigDelegateDomainmodel_ActuatedPair_17 swigDelegate17;
  private SwigDelegateDomainmodel_ActuatedPair_18 swigDelegate18;
  private SwigDelegateDomainmodel_ActuatedPair_19 swigDelegate19;
  private SwigDelegateDomainmodel_ActuatedPair_20 swigDelegate20;
  private SwigDelegateDomainmodel_ActuatedPair_21 swigDelegate21;
  private SwigDelegateDomainmodel_ActuatedPair_22 swigDelegate22;
  private SwigDelegateDomainmodel_ActuatedPair_23 swigDelegate23;
  private SwigDelegateDomainmodel_ActuatedPair_24 swigDelegate24;
  private SwigDelegateDomainmodel_ActuatedPair_25 swigDelegate25;
  private SwigDelegateDomainmodel_ActuatedPair_26 swigDelegate26;
  private SwigDelegateDomainmodel_ActuatedPair_27 swigDelegate27;
  private SwigDelegateDomainmodel_ActuatedPair_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer without connecting any callbacks, and cMemoryOwn decides
  /// whether Dispose deletes the native object. The attribute hides this constructor from editor
  /// completion; createObject, cast and the parameterless constructor are the other ways shown to
  /// obtain an instance.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ActuatedPair(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActuatedPair_SWIGUpcast(cPtr), cMemoryOwn) {
    // Stores the pointer before upcasting. The class-specific entry points below receive this
    // value, while the base class works with the upcast one.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass to native calls. A null wrapper maps to a zero pointer, so passing
  /// null sends a null native pointer instead of throwing here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ActuatedPair obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks the wrapper so two threads disposing at once cannot both delete the native object. The
  /// handle is zeroed after any delete, so every later Dispose skips straight to the base.
  /// Base.Dispose runs on every path, including when the handle was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so a reentrant Dispose on the
          // same thread (Monitor locks are reentrant) sees no ownership and does not delete a
          // second time.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ActuatedPair(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the runtime class descriptor for this type without needing an instance. It is marked
  /// new, so a call made through this type gets this type's descriptor rather than the base's.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActuatedPair_desc(), false, true);
    // Native failures are recorded as pending during the call and only surface at this check.
    // Every wrapper method repeats it right after its native call, so a native error becomes a
    // managed exception in the method that caused it.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns this object's runtime class. When a subclass overrides isA, the Explicit entry point
  /// is used, so a call that lands in this base implementation (for example base.isA() from the
  /// override) runs the native implementation directly. Otherwise it would be routed back through
  /// the registered callback into the override and recurse without end.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActuatedPair_isASwigExplicitDomainmodel_ActuatedPair(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActuatedPair_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override-dependent choice of entry point as isA. The protocol class travels as
  /// its raw handle, and the returned object is wrapped on the way back.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActuatedPair_queryXSwigExplicitDomainmodel_ActuatedPair(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActuatedPair_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static. Passes the entity definition's handle to native code and raises any error the native
  /// side left pending; no instance is involved.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActuatedPair_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance for the given model through the native factory and wraps it. The
  /// overload without parameters calls a separate native factory.
  /// </summary>
  public static Domainmodel_ActuatedPair createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_ActuatedPair ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ActuatedPair>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActuatedPair_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general runtime object to this type through the native cast entry point. The
  /// outcome for an object of another class is decided on the native side.
  /// </summary>
  public static Domainmodel_ActuatedPair cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_ActuatedPair ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ActuatedPair>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActuatedPair_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned pointer in a new DescriptorSelect with true as its second constructor
  /// argument, the same flag this class's own constructor treats as memory ownership. Each call
  /// produces a separate wrapper.
  /// </summary>
  public Domainmodel_DescriptorSelect Name() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActuatedPair_Name(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast straight to the enum. C# does not check that the value is a defined
  /// member, so an unexpected native value arrives as an unnamed enum value rather than as an
  /// exception.
  /// </summary>
  public Domainmodel_ActuatedDirectionEnum getRx() {
    Domainmodel_ActuatedDirectionEnum ret = (Domainmodel_ActuatedDirectionEnum)DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActuatedPair_getRx(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the enum's underlying int unchanged, whether or not it is a defined member. Any
  /// rejection has to come from the native side as a pending exception.
  /// </summary>
  public void setRx(Domainmodel_ActuatedDirectionEnum Rx) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActuatedPair_setRx(swigCPtr, (int)Rx);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Ry, Rz, Tx, Ty and Tz follow the same cast-and-check pattern as Rx, each through its own
  /// native entry point.
  /// </summary>
  public Domainmodel_ActuatedDirectionEnum getRy() {
    Domainmodel_ActuatedDirectionEnum ret = (Domainmodel_ActuatedDirectionEnum)DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActuatedPair_getRy(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRy(Domainmodel_ActuatedDirectionEnum Ry) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActuatedPair_setRy(swigCPtr, (int)Ry);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public Domainmodel_ActuatedDirectionEnum getRz() {
    Domainmodel_ActuatedDirectionEnum ret = (Domainmodel_ActuatedDirectionEnum)DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActuatedPair_getRz(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRz(Domainmodel_ActuatedDirectionEnum Rz) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActuatedPair_setRz(swigCPtr, (int)Rz);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public Domainmodel_ActuatedDirectionEnum getTx() {
    Domainmodel_ActuatedDirectionEnum ret = (Domainmodel_ActuatedDirectionEnum)DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActuatedPair_getTx(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTx(Domainmodel_ActuatedDirectionEnum Tx) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActuatedPair_setTx(swigCPtr, (int)Tx);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public Domainmodel_ActuatedDirectionEnum getTy() {
    Domainmodel_ActuatedDirectionEnum ret = (Domainmodel_ActuatedDirectionEnum)DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActuatedPair_getTy(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTy(Domainmodel_ActuatedDirectionEnum Ty) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActuatedPair_setTy(swigCPtr, (int)Ty);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public Domainmodel_ActuatedDirectionEnum getTz() {
    Domainmodel_ActuatedDirectionEnum ret = (Domainmodel_ActuatedDirectionEnum)DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActuatedPair_getTz(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTz(Domainmodel_ActuatedDirectionEnum Tz) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActuatedPair_setTz(swigCPtr, (int)Tz);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native object owned by this wrapper. Only after confirming no pending error does it
  /// connect callbacks for the subclass's overrides. The order matters because SwigDirectorConnect
  /// passes swigCPtr, which the chained constructor has just set.
  /// </summary>
  public Domainmodel_ActuatedPair() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ActuatedPair(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Reads an attribute by name. The choice between the Explicit and the normal entry point follows
  /// the same override test as isA.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The value returned does not own its native memory.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActuatedPair_getAttrSwigExplicitDomainmodel_ActuatedPair(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActuatedPair_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition for this instance's type, choosing the entry point by the same
  /// override test as isA.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActuatedPair_getInstanceTypeSwigExplicitDomainmodel_ActuatedPair(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActuatedPair_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native result, with the value passed as its handle. SwigDerivedClassHasMethod
  /// looks for putAttr(string, OdRxValue) exactly, so overriding only the OdDAI_ExplicitAttribute
  /// overload does not switch this call to the Explicit entry point.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActuatedPair_putAttrSwigExplicitDomainmodel_ActuatedPair(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActuatedPair_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Tests the named attribute natively. Only an override of testAttr(string) changes the entry
  /// point used here; an override of testAttr(OdDAI_Attribute) does not.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActuatedPair_testAttrSwigExplicitDomainmodel_ActuatedPair(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActuatedPair_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Makes the same two-way choice as putAttr, written as if/else because there is no result to
  /// return. The pending-error check follows either branch.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActuatedPair_unsetAttrSwigExplicitDomainmodel_ActuatedPair(swigCPtr, explicitAttrName);
    else
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActuatedPair_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native side for the class name of the object at ptr. It is static and marked new, so
  /// it hides the base version rather than overriding it, and it takes a raw pointer so no wrapper
  /// is needed to call it.
  /// </summary>
  protected new static string getRealClassName(System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActuatedPair_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native instance with no model argument, through a different native factory overload
  /// from the one that takes a model.
  /// </summary>
  public static Domainmodel_ActuatedPair createObject() {
    Domainmodel_ActuatedPair ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ActuatedPair>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActuatedPair_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks each of the 29 overridable methods in turn and creates a delegate only for those a
  /// subclass overrides. It then passes all 29 slots, nulls included, to the native connect call at
  /// once. The slot order must match the native side's parameter order, and each delegate index
  /// must pair with the swigMethodTypes array of the same index. isInstanceOf, isKindOf, testAttr
  /// and putAttr each take two slots, told apart only by parameter types.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ActuatedPair_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ActuatedPair_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ActuatedPair_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ActuatedPair_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ActuatedPair_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ActuatedPair_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ActuatedPair_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ActuatedPair_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ActuatedPair_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ActuatedPair_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ActuatedPair_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ActuatedPair_11(SwigDirectorMethodowningModel);
    // The string and OdDAI_Entity overloads of isInstanceOf are checked separately, so overriding
    // only one of them connects only that overload's delegate.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ActuatedPair_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ActuatedPair_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ActuatedPair_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ActuatedPair_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ActuatedPair_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ActuatedPair_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ActuatedPair_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ActuatedPair_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ActuatedPair_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ActuatedPair_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ActuatedPair_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ActuatedPair_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ActuatedPair_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ActuatedPair_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ActuatedPair_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ActuatedPair_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ActuatedPair_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActuatedPair_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up, on the runtime type, the instance method with this name and exactly these parameter
  /// types, public or not, and reports whether its declaring type is strictly below
  /// Domainmodel_ActuatedPair. Example: for class MyPair : Domainmodel_ActuatedPair overriding isA,
  /// GetMethod returns MyPair.isA, whose declaring type is a subclass, so the result is true. On a
  /// plain instance the declaring type is this class itself, and IsSubclassOf gives false. The
  /// lookup runs on every call, including each isA, queryX and attribute call.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null /*Binder*/, methodTypes, null /*ParameterModifier[]*/);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ActuatedPair));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code. Wraps the raw protocol-class pointer, calls the virtual queryX so a
  /// subclass override runs, and returns the result's raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Catches every exception from copyFrom so none unwinds into the native caller. OdEdEmptyInput,
  /// OdEdOtherInput and OdError go to throw_native_OdError, and anything else is passed as its
  /// ToString text to throw_native_exception_string. The specific types come first, so a matching
  /// exception takes its own branch before the general one.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
  try {
    copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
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
  /// The enum returned by drawableType, possibly from an override, reaches native code as its int
  /// value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)this.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks that catch exceptions wrap their body in an immediately invoked
  /// Func, so each catch can end with throw; after handing the error to the native helper. The
  /// rethrow means every path ends in a value or an exception, which a method returning IntPtr
  /// requires. The smart pointer from id() is reduced to its raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return ((Func<IntPtr>)(() => {
    try {
    HandleRef smartPointerReturned = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(this.id());
    return smartPointerReturned.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw;
    } catch (Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    throw;
    }
    }))();
  }

  /// <summary>
  /// Uses the same catch-all handling as the copyFrom callback. The cache pointer is wrapped before
  /// the virtual setGsNode is called.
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

  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  /// <summary>
  /// Uses the same catch-all handling as copyFrom, wrapping the viewport-draw pointer before
  /// calling the virtual subViewportDraw.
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
  /// Wraps the viewport-draw pointer first, then passes the flags back unchanged as a uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return this.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return this.subRegenSupportFlags();
  }

  /// <summary>
  /// Native code receives the handle of whatever model owningModel returns.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(this.owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return this.isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity overload. Wraps the entity-definition pointer and calls isInstanceOf(OdDAI_Entity),
  /// which a subclass may override independently of the string form.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return this.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return this.isKindOf(entityName);
  }

  /// <summary>
  /// Same as the isInstanceOf entity callback, but dispatches to isKindOf(OdDAI_Entity).
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return this.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same immediately invoked Func pattern as the id callback. Native code receives the
  /// handle of the OdRxValue that getAttr, possibly a subclass override, returns.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return ((Func<IntPtr>)(() => {
    try {
    HandleRef smartPointerReturned = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(this.getAttr(attrName));
    return smartPointerReturned.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw;
    } catch (Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    throw;
    }
    }))();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return this.testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return this.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Uses the same catch-all conversion as copyFrom, so an exception from an override goes to the
  /// native error helpers instead of propagating into native frames.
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
  /// Uses the same catch-all conversion as the setInverseCounterParts callback.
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
  /// Wraps the native value pointer with false as the second argument, the flag the getAttr note
  /// describes as not owning native memory. The value therefore stays with the native caller while
  /// the override uses it.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Explicit-attribute overload. Both pointers are wrapped and passed to
  /// putAttr(OdDAI_ExplicitAttribute, OdRxValue), which a subclass may override separately from the
  /// string form.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Uses the same catch-all conversion as copyFrom around the virtual unsetAttr(string).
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
  /// Casts the comparison result from comparedToLateImpl to int for native code.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Uses the same catch-all conversion as copyFrom; the other instance is wrapped before the
  /// virtual call.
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

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// The third user of the Func pattern. It returns the raw handle of the attribute key collection.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return ((Func<IntPtr>)(() => {
    try {
    HandleRef smartPointerReturned = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
    return smartPointerReturned.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw;
    } catch (Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    throw;
    }
    }))();
  }

  /// <summary>
  /// Parameter lists that SwigDerivedClassHasMethod matches exactly, index for index with the
  /// delegate fields and delegate types; an empty array selects the parameterless overload. If an
  /// overridable method's parameters change without a matching change here, the lookup finds a
  /// different overload or none.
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

  /// <summary>
  /// Callback signatures handed to native code. Wrapped objects cross as IntPtr, enums as int,
  /// flags as uint and names as string, and each signature must match the native callback for the
  /// same slot.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ActuatedPair_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ActuatedPair_1();
  public delegate void SwigDelegateDomainmodel_ActuatedPair_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ActuatedPair_3();
  public delegate bool SwigDelegateDomainmodel_ActuatedPair_4();
  public delegate IntPtr SwigDelegateDomainmodel_ActuatedPair_5();
  public delegate void SwigDelegateDomainmodel_ActuatedPair_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ActuatedPair_7();
  public delegate void SwigDelegateDomainmodel_ActuatedPair_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ActuatedPair_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ActuatedPair_10();
  public delegate IntPtr SwigDelegateDomainmodel_ActuatedPair_11();
  public delegate bool SwigDelegateDomainmodel_ActuatedPair_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ActuatedPair_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ActuatedPair_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ActuatedPair_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ActuatedPair_16();
  public delegate IntPtr SwigDelegateDomainmodel_ActuatedPair_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ActuatedPair_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ActuatedPair_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ActuatedPair_20();
  public delegate void SwigDelegateDomainmodel_ActuatedPair_21();
  public delegate bool SwigDelegateDomainmodel_ActuatedPair_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ActuatedPair_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ActuatedPair_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ActuatedPair_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ActuatedPair_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ActuatedPair_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ActuatedPair_28();

}

}
