/*
 * Wraps a native datum-target object for .NET and lets a .NET subclass override its virtual
 * methods so that native code calls back into the subclass. Calls from .NET go through swigCPtr to
 * DOMAINMODEL_GlobalsPINVOKE entry points, and every entry is followed by a check that rethrows
 * any exception the native side left pending. Calls from native code go the other way: the default
 * constructor runs SwigDirectorConnect, which uses reflection to find the methods a subclass
 * overrides and passes a delegate for each of them to native code. The SwigDirectorMethod bodies
 * turn raw pointers back into wrappers, call the .NET override, and hand any exception it throws
 * back to native code.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Each wrapper holds two pointers: its own swigCPtr and the upcast pointer held by
/// Domainmodel_ShapeElement. Dispose clears both, and does so in that order.
/// </summary>
public class Domainmodel_DatumTarget : Domainmodel_ShapeElement {
  /// <summary>
  /// Pointer to the native datum target, tied to this wrapper. Dispose sets it to IntPtr.Zero, so
  /// after disposal the Handle is zero.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_DatumTarget(global::System.IntPtr cPtr, bool cMemoryOwn)
      : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumTarget_SWIGUpcast(cPtr), cMemoryOwn) {
    // The HandleRef names this wrapper as its owner, which keeps the wrapper reachable for the
    // length of any P/Invoke call that receives swigCPtr.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_DatumTarget obj) {
    // A null wrapper becomes a HandleRef holding IntPtr.Zero, so native code receives a null
    // pointer and no NullReferenceException is thrown on the .NET side.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Serves both the explicit call and the finalizer path. The body is guarded so that running it
  /// twice frees the native object at most once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this level has already been released, so only base.Dispose runs.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete is called. If a second Dispose
          // happens, even one triggered during the delete, it cannot free the same object again.
          // Wrappers created with cMemoryOwn false never call delete.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_DatumTarget(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so later calls see
        // the wrapper as released.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Called inside the lock and on every path, so the base can release the upcast pointer it
      // holds.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static and declared new, so it hides the base class's desc rather than overriding it. Which
  /// class descriptor you get depends on the type you call it through.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumTarget_desc();
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, true);
    // The native call records an error as a pending exception rather than unwinding into .NET.
    // This check turns that record into a thrown exception, and it runs before the result is
    // returned.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class descriptor. A .NET subclass can override this, and native code
  /// reaches such an override through swigDelegate1.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When the runtime type overrides isA, the call that reaches this body comes from that
    // override delegating to this class's version. The explicit entry then runs this class's
    // native implementation directly instead of dispatching virtually back to the override.
    // Without a subclass override, the plain virtual entry is used. Example: for an instance of
    // class Foo that overrides isA, the check returns true and the explicit entry is called.
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumTarget_isASwigExplicitDomainmodel_DatumTarget(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumTarget_isA(swigCPtr);
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native object for the protocol-extension object of protocolClass. Argument and result
  /// cross the boundary as raw pointers.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // The same override test as isA selects between the explicit and the virtual native entry. A
    // null protocolClass reaches native code as a zero pointer through OdRxClass.getCPtr.
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumTarget_queryXSwigExplicitDomainmodel_DatumTarget(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumTarget_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass));
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static. It works on the given entity description and not on any instance, so it needs no
  /// object.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumTarget_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Checked conversion of any object wrapper to this type. It is static and declared new, so it
  /// hides the base class's cast.
  /// </summary>
  public static new Domainmodel_DatumTarget cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumTarget_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj));
    // The second argument to GetRXObject is true here and in createObject, while desc, isA and
    // queryX pass false. The third argument is true in all of these calls.
    Domainmodel_DatumTarget ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DatumTarget>(cPtr, true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the movement-direction reference as an object id wrapper. The false second constructor
  /// argument matches the one used in getTargetFeature.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getMovementDirection() {
    // A new OdDAIObjectId wrapper is built on each call, so two calls return two distinct .NET
    // objects even when they refer to the same native id.
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumTarget_getMovementDirection(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the id by passing the wrapper's pointer. A null argument becomes a zero pointer through
  /// OdDAIObjectId.getCPtr.
  /// </summary>
  public void setMovementDirection(QUALENIX.Sdai.sdai.OdDAIObjectId MovementDirection) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumTarget_setMovementDirection(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(MovementDirection));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as getMovementDirection, applied to the target-feature reference.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getTargetFeature() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumTarget_getTargetFeature(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as setMovementDirection, applied to the target-feature reference.
  /// </summary>
  public void setTargetFeature(QUALENIX.Sdai.sdai.OdDAIObjectId TargetFeature) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumTarget_setTargetFeature(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(TargetFeature));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the identifier select value in a new Domainmodel_IdentifierSelect wrapper on each
  /// call.
  /// </summary>
  public Domainmodel_IdentifierSelect TargetId() {
    // The second constructor argument is true here, unlike the false used by the two object-id
    // getters. This class's own constructor calls the same argument cMemoryOwn.
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumTarget_TargetId(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native datum target, owned by this wrapper (cMemoryOwn true), and then connects
  /// the director callbacks. The chained this(...) call runs first, so swigCPtr is already set when
  /// SwigDirectorConnect passes it to native code.
  /// </summary>
  public Domainmodel_DatumTarget() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_DatumTarget(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Overrides are found through GetType(), so a subclass instance connects delegates for the
    // subclass's overrides even though this constructor runs before the subclass constructor body.
    SwigDirectorConnect();

    // The wrapper is handed to DelegateHolder once its delegate fields are filled.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction memoryTransaction = memoryManager.GetCurrentTransaction();
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // Like the other members, this checks for a pending native exception after the call.
    // The returned value is wrapped without ownership.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumTarget_getAttrSwigExplicitDomainmodel_DatumTarget(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumTarget_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition of this instance, choosing the explicit or the virtual native
  /// entry the same way isA does.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumTarget_getInstanceTypeSwigExplicitDomainmodel_DatumTarget(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumTarget_getInstanceType(swigCPtr);
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes an attribute by name. The returned bool comes unchanged from native code, and a pending
  /// native exception is thrown before it is returned.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumTarget_putAttrSwigExplicitDomainmodel_DatumTarget(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumTarget_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Tests an attribute by name. This overload takes a string, and the override test uses
  /// swigMethodTypes18 so that the string overload is checked and not the OdDAI_Attribute one.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumTarget_testAttrSwigExplicitDomainmodel_DatumTarget(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumTarget_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so only the pending-exception check follows the chosen native call.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumTarget_unsetAttrSwigExplicitDomainmodel_DatumTarget(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumTarget_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw native pointer rather than a wrapper, so it can be called before any wrapper
  /// exists for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumTarget_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Factory that creates a native object and wraps it, as an alternative to the public
  /// constructor.
  /// </summary>
  public static Domainmodel_DatumTarget createObject() {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumTarget_createObject();
    // Uses the same GetRXObject flags as cast (true, true).
    Domainmodel_DatumTarget ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DatumTarget>(cPtr, true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One field per callback slot, numbered to match the delegate types and the swigMethodTypes
  /// arrays. A field stays null unless SwigDirectorConnect finds a subclass override for that slot.
  /// The fields keep each delegate reachable as long as this wrapper, because native code holds
  /// only the function pointer.
  /// </summary>
  private SwigDelegateDomainmodel_DatumTarget_0 swigDelegate0;
  private SwigDelegateDomainmodel_DatumTarget_1 swigDelegate1;
  private SwigDelegateDomainmodel_DatumTarget_2 swigDelegate2;
  private SwigDelegateDomainmodel_DatumTarget_3 swigDelegate3;
  private SwigDelegateDomainmodel_DatumTarget_4 swigDelegate4;
  private SwigDelegateDomainmodel_DatumTarget_5 swigDelegate5;
  private SwigDelegateDomainmodel_DatumTarget_6 swigDelegate6;
  private SwigDelegateDomainmodel_DatumTarget_7 swigDelegate7;
  private SwigDelegateDomainmodel_DatumTarget_8 swigDelegate8;
  private SwigDelegateDomainmodel_DatumTarget_9 swigDelegate9;
  private SwigDelegateDomainmodel_DatumTarget_10 swigDelegate10;
  private SwigDelegateDomainmodel_DatumTarget_11 swigDelegate11;
  private SwigDelegateDomainmodel_DatumTarget_12 swigDelegate12;
  private SwigDelegateDomainmodel_DatumTarget_13 swigDelegate13;
  private SwigDelegateDomainmodel_DatumTarget_14 swigDelegate14;
  private SwigDelegateDomainmodel_DatumTarget_15 swigDelegate15;
  private SwigDelegateDomainmodel_DatumTarget_16 swigDelegate16;
  private SwigDelegateDomainmodel_DatumTarget_17 swigDelegate17;
  private SwigDelegateDomainmodel_DatumTarget_18 swigDelegate18;
  private SwigDelegateDomainmodel_DatumTarget_19 swigDelegate19;
  private SwigDelegateDomainmodel_DatumTarget_20 swigDelegate20;
  private SwigDelegateDomainmodel_DatumTarget_21 swigDelegate21;
  private SwigDelegateDomainmodel_DatumTarget_22 swigDelegate22;
  private SwigDelegateDomainmodel_DatumTarget_23 swigDelegate23;
  private SwigDelegateDomainmodel_DatumTarget_24 swigDelegate24;
  private SwigDelegateDomainmodel_DatumTarget_25 swigDelegate25;
  private SwigDelegateDomainmodel_DatumTarget_26 swigDelegate26;
  private SwigDelegateDomainmodel_DatumTarget_27 swigDelegate27;
  private SwigDelegateDomainmodel_DatumTarget_28 swigDelegate28;

  /// <summary>
  /// The delegate types give the native signature of each callback. Wrapper arguments arrive as
  /// IntPtr, strings are marshaled, and enums travel as int. All of them use the StdCall calling
  /// convention.
  /// </summary>
  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate IntPtr SwigDelegateDomainmodel_DatumTarget_0(IntPtr protocolClass);
  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate IntPtr SwigDelegateDomainmodel_DatumTarget_1();
  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate void SwigDelegateDomainmodel_DatumTarget_2(IntPtr pSource);
  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate int SwigDelegateDomainmodel_DatumTarget_3();
  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate bool SwigDelegateDomainmodel_DatumTarget_4();
  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate IntPtr SwigDelegateDomainmodel_DatumTarget_5();
  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate void SwigDelegateDomainmodel_DatumTarget_6(IntPtr pGsNode);
  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate IntPtr SwigDelegateDomainmodel_DatumTarget_7();
  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate void SwigDelegateDomainmodel_DatumTarget_8(IntPtr arg0);
  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate uint SwigDelegateDomainmodel_DatumTarget_9(IntPtr vd);
  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate uint SwigDelegateDomainmodel_DatumTarget_10();
  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate IntPtr SwigDelegateDomainmodel_DatumTarget_11();
  /// <summary>
  /// Slots 12 and 13 are two overloads of isInstanceOf, one taking a name and one taking an entity
  /// pointer. Slots 14 and 15 are the matching overloads of isKindOf.
  /// </summary>
  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate bool SwigDelegateDomainmodel_DatumTarget_12(string entityName);
  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate bool SwigDelegateDomainmodel_DatumTarget_13(IntPtr entityDef);
  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate bool SwigDelegateDomainmodel_DatumTarget_14(string entityName);
  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate bool SwigDelegateDomainmodel_DatumTarget_15(IntPtr entityDef);
  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate IntPtr SwigDelegateDomainmodel_DatumTarget_16();
  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate IntPtr SwigDelegateDomainmodel_DatumTarget_17(string attrName);
  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate bool SwigDelegateDomainmodel_DatumTarget_18(string explicitAttrName);
  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate bool SwigDelegateDomainmodel_DatumTarget_19(IntPtr attribute);
  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate void SwigDelegateDomainmodel_DatumTarget_20();
  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate void SwigDelegateDomainmodel_DatumTarget_21();
  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate bool SwigDelegateDomainmodel_DatumTarget_22(string explicitAttrName, IntPtr val);
  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate bool SwigDelegateDomainmodel_DatumTarget_23(IntPtr explicitAttr, IntPtr val);
  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate void SwigDelegateDomainmodel_DatumTarget_24(string explicitAttrName);
  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate int SwigDelegateDomainmodel_DatumTarget_25(IntPtr otherInstance);
  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate void SwigDelegateDomainmodel_DatumTarget_26(IntPtr otherInstance);
  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate bool SwigDelegateDomainmodel_DatumTarget_27(IntPtr otherInstance);
  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate IntPtr SwigDelegateDomainmodel_DatumTarget_28();

  /// <summary>
  /// Each array lists the parameter types that pick out one overload for the reflection lookup,
  /// using the same index as its delegate. Example: testAttr is checked with string at index 18 and
  /// with OdDAI_Attribute at index 19.
  /// </summary>
  static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  static System.Type[] swigMethodTypes3 = new System.Type[] {  };
  static System.Type[] swigMethodTypes4 = new System.Type[] {  };
  static System.Type[] swigMethodTypes5 = new System.Type[] {  };
  static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  static System.Type[] swigMethodTypes7 = new System.Type[] {  };
  static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  static System.Type[] swigMethodTypes10 = new System.Type[] {  };
  static System.Type[] swigMethodTypes11 = new System.Type[] {  };
  static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(string) };
  static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(string) };
  static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  static System.Type[] swigMethodTypes16 = new System.Type[] {  };
  static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(string) };
  static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
  static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  static System.Type[] swigMethodTypes20 = new System.Type[] {  };
  static System.Type[] swigMethodTypes21 = new System.Type[] {  };
  /// <summary>
  /// The two putAttr overloads differ in their first parameter, string or OdDAI_ExplicitAttribute,
  /// so each one gets its own slot, 22 and 23.
  /// </summary>
  static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
  static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  static System.Type[] swigMethodTypes28 = new System.Type[] {  };
  private object locker=new object();
  /// <summary>
  /// Creates a delegate only for the methods the runtime type overrides, then registers all 29
  /// slots in one native call. Only the overridden methods are routed back to .NET.
  /// </summary>
  private void SwigDirectorConnect() {
    // The method name and type array passed here must match those used by the corresponding
    // wrapper method. Otherwise the two sides disagree about whether an override exists.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) swigDelegate0 = new SwigDelegateDomainmodel_DatumTarget_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) swigDelegate1 = new SwigDelegateDomainmodel_DatumTarget_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) swigDelegate2 = new SwigDelegateDomainmodel_DatumTarget_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3)) swigDelegate3 = new SwigDelegateDomainmodel_DatumTarget_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4)) swigDelegate4 = new SwigDelegateDomainmodel_DatumTarget_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5)) swigDelegate5 = new SwigDelegateDomainmodel_DatumTarget_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6)) swigDelegate6 = new SwigDelegateDomainmodel_DatumTarget_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7)) swigDelegate7 = new SwigDelegateDomainmodel_DatumTarget_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8)) swigDelegate8 = new SwigDelegateDomainmodel_DatumTarget_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9)) swigDelegate9 = new SwigDelegateDomainmodel_DatumTarget_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10)) swigDelegate10 = new SwigDelegateDomainmodel_DatumTarget_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11)) swigDelegate11 = new SwigDelegateDomainmodel_DatumTarget_11(SwigDirectorMethodowningModel);
    // The same name appears twice with different type arrays, so each overload is detected
    // separately and gets its own delegate.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12)) swigDelegate12 = new SwigDelegateDomainmodel_DatumTarget_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13)) swigDelegate13 = new SwigDelegateDomainmodel_DatumTarget_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14)) swigDelegate14 = new SwigDelegateDomainmodel_DatumTarget_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15)) swigDelegate15 = new SwigDelegateDomainmodel_DatumTarget_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) swigDelegate16 = new SwigDelegateDomainmodel_DatumTarget_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) swigDelegate17 = new SwigDelegateDomainmodel_DatumTarget_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) swigDelegate18 = new SwigDelegateDomainmodel_DatumTarget_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19)) swigDelegate19 = new SwigDelegateDomainmodel_DatumTarget_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) swigDelegate20 = new SwigDelegateDomainmodel_DatumTarget_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21)) swigDelegate21 = new SwigDelegateDomainmodel_DatumTarget_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) swigDelegate22 = new SwigDelegateDomainmodel_DatumTarget_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23)) swigDelegate23 = new SwigDelegateDomainmodel_DatumTarget_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) swigDelegate24 = new SwigDelegateDomainmodel_DatumTarget_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25)) swigDelegate25 = new SwigDelegateDomainmodel_DatumTarget_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26)) swigDelegate26 = new SwigDelegateDomainmodel_DatumTarget_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27)) swigDelegate27 = new SwigDelegateDomainmodel_DatumTarget_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28)) swigDelegate28 = new SwigDelegateDomainmodel_DatumTarget_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The arguments must stay in index order 0 to 28. Native code tells the callbacks apart by
    // position, not by name.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumTarget_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Reports whether the runtime type declares its own version of the given overload. It is called
  /// on every overridable wrapper call as well as at connect time, so each such call does a
  /// reflection lookup.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // The lookup starts from the runtime type and includes non-public instance methods, so it
    // finds the most derived declaration of the overload whose parameter types match methodTypes
    // exactly.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public |
    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // IsSubclassOf is false for the type itself. A method declared on Domainmodel_DatumTarget or
    // on any ancestor counts as not overridden, and only a declaring type below this class gives
    // true. Example: Foo : Domainmodel_DatumTarget declaring queryX gives true, while a plain
    // Domainmodel_DatumTarget gives false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_DatumTarget));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-.NET entry for queryX. It wraps the incoming pointer, calls the virtual method, and
  /// returns the raw pointer of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // A null result from the override goes back as a zero pointer, because getCPtr maps null to
    // IntPtr.Zero.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(this.queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the descriptor from the overridden isA as a raw pointer. This body has no try/catch,
  /// so an exception is not forwarded through throw_native_OdError the way it is in the void
  /// callbacks.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(this.isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception and pass it to native code without rethrowing it. The
  /// .NET exception therefore does not unwind through the native caller's frames.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // The three Od exception types are listed before System.Exception because the first matching
    // catch clause wins. Each of them is forwarded as an OdError, and any other exception is
    // forwarded as its ToString() text.
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The drawable type crosses the boundary as int, to match the int return of delegate 3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Delegates to the _Safe variant, which does the exception forwarding for this value-returning
  /// callback.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return SwigDirectorMethodid_Safe();
  }

  /// <summary>
  /// Unlike the void callbacks, the _Safe variants forward the exception to native code and then
  /// also rethrow it in .NET, because a value-returning method has no result to return after the
  /// catch.
  /// </summary>
  private IntPtr SwigDirectorMethodid_Safe() {
    try {
      global::System.Runtime.InteropServices.HandleRef retHandle=QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
      return retHandle.Handle;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (System.Exception e)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Hands the graphics cache node from native code to the overridden setGsNode. Exceptions are
  /// forwarded without rethrowing, as in the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's cache node as a raw pointer, zero when it is null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Passes the override's flag word straight through as uint, with no conversion.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the owning model of this instance as a raw pointer, taken through the
  /// OdDAI_OdDAIObjectSDAI view of this object.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Callback for the name-based overload of isInstanceOf. The string arrives already marshaled, so
  /// no wrapping is needed.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Callback for the entity-based overload of isInstanceOf. The pointer is wrapped with flags
  /// false, false before the call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns this instance's entity definition as a raw pointer, zero when the override returns
  /// null.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Delegates to the _Safe variant, so a failing getAttr is reported to native code before the
  /// exception is rethrown.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return SwigDirectorMethodgetAttr_Safe(attrName);
  }

  /// <summary>
  /// getCPtr is applied to the override's returned value, and only the raw Handle goes back to
  /// native code.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr_Safe(string attrName) {
    try {
      global::System.Runtime.InteropServices.HandleRef retHandle=QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
      return retHandle.Handle;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (System.Exception e)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Callback for the OdDAI_Attribute overload of testAttr.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // This callback passes true as the second GetRXObject argument, where most callbacks pass
    // false. putAttr__SWIG_1 does the same.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Calls the override with no arguments. Any exception is forwarded to native code and not
  /// rethrown.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The incoming value pointer is wrapped with false as the second argument before the name-based
  /// putAttr is called.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Callback for the overload that takes an explicit attribute object and a value. It returns the
  /// override's bool unchanged.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Calls unsetAttr on this object. If a subclass overrides it, the override runs, which is the
  /// only case in which this callback is connected.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int to match delegate 25.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for copyFromEarlyImpl. The other instance's pointer is wrapped before the call, and
  /// the override's bool is returned unchanged.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Delegates to the _Safe variant, which forwards and then rethrows any failure.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return SwigDirectorMethodgetDynamicAttributesKeyData_Safe();
  }

  /// <summary>
  /// Returns the override's attribute-key collection as a raw pointer, zero when it is null.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData_Safe() {
    try {
      global::System.Runtime.InteropServices.HandleRef retHandle=QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      return retHandle.Handle;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (System.Exception e)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      // Reached only after the exception text has been passed to native code through
      // throw_native_exception_string.
      throw e;
    }
  }

}

}
