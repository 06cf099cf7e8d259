/*
 * Wraps a native parallelism-tolerance entity, a subtype of the geometric tolerance wrapper, so
 * managed code can create, cast, query and change it, including its datum system reference. Every
 * forwarding method passes the native pointer held in swigCPtr to a DOMAINMODEL_GlobalsPINVOKE
 * entry point. Each then checks the pending-exception slot, so a native failure surfaces as a
 * managed exception. When a managed subclass overrides a virtual member, the public constructor
 * registers delegates with the native object so native calls route back into the override. The
 * reflection helper decides both which delegates get registered and which native entry each
 * override-capable method calls.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// Native lifetime is tied to the swigCPtr handle and the swigCMemOwn flag inherited from the base
/// wrapper. The instance must be disposed, or finalized by the base, for an owned native object to
/// be deleted.
/// </summary>
public class Domainmodel_ParallelismTolerance : Domainmodel_GeometricTolerance {
  /// <summary>
  /// Wraps an existing native pointer. The base class receives the pointer upcast to the
  /// geometric-tolerance type, while this class keeps the original pointer for its own calls.
  /// cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ParallelismTolerance(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParallelismTolerance_SWIGUpcast(cPtr), cMemoryOwn) {
    // Kept separate from the base's handle because the upcast pointer given to the base may differ
    // from cPtr, and every native entry point below expects the pointer of this exact type.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Passing null yields a handle with IntPtr.Zero, so native entry points receive a null pointer
  /// instead of a NullReferenceException being thrown in managed code.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ParallelismTolerance obj) {
    return ((obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr);
  }

  /// <summary>
  /// Releases this level's native object first and then lets the base class release its own handle.
  /// Calling Dispose again finds a zero handle and does nothing at this level.
  /// </summary>
  protected override void Dispose(bool disposing)
  {
    // The lock keeps two threads from both seeing an owned, non-zero handle and deleting the
    // native object twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object. Wrappers built with cMemoryOwn false,
        // such as ones handed out for native-owned objects, just drop their handle.
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a re-entrant Dispose during deletion
          // cannot reach the delete a second time.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ParallelismTolerance(swigCPtr);
        }
        // The handle is zeroed whether or not the object was owned, so later calls through this
        // wrapper pass a null pointer instead of a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs inside the same lock, after this level has let go, so the base clears its handle only
      // once the derived handle is gone.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the runtime class descriptor registered for this entity type. It is static, so it
  /// needs no instance.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // This is the pattern used throughout the file. The native call records any failure in
    // SWIGPendingException, and the wrapper converts a pending entry into a managed exception
    // right after the call, before the result is returned.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParallelismTolerance_desc(), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a managed subclass overrides isA, the explicit entry point runs this class's own native
  /// implementation. Without that, the virtual native call would be routed through the registered
  /// delegate back into the override. Example: a subclass whose isA calls base.isA reaches this
  /// method with SwigDerivedClassHasMethod true, so the explicit entry is taken and no endless loop
  /// arises.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParallelismTolerance_isASwigExplicitDomainmodel_ParallelismTolerance(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParallelismTolerance_isA(swigCPtr)), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override check as isA, keyed to swigMethodTypes0, to choose between the explicit
  /// and the virtual native queryX. A null protocolClass is passed on as a zero pointer by
  /// OdRxClass.getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParallelismTolerance_queryXSwigExplicitDomainmodel_ParallelismTolerance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParallelismTolerance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static hook that hands an entity definition to the native side for this type. It takes no
  /// instance and touches no per-object state.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParallelismTolerance_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity)); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside the given model. Unlike desc and isA, the wrapper is
  /// obtained with true as the first flag to GetRXObject.
  /// </summary>
  public static Domainmodel_ParallelismTolerance createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_ParallelismTolerance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ParallelismTolerance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParallelismTolerance_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a generic runtime object to this wrapper type through the native cast entry. The
  /// result depends on what the native cast returns for objects of other types.
  /// </summary>
  public static Domainmodel_ParallelismTolerance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_ParallelismTolerance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ParallelismTolerance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParallelismTolerance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new object-id wrapper around the native result, built with false as its second
  /// constructor argument, as the wrappers here use for the ownership flag.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getDatumSystem() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParallelismTolerance_getDatumSystem(swigCPtr), false); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the given object id as the datum system of the native entity. A null id is passed as a
  /// zero pointer by OdDAIObjectId.getCPtr.
  /// </summary>
  public void setDatumSystem(QUALENIX.Sdai.sdai.OdDAIObjectId DatumSystem) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParallelismTolerance_setDatumSystem(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(DatumSystem)); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is a freshly built OdRxValue wrapper rather than one obtained through GetRXObject.
  /// The explicit entry is chosen when a subclass overrides getAttr with a string parameter,
  /// matched through swigMethodTypes17.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParallelismTolerance_getAttrSwigExplicitDomainmodel_ParallelismTolerance(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParallelismTolerance_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the entity definition for this instance and follows the same override check, keyed to
  /// swigMethodTypes16.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParallelismTolerance_getInstanceTypeSwigExplicitDomainmodel_ParallelismTolerance(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParallelismTolerance_getInstanceType(swigCPtr)), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes a named attribute and returns the native success flag. Only the string-named overload
  /// is wrapped here; the overload taking an explicit attribute object is reached only through the
  /// director bridge.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParallelismTolerance_putAttrSwigExplicitDomainmodel_ParallelismTolerance(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParallelismTolerance_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val))); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns whether the named attribute is set. The override check is tied to the string overload
  /// through swigMethodTypes18.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParallelismTolerance_testAttrSwigExplicitDomainmodel_ParallelismTolerance(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParallelismTolerance_testAttr(swigCPtr, explicitAttrName)); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has no result, so the chosen native call is made as a plain statement before the
  /// pending-exception check.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParallelismTolerance_unsetAttrSwigExplicitDomainmodel_ParallelismTolerance(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParallelismTolerance_unsetAttr(swigCPtr, explicitAttrName); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer instead of an instance and asks the native side for the actual class name
  /// behind it. The protected static form keeps it usable before or without a managed wrapper.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParallelismTolerance_getRealClassName(ptr); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native instance without a model, through the second native createObject overload.
  /// </summary>
  public static Domainmodel_ParallelismTolerance createObject() {
    Domainmodel_ParallelismTolerance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ParallelismTolerance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParallelismTolerance_createObject__SWIG_1(), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Allocates a new native object and wraps it as owned, so Dispose will delete it. The body then
  /// wires up overrides, which requires swigCPtr to be set already by the chained constructor.
  /// </summary>
  public Domainmodel_ParallelismTolerance() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ParallelismTolerance(), true) {
    // Checked before connecting delegates so that a failed native allocation throws before any
    // callback is registered against it.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Registers delegates for each virtual member that the concrete managed type overrides. For a
    // plain instance of this class, none are created and null is passed for every slot.
    bool Swig__isDerived = GetType() != typeof(Domainmodel_ParallelismTolerance);    SwigDirectorConnect();
    // Passes the instance to the kernel's delegate holder together with the director delegates
    // just created.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager MM = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction Trans = MM.GetCurrentTransaction();
  }

  /// <summary>
  /// Callback signatures for the native side, numbered 0 to 28. The numbers match swigDelegate
  /// fields, swigMethodTypes arrays and the argument order of director_connect. Objects cross as
  /// raw IntPtr values, and strings and primitives cross directly.
  /// </summary>
  public delegate System.IntPtr SwigDelegateDomainmodel_ParallelismTolerance_0(System.IntPtr protocolClass);
  public delegate System.IntPtr SwigDelegateDomainmodel_ParallelismTolerance_1();
  public delegate void SwigDelegateDomainmodel_ParallelismTolerance_2(System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ParallelismTolerance_3();
  public delegate bool SwigDelegateDomainmodel_ParallelismTolerance_4();
  public delegate System.IntPtr SwigDelegateDomainmodel_ParallelismTolerance_5();
  public delegate void SwigDelegateDomainmodel_ParallelismTolerance_6(System.IntPtr pGsNode);
  public delegate System.IntPtr SwigDelegateDomainmodel_ParallelismTolerance_7();
  public delegate void SwigDelegateDomainmodel_ParallelismTolerance_8(System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ParallelismTolerance_9(System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ParallelismTolerance_10();
  public delegate System.IntPtr SwigDelegateDomainmodel_ParallelismTolerance_11();
  public delegate bool SwigDelegateDomainmodel_ParallelismTolerance_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ParallelismTolerance_13(System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ParallelismTolerance_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ParallelismTolerance_15(System.IntPtr entityDef);
  public delegate System.IntPtr SwigDelegateDomainmodel_ParallelismTolerance_16();
  public delegate System.IntPtr SwigDelegateDomainmodel_ParallelismTolerance_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ParallelismTolerance_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ParallelismTolerance_19(System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ParallelismTolerance_20();
  public delegate void SwigDelegateDomainmodel_ParallelismTolerance_21();
  public delegate bool SwigDelegateDomainmodel_ParallelismTolerance_22(string explicitAttrName, System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ParallelismTolerance_23(System.IntPtr explicitAttr, System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_ParallelismTolerance_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ParallelismTolerance_25(System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ParallelismTolerance_26(System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ParallelismTolerance_27(System.IntPtr otherInstance);
  public delegate System.IntPtr SwigDelegateDomainmodel_ParallelismTolerance_28();

  /// <summary>
  /// Pointer to the native object as this exact type. It is zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each delegate field stays null unless the concrete type overrides the matching member. The
  /// fields keep the registered delegates referenced by this wrapper for as long as it lives.
  /// </summary>
  private SwigDelegateDomainmodel_ParallelismTolerance_0 swigDelegate0;
  private SwigDelegateDomainmodel_ParallelismTolerance_1 swigDelegate1;
  private SwigDelegateDomainmodel_ParallelismTolerance_2 swigDelegate2;
  private SwigDelegateDomainmodel_ParallelismTolerance_3 swigDelegate3;
  private SwigDelegateDomainmodel_ParallelismTolerance_4 swigDelegate4;
  private SwigDelegateDomainmodel_ParallelismTolerance_5 swigDelegate5;
  private SwigDelegateDomainmodel_ParallelismTolerance_6 swigDelegate6;
  private SwigDelegateDomainmodel_ParallelismTolerance_7 swigDelegate7;
  private SwigDelegateDomainmodel_ParallelismTolerance_8 swigDelegate8;
  private SwigDelegateDomainmodel_ParallelismTolerance_9 swigDelegate9;
  private SwigDelegateDomainmodel_ParallelismTolerance_10 swigDelegate10;
  private SwigDelegateDomainmodel_ParallelismTolerance_11 swigDelegate11;
  private SwigDelegateDomainmodel_ParallelismTolerance_12 swigDelegate12;
  private SwigDelegateDomainmodel_ParallelismTolerance_13 swigDelegate13;
  private SwigDelegateDomainmodel_ParallelismTolerance_14 swigDelegate14;
  private SwigDelegateDomainmodel_ParallelismTolerance_15 swigDelegate15;
  private SwigDelegateDomainmodel_ParallelismTolerance_16 swigDelegate16;
  private SwigDelegateDomainmodel_ParallelismTolerance_17 swigDelegate17;
  private SwigDelegateDomainmodel_ParallelismTolerance_18 swigDelegate18;
  private SwigDelegateDomainmodel_ParallelismTolerance_19 swigDelegate19;
  private SwigDelegateDomainmodel_ParallelismTolerance_20 swigDelegate20;
  private SwigDelegateDomainmodel_ParallelismTolerance_21 swigDelegate21;
  private SwigDelegateDomainmodel_ParallelismTolerance_22 swigDelegate22;
  private SwigDelegateDomainmodel_ParallelismTolerance_23 swigDelegate23;
  private SwigDelegateDomainmodel_ParallelismTolerance_24 swigDelegate24;
  private SwigDelegateDomainmodel_ParallelismTolerance_25 swigDelegate25;
  private SwigDelegateDomainmodel_ParallelismTolerance_26 swigDelegate26;
  private SwigDelegateDomainmodel_ParallelismTolerance_27 swigDelegate27;
  private SwigDelegateDomainmodel_ParallelismTolerance_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Checks each of the 29 overridable members in a fixed order and creates a delegate only for the
  /// overridden ones. It then hands all 29 slots to the native object at once. Adding or reordering
  /// a slot requires the delegate type, the field, the method-type array and the director_connect
  /// argument position to change together.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ParallelismTolerance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ParallelismTolerance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ParallelismTolerance_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ParallelismTolerance_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ParallelismTolerance_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ParallelismTolerance_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ParallelismTolerance_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ParallelismTolerance_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ParallelismTolerance_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ParallelismTolerance_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ParallelismTolerance_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ParallelismTolerance_11(SwigDirectorMethodowningModel);
    // isInstanceOf and isKindOf each have two overloads. They are told apart only by their
    // parameter type arrays, string or OdDAI_Entity, so each overload gets its own slot.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ParallelismTolerance_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ParallelismTolerance_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ParallelismTolerance_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ParallelismTolerance_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ParallelismTolerance_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ParallelismTolerance_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ParallelismTolerance_18(SwigDirectorMethodtestAttr);
    // Slot 19 covers the testAttr overload taking an OdDAI_Attribute. The public testAttr wrapper
    // above checks only the string overload in slot 18.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ParallelismTolerance_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ParallelismTolerance_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ParallelismTolerance_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ParallelismTolerance_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ParallelismTolerance_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ParallelismTolerance_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ParallelismTolerance_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ParallelismTolerance_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ParallelismTolerance_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ParallelismTolerance_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Null slots tell the native side to keep its own implementation for those members. Non-null
    // slots redirect native virtual calls into the managed bridge methods below.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ParallelismTolerance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the instance method with exactly the given parameter types, public or not, on the
  /// runtime type. It reports true only when the declaring type is a strict subclass of this class.
  /// Example: for a plain Domainmodel_ParallelismTolerance, getAttr is declared here, IsSubclassOf
  /// returns false for a type compared with itself, and so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ParallelismTolerance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Bridge for native queryX calls. The native class pointer is wrapped, the managed override is
  /// called, and the handle of the returned object goes back to native. A null result becomes a
  /// zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the descriptor produced by the managed isA override. This is the other
  /// half of the explicit-call choice in isA.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void bridges cannot return an error value, so exceptions from the managed override are turned
  /// into native errors instead of crossing the native frame as managed exceptions.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
        this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {    DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {    DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {    DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(Exception e) {    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Converts the managed enum result to int so it can cross the native boundary.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)this.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return (bool)this.isPersistent();
  }

  /// <summary>
  /// Returns the handle of the stub produced by the managed override. The lambda lets the error
  /// conversion wrap a value-returning call. After the native error is raised, the managed
  /// exception is thrown again, so no value is produced on failure.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    System.IntPtr ret_cycle2;
    Func<IntPtr> RetHack = new Func<IntPtr>(() => { try {
          HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(this.id());
          return ret.Handle;
        } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {    DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
        } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {    DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
        } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {    DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
        } catch(Exception e) {    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;
        } }); ret_cycle2 = RetHack();
    return ret_cycle2;
  }

  /// <summary>
  /// Wraps the native cache pointer before passing it to the managed override. Failures are
  /// converted the same way as in the other void bridges.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
        this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {    DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {    DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {    DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(Exception e) {    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the cache object from the managed override, or a zero pointer when it
  /// returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the native viewport-draw pointer and calls the override. Any exception is converted into
  /// a native error rather than propagating.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
        this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {    DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {    DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {    DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(Exception e) {    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The managed flags result is cast to uint to match the unsigned native return type.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return (uint)this.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Same unsigned conversion as the viewport-flags bridge, with no arguments to wrap.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return (uint)this.subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the handle of the model returned by the override. A null model becomes a zero pointer
  /// through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(this.owningModel()).Handle;
  }

  /// <summary>
  /// The name overload is forwarded unchanged, because strings cross the boundary directly.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return (bool)this.isInstanceOf(entityName);
  }

  /// <summary>
  /// The entity-definition overload wraps the native pointer first, so the override receives a
  /// managed OdDAI_Entity.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return (bool)this.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return (bool)this.isKindOf(entityName);
  }

  /// <summary>
  /// Mirrors the isInstanceOf entity overload, wrapping the definition pointer before calling
  /// isKindOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return (bool)this.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Hands back the handle of the entity definition from the override, which is the callback half
  /// of getInstanceType.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
  }

  /// <summary>
  /// Same lambda and rethrow pattern as the stub bridge. The handle of the OdRxValue returned by
  /// the override goes back to native.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    System.IntPtr ret_cycle2;
    Func<IntPtr> RetHack = new Func<IntPtr>(() => { try {
          HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(this.getAttr(attrName));
          return ret.Handle;
        } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {    DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
        } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {    DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
        } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {    DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
        } catch(Exception e) {    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;
        } }); ret_cycle2 = RetHack();
    return ret_cycle2;
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return (bool)this.testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike the other bridges, this one wraps the attribute pointer with true as the first
  /// GetRXObject flag.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return (bool)this.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// No arguments and no result. The bridge exists only to convert exceptions from the override
  /// into native errors.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
        this.setInverseCounterParts();
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {    DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {    DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {    DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(Exception e) {    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same exception conversion as setInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
        this.resetInverseCounterParts();
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {    DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {    DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {    DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(Exception e) {    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the native value pointer in an OdRxValue built with false as its second argument, then
  /// returns the override's success flag.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return (bool)this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// The explicit-attribute overload wraps the attribute with true as the first GetRXObject flag,
  /// as testAttr's attribute overload does, and wraps the value the same way as the string
  /// overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return (bool)this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Forwards the name to the managed unsetAttr override and converts any exception it throws into
  /// a native error.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
        this.unsetAttr(explicitAttrName);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {    DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {    DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {    DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(Exception e) {    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's comparison result as an int. No exception conversion is done here,
  /// unlike the copy bridges.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and calls the override. Failures are converted into native errors.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
        this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {    DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {    DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {    DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(Exception e) {    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool result directly. Exceptions are not converted here.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return (bool)this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the attribute-key collection from the override, using the same lambda
  /// and rethrow pattern as the other value-returning bridges.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    System.IntPtr ret_cycle2;
    Func<IntPtr> RetHack = new Func<IntPtr>(() => { try {
          HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
          return ret.Handle;
        } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {    DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
        } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {    DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
        } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {    DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
        } catch(Exception e) {    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;
        } }); ret_cycle2 = RetHack();
    return ret_cycle2;
  }

  /// <summary>
  /// Parameter signatures for the reflection lookup, indexed like the delegate slots. They are
  /// static, so every instance shares them, and they must match the managed overload exactly or the
  /// lookup finds a different member.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload of the named method.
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
  /// Slots 12, 14, 17, 18 and 24 all use a single string parameter. They differ only by the method
  /// name passed with them.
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
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  /// <summary>
  /// Pairs with slot 22. The two putAttr overloads differ only in their first parameter type.
  /// </summary>
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  /// <summary>
  /// Slots 25, 26 and 27 share one signature and are told apart by method name alone.
  /// </summary>
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
}

}
