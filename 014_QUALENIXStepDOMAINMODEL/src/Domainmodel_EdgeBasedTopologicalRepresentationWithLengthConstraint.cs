/*
 * Wraps a native edge-based topological representation with a length constraint as a managed
 * object, so .NET code can create, cast, query and dispose it through P/Invoke calls into
 * DOMAINMODEL_GlobalsPINVOKE. Each wrapper holds a handle to a native object and may or may not
 * own that object's memory, and Dispose releases the native object only when it does. After every
 * native call, any exception the native side recorded is rethrown in managed code. Instances built
 * with the public parameterless constructor also register callbacks, so native calls to virtual
 * methods reach C# overrides in subclasses. Reflection decides which of those callbacks are
 * registered.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Extends Domainmodel_GeometricRepresentation. The base wrapper receives the upcast native pointer
/// and keeps its own handle to it, while this class keeps the pointer for the derived native type.
/// </summary>
public class Domainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint : Domainmodel_GeometricRepresentation {
  /// <summary>
  /// Handle to the native object, used by every instance call. Dispose resets it to IntPtr.Zero,
  /// and after that getCPtr returns the zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn tells the base whether Dispose must delete the
  /// native object. The base is given the upcast pointer, and this class keeps the original one, so
  /// each level passes its own type's pointer to native code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass to native functions. A null wrapper becomes a HandleRef with
  /// IntPtr.Zero, so native code receives a null pointer rather than the call failing in managed
  /// code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees the native object at most once. A second call finds the handle already zero, skips the
  /// delete, and only forwards to the base Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locks on the instance, so two threads disposing the same wrapper cannot both see a non-zero
    // handle and both delete the native object.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete. Any later pass through this
          // code then sees the object as not owned and will not delete it again.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint(swigCPtr);
        }
        // The handle is zeroed whether or not the object was owned. A wrapper that never owned its
        // native object still stops referring to it after disposal.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base Dispose runs inside the same lock, after this level has released its pointer, so
      // the derived part is torn down first.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the runtime class descriptor for this type from native code, wrapped through
  /// Helpers.GetRXObject. The flags differ from those used by createObject and cast.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_desc(), false, true);
    // Native code records failures as a pending exception rather than throwing across the
    // boundary. The check turns that record into a managed throw before the possibly invalid
    // result is returned.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class of this instance. When a managed subclass overrides isA, the
  /// override is reached through the native callback registered in SwigDirectorConnect.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a subclass declares its own isA, the explicit native entry is called. Calling the plain
    // entry instead would dispatch back through the callback into the managed override and could
    // loop. Without an override, the plain entry is used.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_isASwigExplicitDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code for the protocol extension object registered for protocolClass. A null
  /// protocolClass reaches native code as a null pointer through OdRxClass.getCPtr. The same
  /// explicit-versus-plain choice as in isA keeps an override from recursing into itself.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_queryXSwigExplicitDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the entity definition to the native static initializer for this type. No managed state
  /// changes; only a pending native exception is surfaced.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance inside the given model and wraps it. The second argument to
  /// GetRXObject is true here, unlike the false used for descriptors. The overload without a model
  /// calls a different native entry.
  /// </summary>
  public static Domainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a generic runtime object to this type through native code. The returned wrapper is
  /// built with true as its second flag, as in createObject.
  /// </summary>
  public static Domainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's array with this object's item selects. The raw handle of the array is
  /// passed, so the caller must keep Items alive and undisposed during the call.
  /// </summary>
  public void getItems(QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator Items) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_getItems(swigCPtr, QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator.getCPtr(Items).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native item set wrapped with false as the second argument. That is the same flag
  /// this class's own constructor treats as not owning the native memory. No pending-exception
  /// check follows this call.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfSelect items() {
    return new QUALENIX.Sdai.sdai.OdDAI_SetOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_items(swigCPtr), false);
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper. The chained constructor sets swigCPtr
  /// first, and only then does the body connect callbacks, which need that pointer.
  /// </summary>
  public Domainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint(), true) {
    // A failed native construction is reported before any callbacks are attached to the pointer.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Registers the managed overrides with the native object. Then it passes this instance to
    // DelegateHolder and requests the current transaction from the memory manager; that result is
    // discarded here. Delegates handed to native code must stay reachable, and the swigDelegate
    // fields keep them alive for the wrapper's lifetime.
    SwigDirectorConnect(); QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint>(this); QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Returns the entity definition describing this instance's type, using the same override-aware
  /// dispatch as isA.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_getInstanceTypeSwigExplicitDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code for the actual class name of the object at ptr. This allows a wrapper of a
  /// more specific type to be chosen for a pointer known only by a base type.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a standalone native instance not tied to a model, through the second native overload,
  /// and wraps it with the same flags as the model overload.
  /// </summary>
  public static Domainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint createObject() {
    Domainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Callback signatures as native code sees them. Managed objects cross as IntPtr, enums as int,
  /// and flags as uint. The numeric suffix matches the swigDelegate field, the swigMethodTypes
  /// array and the argument position in director_connect.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_1();
  public delegate void SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_3();
  public delegate bool SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_4();
  public delegate IntPtr SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_5();
  public delegate void SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_7();
  public delegate void SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_10();
  public delegate IntPtr SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_11();
  /// <summary>
  /// The string-taking isInstanceOf and isKindOf callbacks are separate slots from their
  /// entity-taking forms (13 and 15), because each native overload needs its own function pointer.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_16();
  public delegate IntPtr SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_20();
  public delegate void SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_21();
  public delegate bool SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_28();

  /// <summary>
  /// One slot per overridable method. A slot stays null unless the runtime type overrides that
  /// method, so native code is only redirected for methods a subclass actually replaces.
  /// </summary>
  private SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_0 swigDelegate0;
  private SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_1 swigDelegate1;
  private SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_2 swigDelegate2;
  private SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_3 swigDelegate3;
  private SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_4 swigDelegate4;
  private SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_5 swigDelegate5;
  private SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_6 swigDelegate6;
  private SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_7 swigDelegate7;
  private SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_8 swigDelegate8;
  private SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_9 swigDelegate9;
  private SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_10 swigDelegate10;
  private SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_11 swigDelegate11;
  private SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_12 swigDelegate12;
  private SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_13 swigDelegate13;
  private SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_14 swigDelegate14;
  private SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_15 swigDelegate15;
  private SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_16 swigDelegate16;
  private SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_17 swigDelegate17;
  private SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_18 swigDelegate18;
  private SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_19 swigDelegate19;
  private SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_20 swigDelegate20;
  private SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_21 swigDelegate21;
  private SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_22 swigDelegate22;
  private SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_23 swigDelegate23;
  private SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_24 swigDelegate24;
  private SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_25 swigDelegate25;
  private SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_26 swigDelegate26;
  private SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_27 swigDelegate27;
  private SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_28 swigDelegate28;

  /// <summary>
  /// Checks each overridable method with reflection and creates a delegate only for those declared
  /// below this class. It then passes all 29 slots, null or not, to native code in one call. The
  /// order of the arguments must match the native side's slot order.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_11(SwigDirectorMethodowningModel);
    // isInstanceOf appears twice with different parameter-type arrays, so each native overload is
    // connected only if that exact managed overload is overridden.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Gives native code the function pointers for the overridden methods. From here on, native
    // virtual calls on this object invoke the matching SwigDirectorMethod wrapper.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types, including non-public instance methods,
  /// on the object's runtime type.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Example: for a subclass Foo that overrides isA, GetMethod finds Foo.isA, and Foo is a
    // subclass of this class, so the result is true. For a plain instance the declaring type is
    // this class itself, and IsSubclassOf returns false for a type compared with itself.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the incoming native class pointer, calls the virtual queryX, and returns the native
  /// handle of the result. A null result yields IntPtr.Zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the class descriptor produced by the override.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception and hand it to the native error helpers, so a failure in
  /// managed code is reported to the native caller instead of unwinding through native frames.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // The specific input-error types are caught before the broader OdError and Exception clauses,
    // which would otherwise take them. Any other exception is passed on only as its ToString text.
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
  /// The enum result is cast to int, because the callback signature carries it as an int across the
  /// boundary.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)this.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks report the error to native code and then rethrow. A value-returning
  /// method needs a throw on every path that does not return.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(this.id()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      // Rethrow after reporting; the method has no value to return on this path.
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
  }

  /// <summary>
  /// Wraps the native graphics cache pointer and forwards it to the override. Errors are reported
  /// to native code as in copyFrom.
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
  /// Forwards a native viewport-draw context to the override. It reports errors instead of letting
  /// them escape into the native drawing code.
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
  /// Returns the override's flags unchanged as uint. Exceptions here are not caught.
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

  /// <summary>
  /// Passes the entity name string straight to the override; no pointer conversion is needed for
  /// strings.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return this.isInstanceOf(entityName);
  }

  /// <summary>
  /// Wraps the native entity definition before calling the entity-typed overload of isInstanceOf.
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
  /// Returns the handle of the attribute value from the override. An exception is reported to
  /// native code and then rethrown, because there is no value to return.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(this.getAttr(attrName)).Handle;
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
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return this.testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike the other pointer conversions here, this one passes true as the first flag to
  /// GetRXObject when wrapping the attribute.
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
    } catch (Exception e) {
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  /// <summary>
  /// Wraps the native value in a new OdRxValue created with false as its second argument, then
  /// forwards the name and value to the override.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Wraps the explicit attribute with true as the first GetRXObject flag, matching
  /// testAttr__SWIG_1, and wraps the value as in the string overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Reports failures of the override's unsetAttr to native code; nothing is returned.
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
  /// Casts the comparison result to int for the native signature. A negative, zero or positive
  /// meaning is set by the override's enum, not here.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Forwards the other instance for the late copy step, reporting errors to native code.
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
  /// Returns the override's bool directly. Exceptions are not caught on this path.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the override's key collection. Errors are reported and then rethrown, as
  /// in the other value-returning callbacks.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData()).Handle;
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
  }

  /// <summary>
  /// Parameter-type signatures used with reflection to pick the exact overload for each slot. An
  /// empty array selects the parameterless overload. Index n belongs to swigDelegate n and to the
  /// nth argument of director_connect.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[]{  };
  private static Type[] swigMethodTypes11 = new Type[]{  };
  /// <summary>
  /// Arrays 12 and 13 tell apart the two isInstanceOf overloads, and 14 and 15 do the same for
  /// isKindOf. Each pair differs only in taking a string or an OdDAI_Entity.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[]{  };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[]{  };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  /// <summary>
  /// putAttr takes two parameters, so both types are listed in order. The string form is slot 22
  /// and the explicit-attribute form is slot 23.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[]{  };
  private object locker = new object();
}

}
