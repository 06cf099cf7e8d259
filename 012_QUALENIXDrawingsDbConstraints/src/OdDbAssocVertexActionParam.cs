/*
 * Wraps a native associative vertex action parameter so managed code can create it, cast to it,
 * query it and set its vertex reference, and lets managed subclasses override its native virtual
 * methods. Each public method passes swigCPtr and wrapper pointers to a
 * DbConstraints_GlobalsPINVOKE entry point, converts the returned int or pointer to an enum or
 * wrapper, and then rethrows any exception the native layer left pending. Virtual wrappers switch
 * to an alternate "Explicit" entry point when SwigDerivedClassHasMethod finds a subclass override,
 * so a base call made from inside that override is not routed back into it. The two public
 * constructors call SwigDirectorConnect, which hands the native object one delegate per overridden
 * method, and native code then calls the private SwigDirectorMethod bridges, which wrap raw
 * pointers, run the managed virtual and pass results and exceptions back. Dispose deletes the
 * native object only while this wrapper owns it.
 */
namespace QUALENIX.Drawings.DbConstraints {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Members inherited from OdDbAssocActionParam work through the base wrapper, which holds the
/// upcast pointer, while members declared here use swigCPtr. Both pointers refer to the same native
/// object, seen at different class levels.
/// </summary>
public class OdDbAssocVertexActionParam : OdDbAssocActionParam {
  /// <summary>
  /// Native pointer at this class's level. It is held in a HandleRef so the managed wrapper stays
  /// reachable for the duration of each native call that receives it. Dispose replaces it with a
  /// zero handle, after which getCPtr hands native code a null pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps a native pointer that already exists. cMemoryOwn decides whether Dispose deletes the
  /// object, and the public constructors chain here with true. The base constructor receives the
  /// pointer after SWIGUpcast converts it to the base class level, while this class keeps the
  /// unconverted pointer. The attribute hides the constructor from editor completion.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbAssocVertexActionParam(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssocVertexActionParam_SWIGUpcast(cPtr), cMemoryOwn) {
    // By this point the base constructor has already run, so the base wrapper is fully set up
    // before this class stores its own pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to use in native calls.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbAssocVertexActionParam obj) {
    // A null wrapper becomes a HandleRef with a zero pointer, so native code receives a null
    // pointer instead of the managed side throwing. A disposed wrapper also yields a zero pointer,
    // because Dispose clears swigCPtr.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private object locker = new object();

  /// <summary>
  /// Releases the native object at most once. The zero-handle check makes later calls skip the
  /// delete. swigCMemOwn is cleared before delete_OdDbAssocVertexActionParam runs, so ownership is
  /// already given up even if that call fails. A wrapper built with cMemoryOwn false only drops its
  /// pointer. base.Dispose runs on every call, including repeat calls, inside the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        // Cleared before the native delete so that a second pass through this block cannot reach
        // the delete again.
        swigCMemOwn = false;
        DbConstraints_GlobalsPINVOKE.delete_OdDbAssocVertexActionParam(swigCPtr);
      }
      // Cleared whether or not this wrapper owned the object, so later calls through getCPtr pass
      // a null pointer rather than an address that may no longer be valid.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
      // Kept outside the handle check, so the base wrapper gets its own chance to release its
      // upcast pointer even when this level was already cleared.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to convert pObj's native object to this class and wraps the pointer it
  /// returns. The first GetRXObject flag is true here and in createObject, but false in desc, isA
  /// and queryX. Keep each flag as it is when copying this pattern, because the flags are the only
  /// difference between those wrapping calls.
  /// </summary>
  public static OdDbAssocVertexActionParam cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDbAssocVertexActionParam ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocVertexActionParam>(DbConstraints_GlobalsPINVOKE.OdDbAssocVertexActionParam_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // The native layer does not throw across the call boundary. Instead it records an exception in
    // SWIGPendingException. Checking Pending right after the call rethrows that exception on the
    // managed side before ret reaches the caller. Most native calls in this class are followed by
    // the same check.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static lookup of this class's descriptor that needs no instance. isA, below, asks a particular
  /// instance instead, so for a derived native object the two can differ.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbAssocVertexActionParam_desc(), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class descriptor of the native object. Suppose a subclass, class MyParam :
  /// OdDbAssocVertexActionParam, declares its own isA() that calls base.isA(). Then
  /// SwigDerivedClassHasMethod("isA", swigMethodTypes1) is true and this base call uses the
  /// Explicit entry point, which runs the native implementation without going back into
  /// MyParam.isA. For a plain OdDbAssocVertexActionParam the test is false and the ordinary entry
  /// point is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DbConstraints_GlobalsPINVOKE.OdDbAssocVertexActionParam_isASwigExplicitOdDbAssocVertexActionParam(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocVertexActionParam_isA(swigCPtr), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up a protocol extension object for protocolClass and wraps the result. It applies the
  /// same override test as isA, but with the one-parameter signature in swigMethodTypes0.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DbConstraints_GlobalsPINVOKE.OdDbAssocVertexActionParam_queryXSwigExplicitOdDbAssocVertexActionParam(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssocVertexActionParam_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static factory: the native side allocates the object, and the result is wrapped with the same
  /// flags that cast uses.
  /// </summary>
  public static OdDbAssocVertexActionParam createObject() {
    OdDbAssocVertexActionParam ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocVertexActionParam>(DbConstraints_GlobalsPINVOKE.OdDbAssocVertexActionParam_createObject(), true, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object, owned by this wrapper because the chained constructor receives
  /// true. The order matters here. The chained constructor sets swigCPtr first. The
  /// pending-exception check stops a failed creation before anything is connected. Only then does
  /// SwigDirectorConnect hand native code the delegate table for that pointer. createImpObj is
  /// forwarded unchanged to the native constructor.
  /// </summary>
  public OdDbAssocVertexActionParam(bool createImpObj) : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocVertexActionParam__SWIG_0(createImpObj), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    var appInfoMemMan = (typeof(OdDbAssocVertexActionParam) != GetType());
    // Runs for every instance. When the runtime type overrides nothing, every delegate stays null
    // and native code keeps its own implementations.
    SwigDirectorConnect();
    // Runs only after SwigDirectorConnect has assigned the delegate fields, so it sees the
    // connected instance.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Follows the same sequence as the createImpObj constructor, but creates the object through the
  /// native constructor that takes no arguments.
  /// </summary>
  public OdDbAssocVertexActionParam() : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocVertexActionParam__SWIG_1(), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    var appInfoMemMan = (typeof(OdDbAssocVertexActionParam) != GetType());
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Sets the vertex reference this parameter depends on, together with read and write dependency
  /// flags and dependencyOrder, and returns the native status cast from int to OdResult. The four
  /// setVertexRef overloads are separate native overloads, and each has its own signature array
  /// (swigMethodTypes75 to 78). Overriding one of them in a subclass therefore switches only that
  /// overload to the Explicit entry point.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult setVertexRef(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbVertexRef vertexRef, bool isReadDependency, bool isWriteDependency, int dependencyOrder) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)((SwigDerivedClassHasMethod("setVertexRef", swigMethodTypes75)) ? DbConstraints_GlobalsPINVOKE.OdDbAssocVertexActionParam_setVertexRefSwigExplicitOdDbAssocVertexActionParam__SWIG_0(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbVertexRef.getCPtr(vertexRef), isReadDependency, isWriteDependency, dependencyOrder) : DbConstraints_GlobalsPINVOKE.OdDbAssocVertexActionParam_setVertexRef__SWIG_0(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbVertexRef.getCPtr(vertexRef), isReadDependency, isWriteDependency, dependencyOrder));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Three-argument form: dependencyOrder is omitted, so the native overload applies its own value.
  /// The override test matches (OdDbVertexRef, bool, bool) in swigMethodTypes76.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult setVertexRef(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbVertexRef vertexRef, bool isReadDependency, bool isWriteDependency) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)((SwigDerivedClassHasMethod("setVertexRef", swigMethodTypes76)) ? DbConstraints_GlobalsPINVOKE.OdDbAssocVertexActionParam_setVertexRefSwigExplicitOdDbAssocVertexActionParam__SWIG_1(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbVertexRef.getCPtr(vertexRef), isReadDependency, isWriteDependency) : DbConstraints_GlobalsPINVOKE.OdDbAssocVertexActionParam_setVertexRef__SWIG_1(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbVertexRef.getCPtr(vertexRef), isReadDependency, isWriteDependency));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two-argument form: only the read flag is passed. The override test uses swigMethodTypes77.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult setVertexRef(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbVertexRef vertexRef, bool isReadDependency) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)((SwigDerivedClassHasMethod("setVertexRef", swigMethodTypes77)) ? DbConstraints_GlobalsPINVOKE.OdDbAssocVertexActionParam_setVertexRefSwigExplicitOdDbAssocVertexActionParam__SWIG_2(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbVertexRef.getCPtr(vertexRef), isReadDependency) : DbConstraints_GlobalsPINVOKE.OdDbAssocVertexActionParam_setVertexRef__SWIG_2(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbVertexRef.getCPtr(vertexRef), isReadDependency));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vertex-only form, matched through swigMethodTypes78. For example, a subclass that overrides
  /// only this overload makes this call use the Explicit path, while the three longer overloads
  /// keep the ordinary path.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult setVertexRef(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbVertexRef vertexRef) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)((SwigDerivedClassHasMethod("setVertexRef", swigMethodTypes78)) ? DbConstraints_GlobalsPINVOKE.OdDbAssocVertexActionParam_setVertexRefSwigExplicitOdDbAssocVertexActionParam__SWIG_3(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbVertexRef.getCPtr(vertexRef)) : DbConstraints_GlobalsPINVOKE.OdDbAssocVertexActionParam_setVertexRef__SWIG_3(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbVertexRef.getCPtr(vertexRef)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the stored vertex reference through an in/out native pointer. The caller's current
  /// object is sent in, or zero when vertexRef is null, and intPtr_vertexRef_before_call records
  /// what was sent so the finally block can tell what native code changed. This overload is not
  /// virtual and has no override test, unlike the array form of getVertexRef.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult getVertexRef(ref QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbVertexRef vertexRef) {
    IntPtr intPtr_vertexRef = (vertexRef == null) ? IntPtr.Zero : QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbVertexRef.getCPtr(vertexRef).Handle;
    IntPtr intPtr_vertexRef_before_call = intPtr_vertexRef;
    try {
      QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocVertexActionParam_getVertexRef__SWIG_0(swigCPtr, ref intPtr_vertexRef);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // Runs even when the pending-exception check throws. If native code left the pointer at
      // zero, vertexRef becomes null. Example: the caller passes null, so zero is sent. If native
      // code writes a nonzero pointer, the zero test fails, the changed-pointer test passes, and
      // vertexRef receives a new wrapper. If the caller's existing pointer comes back unchanged,
      // vertexRef keeps the caller's wrapper.
      if (intPtr_vertexRef == IntPtr.Zero)
        vertexRef = null;
      // Wraps the new pointer with GetRXObject flags true, true, the same flags that cast uses.
      if( intPtr_vertexRef != intPtr_vertexRef_before_call )
        vertexRef = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbVertexRef>(intPtr_vertexRef, true, true);
    }
  }

  /// <summary>
  /// Fills the caller's vertexRefs array. Native code receives the pointer behind that wrapper, so
  /// after the call the wrapper passed in holds the results, and the return value carries only the
  /// OdResult status. The override test uses swigMethodTypes79.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult getVertexRef(OdArray_OdDbVertexRef_OdObjectsAllocator vertexRefs) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)((SwigDerivedClassHasMethod("getVertexRef", swigMethodTypes79)) ? DbConstraints_GlobalsPINVOKE.OdDbAssocVertexActionParam_getVertexRefSwigExplicitOdDbAssocVertexActionParam__SWIG_1(swigCPtr, OdArray_OdDbVertexRef_OdObjectsAllocator.getCPtr(vertexRefs)) : DbConstraints_GlobalsPINVOKE.OdDbAssocVertexActionParam_getVertexRef__SWIG_1(swigCPtr, OdArray_OdDbVertexRef_OdObjectsAllocator.getCPtr(vertexRefs)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same calling pattern as the array form of getVertexRef, but against a separate native method
  /// and signature array (swigMethodTypes80). The results land in vertexRefs.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult getVertexRefEval(OdArray_OdDbVertexRef_OdObjectsAllocator vertexRefs) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)((SwigDerivedClassHasMethod("getVertexRefEval", swigMethodTypes80)) ? DbConstraints_GlobalsPINVOKE.OdDbAssocVertexActionParam_getVertexRefEvalSwigExplicitOdDbAssocVertexActionParam(swigCPtr, OdArray_OdDbVertexRef_OdObjectsAllocator.getCPtr(vertexRefs)) : DbConstraints_GlobalsPINVOKE.OdDbAssocVertexActionParam_getVertexRefEval(swigCPtr, OdArray_OdDbVertexRef_OdObjectsAllocator.getCPtr(vertexRefs)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes newPosition to native code by pointer and returns the OdResult status. The override
  /// test uses swigMethodTypes81, the last slot in the delegate table.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult setVertexSubentityGeometry(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d newPosition) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)((SwigDerivedClassHasMethod("setVertexSubentityGeometry", swigMethodTypes81)) ? DbConstraints_GlobalsPINVOKE.OdDbAssocVertexActionParam_setVertexSubentityGeometrySwigExplicitOdDbAssocVertexActionParam(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(newPosition)) : DbConstraints_GlobalsPINVOKE.OdDbAssocVertexActionParam_setVertexSubentityGeometry(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(newPosition)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same in/out pointer handling as getVertexRef(ref). A null compoundId sends zero, a
  /// zero result sets compoundId to null, and a changed pointer is wrapped in a new
  /// OdDbCompoundObjectId. The method is not virtual, so there is no override test.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult getDependentOnCompoundObject(ref QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId compoundId) {
    IntPtr intPtr_compoundId = (compoundId == null) ? IntPtr.Zero : QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId.getCPtr(compoundId).Handle;
    IntPtr intPtr_compoundId_before_call = intPtr_compoundId;
    try {
      QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocVertexActionParam_getDependentOnCompoundObject(swigCPtr, ref intPtr_compoundId);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // Like the vertex form, this cleanup runs whether or not the call threw, so compoundId
      // always reflects the pointer native code left behind.
      if (intPtr_compoundId == IntPtr.Zero)
        compoundId = null;
      if( intPtr_compoundId != intPtr_compoundId_before_call )
        compoundId = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId>(intPtr_compoundId, true, true);
    }
  }

  /// <summary>
  /// Static, so native code can be asked about any raw pointer without first building a wrapper. It
  /// returns the native class name as a string and applies the usual pending-exception check.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DbConstraints_GlobalsPINVOKE.OdDbAssocVertexActionParam_getRealClassName(ptr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One field per native virtual that a managed subclass can override, numbered 0 to 81 to match
  /// the swigMethodTypes arrays and the SwigDelegate types. Each field stays null unless
  /// SwigDirectorConnect finds an override. The fields are instance fields, so the delegates stay
  /// reachable as long as this wrapper does. This matters because native code holds only function
  /// pointers, which the garbage collector cannot see.
  /// </summary>
  private SwigDelegateOdDbAssocVertexActionParam_0 swigDelegate0;
  private SwigDelegateOdDbAssocVertexActionParam_1 swigDelegate1;
  private SwigDelegateOdDbAssocVertexActionParam_2 swigDelegate2;
  private SwigDelegateOdDbAssocVertexActionParam_3 swigDelegate3;
  private SwigDelegateOdDbAssocVertexActionParam_4 swigDelegate4;
  private SwigDelegateOdDbAssocVertexActionParam_5 swigDelegate5;
  private SwigDelegateOdDbAssocVertexActionParam_6 swigDelegate6;
  private SwigDelegateOdDbAssocVertexActionParam_7 swigDelegate7;
  private SwigDelegateOdDbAssocVertexActionParam_8 swigDelegate8;
  private SwigDelegateOdDbAssocVertexActionParam_9 swigDelegate9;
  private SwigDelegateOdDbAssocVertexActionParam_10 swigDelegate10;
  private SwigDelegateOdDbAssocVertexActionParam_11 swigDelegate11;
  private SwigDelegateOdDbAssocVertexActionParam_12 swigDelegate12;
  private SwigDelegateOdDbAssocVertexActionParam_13 swigDelegate13;
  private SwigDelegateOdDbAssocVertexActionParam_14 swigDelegate14;
  private SwigDelegateOdDbAssocVertexActionParam_15 swigDelegate15;
  private SwigDelegateOdDbAssocVertexActionParam_16 swigDelegate16;
  private SwigDelegateOdDbAssocVertexActionParam_17 swigDelegate17;
  private SwigDelegateOdDbAssocVertexActionParam_18 swigDelegate18;
  private SwigDelegateOdDbAssocVertexActionParam_19 swigDelegate19;
  private SwigDelegateOdDbAssocVertexActionParam_20 swigDelegate20;
  private SwigDelegateOdDbAssocVertexActionParam_21 swigDelegate21;
  private SwigDelegateOdDbAssocVertexActionParam_22 swigDelegate22;
  private SwigDelegateOdDbAssocVertexActionParam_23 swigDelegate23;
  private SwigDelegateOdDbAssocVertexActionParam_24 swigDelegate24;
  private SwigDelegateOdDbAssocVertexActionParam_25 swigDelegate25;
  private SwigDelegateOdDbAssocVertexActionParam_26 swigDelegate26;
  private SwigDelegateOdDbAssocVertexActionParam_27 swigDelegate27;
  private SwigDelegateOdDbAssocVertexActionParam_28 swigDelegate28;
  private SwigDelegateOdDbAssocVertexActionParam_29 swigDelegate29;
  private SwigDelegateOdDbAssocVertexActionParam_30 swigDelegate30;
  private SwigDelegateOdDbAssocVertexActionParam_31 swigDelegate31;
  private SwigDelegateOdDbAssocVertexActionParam_32 swigDelegate32;
  private SwigDelegateOdDbAssocVertexActionParam_33 swigDelegate33;
  private SwigDelegateOdDbAssocVertexActionParam_34 swigDelegate34;
  private SwigDelegateOdDbAssocVertexActionParam_35 swigDelegate35;
  private SwigDelegateOdDbAssocVertexActionParam_36 swigDelegate36;
  private SwigDelegateOdDbAssocVertexActionParam_37 swigDelegate37;
  private SwigDelegateOdDbAssocVertexActionParam_38 swigDelegate38;
  private SwigDelegateOdDbAssocVertexActionParam_39 swigDelegate39;
  private SwigDelegateOdDbAssocVertexActionParam_40 swigDelegate40;
  private SwigDelegateOdDbAssocVertexActionParam_41 swigDelegate41;
  private SwigDelegateOdDbAssocVertexActionParam_42 swigDelegate42;
  private SwigDelegateOdDbAssocVertexActionParam_43 swigDelegate43;
  private SwigDelegateOdDbAssocVertexActionParam_44 swigDelegate44;
  private SwigDelegateOdDbAssocVertexActionParam_45 swigDelegate45;
  private SwigDelegateOdDbAssocVertexActionParam_46 swigDelegate46;
  private SwigDelegateOdDbAssocVertexActionParam_47 swigDelegate47;
  private SwigDelegateOdDbAssocVertexActionParam_48 swigDelegate48;
  private SwigDelegateOdDbAssocVertexActionParam_49 swigDelegate49;
  private SwigDelegateOdDbAssocVertexActionParam_50 swigDelegate50;
  private SwigDelegateOdDbAssocVertexActionParam_51 swigDelegate51;
  private SwigDelegateOdDbAssocVertexActionParam_52 swigDelegate52;
  private SwigDelegateOdDbAssocVertexActionParam_53 swigDelegate53;
  private SwigDelegateOdDbAssocVertexActionParam_54 swigDelegate54;
  private SwigDelegateOdDbAssocVertexActionParam_55 swigDelegate55;
  private SwigDelegateOdDbAssocVertexActionParam_56 swigDelegate56;
  private SwigDelegateOdDbAssocVertexActionParam_57 swigDelegate57;
  private SwigDelegateOdDbAssocVertexActionParam_58 swigDelegate58;
  private SwigDelegateOdDbAssocVertexActionParam_59 swigDelegate59;
  private SwigDelegateOdDbAssocVertexActionParam_60 swigDelegate60;
  private SwigDelegateOdDbAssocVertexActionParam_61 swigDelegate61;
  private SwigDelegateOdDbAssocVertexActionParam_62 swigDelegate62;
  private SwigDelegateOdDbAssocVertexActionParam_63 swigDelegate63;
  private SwigDelegateOdDbAssocVertexActionParam_64 swigDelegate64;
  private SwigDelegateOdDbAssocVertexActionParam_65 swigDelegate65;
  private SwigDelegateOdDbAssocVertexActionParam_66 swigDelegate66;
  private SwigDelegateOdDbAssocVertexActionParam_67 swigDelegate67;
  private SwigDelegateOdDbAssocVertexActionParam_68 swigDelegate68;
  private SwigDelegateOdDbAssocVertexActionParam_69 swigDelegate69;
  private SwigDelegateOdDbAssocVertexActionParam_70 swigDelegate70;
  private SwigDelegateOdDbAssocVertexActionParam_71 swigDelegate71;
  private SwigDelegateOdDbAssocVertexActionParam_72 swigDelegate72;
  private SwigDelegateOdDbAssocVertexActionParam_73 swigDelegate73;
  private SwigDelegateOdDbAssocVertexActionParam_74 swigDelegate74;
  private SwigDelegateOdDbAssocVertexActionParam_75 swigDelegate75;
  private SwigDelegateOdDbAssocVertexActionParam_76 swigDelegate76;
  private SwigDelegateOdDbAssocVertexActionParam_77 swigDelegate77;
  private SwigDelegateOdDbAssocVertexActionParam_78 swigDelegate78;
  private SwigDelegateOdDbAssocVertexActionParam_79 swigDelegate79;
  private SwigDelegateOdDbAssocVertexActionParam_80 swigDelegate80;
  private SwigDelegateOdDbAssocVertexActionParam_81 swigDelegate81;

  /// <summary>
  /// Builds the callback table for native code. For each overridable method, it checks by
  /// reflection whether the runtime type declares that exact signature and, if so, binds the
  /// matching SwigDirectorMethod bridge; otherwise the slot stays null. Overloads get separate
  /// slots. The table is passed by position, so slot numbers, field order and the parameters of
  /// director_connect must stay aligned.
  /// </summary>
  private void SwigDirectorConnect() {
    // Slots 0 and 1 are queryX and isA, the same names and signature arrays that the public queryX
    // and isA use for their Explicit choice.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbAssocVertexActionParam_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbAssocVertexActionParam_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbAssocVertexActionParam_2(SwigDirectorMethodcopyFrom);
    // Slots 3 to 9 are methods reached through the OdGiDrawable view of this object. Their bridges
    // cast this to that type before calling.
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbAssocVertexActionParam_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbAssocVertexActionParam_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbAssocVertexActionParam_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbAssocVertexActionParam_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbAssocVertexActionParam_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbAssocVertexActionParam_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbAssocVertexActionParam_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbAssocVertexActionParam_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbAssocVertexActionParam_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbAssocVertexActionParam_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbAssocVertexActionParam_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbAssocVertexActionParam_14(SwigDirectorMethodsubHandOverTo);
    // subSwapIdWith has three slots, 15, 16 and 17, for its three-, two- and one-argument forms.
    // Each is tested separately, so overriding one form connects only that slot.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbAssocVertexActionParam_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbAssocVertexActionParam_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbAssocVertexActionParam_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbAssocVertexActionParam_18(SwigDirectorMethodaudit);
    // Slots 19 to 26 cover the filing methods, with reading and writing paired for each format.
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbAssocVertexActionParam_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbAssocVertexActionParam_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbAssocVertexActionParam_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbAssocVertexActionParam_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbAssocVertexActionParam_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbAssocVertexActionParam_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbAssocVertexActionParam_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbAssocVertexActionParam_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbAssocVertexActionParam_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbAssocVertexActionParam_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbAssocVertexActionParam_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbAssocVertexActionParam_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbAssocVertexActionParam_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbAssocVertexActionParam_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbAssocVertexActionParam_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbAssocVertexActionParam_34(SwigDirectorMethodxmitPropagateModify);
    // appendToOwner, in slot 35, is the only bridge that unpacks and reports back a replaced
    // by-ref object, and its signature array uses MakeByRefType for that parameter.
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbAssocVertexActionParam_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbAssocVertexActionParam_36(SwigDirectorMethodcopied);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbAssocVertexActionParam_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbAssocVertexActionParam_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbAssocVertexActionParam_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbAssocVertexActionParam_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbAssocVertexActionParam_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbAssocVertexActionParam_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbAssocVertexActionParam_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbAssocVertexActionParam_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbAssocVertexActionParam_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbAssocVertexActionParam_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbAssocVertexActionParam_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbAssocVertexActionParam_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbAssocVertexActionParam_49(SwigDirectorMethodcopyMeFrom);
    // Slots 50 to 54 cover save-version and save or load conversion. Slots 50, 52 and 53 have a
    // by-ref parameter in their signature arrays.
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbAssocVertexActionParam_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbAssocVertexActionParam_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbAssocVertexActionParam_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbAssocVertexActionParam_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbAssocVertexActionParam_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbAssocVertexActionParam_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbAssocVertexActionParam_56(SwigDirectorMethodsetField);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbAssocVertexActionParam_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbAssocVertexActionParam_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbAssocVertexActionParam_59(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbAssocVertexActionParam_60(SwigDirectorMethodsubGetClassID);
    if (SwigDerivedClassHasMethod("setName", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDbAssocVertexActionParam_61(SwigDirectorMethodsetName);
    // Slots 62 to 74 cover the associative-parameter virtuals: emptying, making constant, status,
    // auditing, persistent naming data and comparison.
    if (SwigDerivedClassHasMethod("makeParamEmpty", swigMethodTypes62))
      swigDelegate62 = new SwigDelegateOdDbAssocVertexActionParam_62(SwigDirectorMethodmakeParamEmpty);
    if (SwigDerivedClassHasMethod("makeParamConstant", swigMethodTypes63))
      swigDelegate63 = new SwigDelegateOdDbAssocVertexActionParam_63(SwigDirectorMethodmakeParamConstant);
    if (SwigDerivedClassHasMethod("transformConstantGeometry", swigMethodTypes64))
      swigDelegate64 = new SwigDelegateOdDbAssocVertexActionParam_64(SwigDirectorMethodtransformConstantGeometry);
    if (SwigDerivedClassHasMethod("detachDependencies", swigMethodTypes65))
      swigDelegate65 = new SwigDelegateOdDbAssocVertexActionParam_65(SwigDirectorMethoddetachDependencies);
    if (SwigDerivedClassHasMethod("status", swigMethodTypes66))
      swigDelegate66 = new SwigDelegateOdDbAssocVertexActionParam_66(SwigDirectorMethodstatus);
    if (SwigDerivedClassHasMethod("setStatus", swigMethodTypes67))
      swigDelegate67 = new SwigDelegateOdDbAssocVertexActionParam_67(SwigDirectorMethodsetStatus__SWIG_0);
    if (SwigDerivedClassHasMethod("setStatus", swigMethodTypes68))
      swigDelegate68 = new SwigDelegateOdDbAssocVertexActionParam_68(SwigDirectorMethodsetStatus__SWIG_1);
    if (SwigDerivedClassHasMethod("setStatus", swigMethodTypes69))
      swigDelegate69 = new SwigDelegateOdDbAssocVertexActionParam_69(SwigDirectorMethodsetStatus__SWIG_2);
    if (SwigDerivedClassHasMethod("auditAssociativeData", swigMethodTypes70))
      swigDelegate70 = new SwigDelegateOdDbAssocVertexActionParam_70(SwigDirectorMethodauditAssociativeData);
    if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes71))
      swigDelegate71 = new SwigDelegateOdDbAssocVertexActionParam_71(SwigDirectorMethodcollectPersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes72))
      swigDelegate72 = new SwigDelegateOdDbAssocVertexActionParam_72(SwigDirectorMethodclonePersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes73))
      swigDelegate73 = new SwigDelegateOdDbAssocVertexActionParam_73(SwigDirectorMethodcompareWith__SWIG_0);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes74))
      swigDelegate74 = new SwigDelegateOdDbAssocVertexActionParam_74(SwigDirectorMethodcompareWith__SWIG_1);
    // Slots 75 to 81 are the virtuals declared in this class, in the same order as the public
    // wrappers above. The ref overload of getVertexRef has no slot, which matches its lack of an
    // override test.
    if (SwigDerivedClassHasMethod("setVertexRef", swigMethodTypes75))
      swigDelegate75 = new SwigDelegateOdDbAssocVertexActionParam_75(SwigDirectorMethodsetVertexRef__SWIG_0);
    if (SwigDerivedClassHasMethod("setVertexRef", swigMethodTypes76))
      swigDelegate76 = new SwigDelegateOdDbAssocVertexActionParam_76(SwigDirectorMethodsetVertexRef__SWIG_1);
    if (SwigDerivedClassHasMethod("setVertexRef", swigMethodTypes77))
      swigDelegate77 = new SwigDelegateOdDbAssocVertexActionParam_77(SwigDirectorMethodsetVertexRef__SWIG_2);
    if (SwigDerivedClassHasMethod("setVertexRef", swigMethodTypes78))
      swigDelegate78 = new SwigDelegateOdDbAssocVertexActionParam_78(SwigDirectorMethodsetVertexRef__SWIG_3);
    if (SwigDerivedClassHasMethod("getVertexRef", swigMethodTypes79))
      swigDelegate79 = new SwigDelegateOdDbAssocVertexActionParam_79(SwigDirectorMethodgetVertexRef__SWIG_1);
    if (SwigDerivedClassHasMethod("getVertexRefEval", swigMethodTypes80))
      swigDelegate80 = new SwigDelegateOdDbAssocVertexActionParam_80(SwigDirectorMethodgetVertexRefEval);
    if (SwigDerivedClassHasMethod("setVertexSubentityGeometry", swigMethodTypes81))
      swigDelegate81 = new SwigDelegateOdDbAssocVertexActionParam_81(SwigDirectorMethodsetVertexSubentityGeometry);

    // Called even when every slot is null. The 82 delegates are passed in slot order, 0 to 81.
    // Reordering them here would bind native callbacks to bridges with the wrong signatures.
    DbConstraints_GlobalsPINVOKE.OdDbAssocVertexActionParam_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74, swigDelegate75, swigDelegate76, swigDelegate77, swigDelegate78, swigDelegate79, swigDelegate80, swigDelegate81);
  }

  /// <summary>
  /// Answers whether the runtime type declares its own version of methodName with exactly the
  /// parameter types in methodTypes. GetMethod searches public and non-public instance methods and
  /// returns the most derived declaration. IsSubclassOf is false for OdDbAssocVertexActionParam
  /// itself and for its bases. Example: if a subclass overrides only setVertexRef(OdDbVertexRef),
  /// the test with swigMethodTypes78 finds that subclass and returns true, while the test with
  /// swigMethodTypes75 finds this class's declaration and returns false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAssocVertexActionParam));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this bridge when it dispatches queryX on an object whose subclass overrides
  /// it. The incoming class pointer is wrapped with GetRXObject flags false, false, the managed
  /// virtual runs, and the result goes back as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Runs the overriding isA and returns the descriptor's native handle, so native code sees the
  /// class the managed subclass reports.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void bridges wrap the managed call in try/catch so that exceptions from an override are
  /// reported through DbConstraints_Globals rather than left to propagate on their own.
  /// OdEdEmptyInput, OdEdOtherInput and OdError each go to throw_native_OdError. Anything else is
  /// reduced to its ToString text and passed to throw_native_exception_string. The source pointer
  /// is wrapped with flags false, false.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The cast to OdGiDrawable selects that type's drawableType. The enum result goes back to native
  /// code as int, so its values must match the native numbering.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Value-returning bridges that have a try block report the exception to native code and then
  /// rethrow it. C# requires every path either to assign ret before the final return or to leave by
  /// throwing. setField and the name form of removeField use the same shape.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    IntPtr ret;
    try {
      ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
    return ret;
  }

  /// <summary>
  /// Wraps the cache pointer with flags false, false and forwards it through the OdGiDrawable view
  /// of this object. Exceptions are translated as in the other void bridges.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the cache object that the OdGiDrawable view reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer with flags false, false for this call only. The flags come
  /// back as uint, unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Builds the OdDbObjectId wrapper with true as its second argument. The id bridges for
  /// subSwapIdWith, the persistent-reactor pair and objectClosed pass false, while removeField by
  /// id and both compareWith bridges pass true. Keep each flag as it is when editing, because it is
  /// the only difference between otherwise identical id conversions.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
    try {
      setOwnerId(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(ownerId, true));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The open mode arrives as int and is cast to OdDb_OpenMode, and the result is cast back to int.
  /// Both enums therefore rely on the native numbering.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_OpenMode)mode);
  }

  /// <summary>
  /// A parameterless void bridge: the override runs and any exception is translated.
  /// </summary>
  private void SwigDirectorMethodsubClose() {
    try {
      subClose();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Passes the erasing flag straight through and returns the result as int.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  /// <summary>
  /// Wraps the replacement object pointer with flags false, false before calling the override.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
    try {
      subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Three-argument subSwapIdWith bridge for slot 15. Here and in slots 16 and 17, the id is
  /// wrapped with false and the call goes to the managed overload with the same number of
  /// arguments.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {
      subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false), swapXdata, swapExtDict);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Slot 16: swapXdata is passed through, and the native side chooses the extension-dictionary
  /// behaviour.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
    try {
      subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false), swapXdata);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Slot 17: only the other object's id is passed.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
    try {
      subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A zero pointer becomes null instead of a wrapper around address zero. Otherwise the audit info
  /// is wrapped with false. composeForLoad and clonePersSubentNamingDataOverride apply the same
  /// null check.
  /// </summary>
  private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try {
      audit((pAuditInfo == IntPtr.Zero) ? null : new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The reading filer bridges (dxfIn, dwgInFields, dxfInFields and the R12 form) return a status
  /// cast to int and have no try block. The matching writing bridges are void and translate
  /// exceptions.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Writing counterpart of dxfIn: the filer is wrapped with flags false, false and exceptions are
  /// translated.
  /// </summary>
  private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
    try {
      dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The binary filer is wrapped the same way as the text filers, and the status returns as int.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The R12 forms follow the same split: reading returns an int status, and writing is void with
  /// exception translation.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
    try {
      dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Parameterless, and returns the merge style cast to int.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  /// <summary>
  /// regappName arrives as a null-terminated UTF-16 string because of the LPWStr marshalling, which
  /// matches the attribute on delegate 28. The returned result buffer goes back as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
    return QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  /// <summary>
  /// Wraps the incoming result buffer with flags false, false before passing it to the override.
  /// </summary>
  private void SwigDirectorMethodsetXData(IntPtr pRb) {
    try {
      setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf>(pRb, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Both the undo filer and the class descriptor are wrapped with flags false, false. The override
  /// receives them only for the length of this call.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
    try {
      applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The reactor id is wrapped with false, and the same is done in removePersistentReactor below.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
    try {
      addPersistentReactor(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
    try {
      removePersistentReactor(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the sub-object pointer with flags false, false and forwards it to recvPropagateModify.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
    try {
      recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pSubObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Parameterless void bridge for xmitPropagateModify, with the usual exception translation.
  /// </summary>
  private void SwigDirectorMethodxmitPropagateModify() {
    try {
      xmitPropagateModify();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The id mapping arrives packed. director_UnpackData splits idMap into the pointer to pass in
  /// (idMapInPtr) and a pointer used to report a replacement (idMapOutPtr). The input is wrapped
  /// with flags false, true and passed by ref, so an override may swap in a different
  /// OdDbIdMapping.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
    IntPtr idMapInPtr, idMapOutPtr;
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out idMapInPtr, out idMapOutPtr);
    QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping idMapResolved = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(idMapInPtr, false, true);
    try {
      appendToOwner(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pOwnerObject, false, false), ref idMapResolved);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    } finally {
      // This finally block runs whether or not the override threw. If the ref now refers to a
      // different native mapping, director_callUpdateFunction reports the new pointer through
      // idMapOutPtr. If the override left it alone, the two pointers match and nothing is
      // reported.
      IntPtr idMapResolvedPtr = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(idMapResolved).Handle;
      if (idMapInPtr != idMapResolvedPtr)
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(idMapOutPtr, idMapResolvedPtr);
      // Comes last, after idMapOutPtr has been used, because both pointers were unpacked from
      // idMap.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Both the original and the new object are wrapped with flags false, false. The notification
  /// bridges from here through modifiedGraphics follow this pattern and pass native object pointers
  /// to the managed handler.
  /// </summary>
  private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
    try {
      copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// erased has two slots: 37 carries the erasing flag, and 38 is the single-argument form below.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
    try {
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), erasing);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
    try {
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the object being reported and forwards it to goodbye, translating exceptions as in the
  /// other notification bridges.
  /// </summary>
  private void SwigDirectorMethodgoodbye(IntPtr pObject) {
    try {
      goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
    try {
      openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodified(IntPtr pObject) {
    try {
      modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The two-object notification: both the object and the modified sub-object are wrapped with
  /// flags false, false.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
    try {
      subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pSubObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
    try {
      modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
    try {
      modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodunappended(IntPtr pObject) {
    try {
      unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodreappended(IntPtr pObject) {
    try {
      reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Unlike its neighbours, this notification carries an object id rather than an object pointer.
  /// The id is wrapped with false.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
    try {
      objectClosed(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
    try {
      modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same shape as the copyFrom bridge, but it calls copyMeFrom.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
    try {
      copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the filer with flags false, false and returns the version enum as int. Slot 50 matches
  /// the signature with a by-ref MaintReleaseVer (see swigMethodTypes50), and slot 51 matches the
  /// filer-only form.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false));
  }

  /// <summary>
  /// The version arrives as int and is cast to DwgVersion, the replacement id is wrapped with
  /// false, and the returned object goes back as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
    return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// The four-argument form for slot 53 adds a save format, cast to OdDb_SaveType, ahead of the
  /// version.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
    return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(decomposeForSave((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Casts format and version from int to their enums and turns a zero audit pointer into null
  /// before calling the override.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(int format, int version, IntPtr pAuditInfo) {
    try {
      composeForLoad((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, (pAuditInfo == IntPtr.Zero) ? null : new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the drawable the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethoddrawable() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
  }

  /// <summary>
  /// fieldName arrives as a UTF-16 string. The field pointer is wrapped with flags false, false,
  /// and the id the override returns goes back as a handle.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
    IntPtr ret;
    try {
      ret = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbField>(pField, false, false))).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
    return ret;
  }

  /// <summary>
  /// The field id is wrapped with true, unlike most id bridges, and the status returns as int.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    return (int)removeField(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(fieldId, true));
  }

  /// <summary>
  /// The name form returns the removed field's id handle and rethrows after reporting, like
  /// setField.
  /// </summary>
  private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
    IntPtr ret;
    try {
      ret = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(removeField(fieldName)).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
    return ret;
  }

  /// <summary>
  /// Wraps the incoming class descriptor with flags false, false and returns the handle of the
  /// descriptor the override picks.
  /// </summary>
  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
  }

  /// <summary>
  /// The class-id buffer passes through as a bare IntPtr, here and in swigMethodTypes60, so the
  /// override works with the raw address.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
    return (int)subGetClassID(pClsid);
  }

  /// <summary>
  /// newName arrives as a UTF-16 string, and the result status returns as int.
  /// </summary>
  private int SwigDirectorMethodsetName([MarshalAs(UnmanagedType.LPWStr)] string newName) {
    return (int)setName(newName);
  }

  /// <summary>
  /// The associative-parameter bridges from here through setStatus take and return plain values:
  /// bools pass through, and enums and status codes travel as int.
  /// </summary>
  private int SwigDirectorMethodmakeParamEmpty(bool alsoEraseOwnedObjects) {
    return (int)makeParamEmpty(alsoEraseOwnedObjects);
  }

  private int SwigDirectorMethodmakeParamConstant() {
    return (int)makeParamConstant();
  }

  /// <summary>
  /// Wraps the native matrix with false for the duration of the call.
  /// </summary>
  private int SwigDirectorMethodtransformConstantGeometry(IntPtr transform) {
    return (int)transformConstantGeometry(new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(transform, false));
  }

  private int SwigDirectorMethoddetachDependencies() {
    return (int)detachDependencies();
  }

  private int SwigDirectorMethodstatus(bool alsoCheckDependencies) {
    return (int)status(alsoCheckDependencies);
  }

  /// <summary>
  /// newStatus is cast from int to OdDbAssocStatus. Slots 67, 68 and 69 map to the three-, two- and
  /// one-argument overloads.
  /// </summary>
  private int SwigDirectorMethodsetStatus__SWIG_0(int newStatus, bool notifyParentAction, bool setInOwnedParams) {
    return (int)setStatus((OdDbAssocStatus)newStatus, notifyParentAction, setInOwnedParams);
  }

  private int SwigDirectorMethodsetStatus__SWIG_1(int newStatus, bool notifyParentAction) {
    return (int)setStatus((OdDbAssocStatus)newStatus, notifyParentAction);
  }

  private int SwigDirectorMethodsetStatus__SWIG_2(int newStatus) {
    return (int)setStatus((OdDbAssocStatus)newStatus);
  }

  /// <summary>
  /// Exceptions from the override are translated the same way as in the other void bridges.
  /// </summary>
  private void SwigDirectorMethodauditAssociativeData(OdDbAssocStatus parentActionHandling) {
    try {
      auditAssociativeData(out parentActionHandling);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Both native arrays are wrapped with false, so entries the override adds end up in the arrays
  /// native code passed in.
  /// </summary>
  private void SwigDirectorMethodcollectPersSubentNamingDataOverride(IntPtr stepIds, IntPtr persSubentIds) {
    try {
      collectPersSubentNamingDataOverride(new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray(stepIds, false), new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray(persSubentIds, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A zero cloner pointer becomes null. Otherwise the cloner is wrapped with false.
  /// </summary>
  private void SwigDirectorMethodclonePersSubentNamingDataOverride(IntPtr pCloner) {
    try {
      clonePersSubentNamingDataOverride((pCloner == IntPtr.Zero) ? null : new QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner(pCloner, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The id of the parameter to compare is wrapped with true, the version is cast to DwgVersion,
  /// and the resulting string array goes back as a handle.
  /// </summary>
  private IntPtr SwigDirectorMethodcompareWith__SWIG_0(IntPtr paramIDToCompare, int filerVersion) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(paramIDToCompare, true), (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)filerVersion)).Handle;
  }

  private IntPtr SwigDirectorMethodcompareWith__SWIG_1(IntPtr paramIDToCompare) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(paramIDToCompare, true))).Handle;
  }

  /// <summary>
  /// The four setVertexRef bridges wrap the vertex pointer with flags false, false and call the
  /// managed overload with the same number of arguments. A subclass that overrides only the
  /// vertex-only form therefore gets callbacks only through slot 78.
  /// </summary>
  private int SwigDirectorMethodsetVertexRef__SWIG_0(IntPtr vertexRef, bool isReadDependency, bool isWriteDependency, int dependencyOrder) {
    return (int)setVertexRef(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbVertexRef>(vertexRef, false, false), isReadDependency, isWriteDependency, dependencyOrder);
  }

  private int SwigDirectorMethodsetVertexRef__SWIG_1(IntPtr vertexRef, bool isReadDependency, bool isWriteDependency) {
    return (int)setVertexRef(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbVertexRef>(vertexRef, false, false), isReadDependency, isWriteDependency);
  }

  private int SwigDirectorMethodsetVertexRef__SWIG_2(IntPtr vertexRef, bool isReadDependency) {
    return (int)setVertexRef(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbVertexRef>(vertexRef, false, false), isReadDependency);
  }

  private int SwigDirectorMethodsetVertexRef__SWIG_3(IntPtr vertexRef) {
    return (int)setVertexRef(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbVertexRef>(vertexRef, false, false));
  }

  /// <summary>
  /// Wraps native code's array with false and calls the array form of getVertexRef. Whatever the
  /// override appends goes straight into that native array, and only the status travels back.
  /// </summary>
  private int SwigDirectorMethodgetVertexRef__SWIG_1(IntPtr vertexRefs) {
    return (int)getVertexRef(new OdArray_OdDbVertexRef_OdObjectsAllocator(vertexRefs, false));
  }

  /// <summary>
  /// Same shape as the getVertexRef bridge, for getVertexRefEval.
  /// </summary>
  private int SwigDirectorMethodgetVertexRefEval(IntPtr vertexRefs) {
    return (int)getVertexRefEval(new OdArray_OdDbVertexRef_OdObjectsAllocator(vertexRefs, false));
  }

  /// <summary>
  /// Wraps the target point with false and returns the override's status as int.
  /// </summary>
  private int SwigDirectorMethodsetVertexSubentityGeometry(IntPtr newPosition) {
    return (int)setVertexSubentityGeometry(new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(newPosition, false));
  }

  /// <summary>
  /// These are the exact parameter lists that SwigDerivedClassHasMethod matches against, and index
  /// n belongs to slot n. An empty array selects the parameterless overload. If the parameters of a
  /// public virtual change, its array here must change with it, or the override test will no longer
  /// match that method.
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
  private static Type[] swigMethodTypes9 = new Type[]{  };
  private static Type[] swigMethodTypes10 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes11 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_OpenMode) };
  private static Type[] swigMethodTypes12 = new Type[]{  };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(bool) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes16 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool) };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes20 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes21 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes27 = new Type[]{  };
  private static Type[] swigMethodTypes28 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes29 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf) };
  private static Type[] swigMethodTypes30 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes31 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes32 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes33 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes34 = new Type[]{  };
  /// <summary>
  /// By-ref parameters need MakeByRefType, because reflection treats a ref OdDbIdMapping parameter
  /// as a different type from a plain one. Slots 50, 52, 53 and 70 do the same.
  /// </summary>
  private static Type[] swigMethodTypes35 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdPair), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType() };
  private static Type[] swigMethodTypes36 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes37 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(bool) };
  private static Type[] swigMethodTypes38 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes39 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes40 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes41 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes42 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes43 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes44 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes45 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes46 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes47 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes48 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes49 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes50 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
  private static Type[] swigMethodTypes51 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler) };
  private static Type[] swigMethodTypes52 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes53 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes54 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo) };
  private static Type[] swigMethodTypes55 = new Type[]{  };
  private static Type[] swigMethodTypes56 = new Type[]{ typeof(string), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbField) };
  private static Type[] swigMethodTypes57 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes58 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes59 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// The class-id parameter is a bare IntPtr in the managed signature too, which is why
  /// typeof(IntPtr) is listed here.
  /// </summary>
  private static Type[] swigMethodTypes60 = new Type[]{ typeof(IntPtr) };
  private static Type[] swigMethodTypes61 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes62 = new Type[]{ typeof(bool) };
  private static Type[] swigMethodTypes63 = new Type[]{  };
  private static Type[] swigMethodTypes64 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d) };
  private static Type[] swigMethodTypes65 = new Type[]{  };
  private static Type[] swigMethodTypes66 = new Type[]{ typeof(bool) };
  private static Type[] swigMethodTypes67 = new Type[]{ typeof(OdDbAssocStatus), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes68 = new Type[]{ typeof(OdDbAssocStatus), typeof(bool) };
  private static Type[] swigMethodTypes69 = new Type[]{ typeof(OdDbAssocStatus) };
  private static Type[] swigMethodTypes70 = new Type[]{ typeof(OdDbAssocStatus).MakeByRefType() };
  private static Type[] swigMethodTypes71 = new Type[]{ typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray) };
  private static Type[] swigMethodTypes72 = new Type[]{ typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner) };
  private static Type[] swigMethodTypes73 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion) };
  private static Type[] swigMethodTypes74 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  /// <summary>
  /// Slots 75 to 78 differ only by parameter count, from (vertex, read, write, order) down to
  /// (vertex).
  /// </summary>
  private static Type[] swigMethodTypes75 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbVertexRef), typeof(bool), typeof(bool), typeof(int) };
  private static Type[] swigMethodTypes76 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbVertexRef), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes77 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbVertexRef), typeof(bool) };
  private static Type[] swigMethodTypes78 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbVertexRef) };
  private static Type[] swigMethodTypes79 = new Type[]{ typeof(OdArray_OdDbVertexRef_OdObjectsAllocator) };
  private static Type[] swigMethodTypes80 = new Type[]{ typeof(OdArray_OdDbVertexRef_OdObjectsAllocator) };
  private static Type[] swigMethodTypes81 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d) };
  /// <summary>
  /// These are the callback signatures native code calls through. Objects and ids travel as IntPtr,
  /// enums and status codes as int, flags as bool or uint, and strings as LPWStr. Delegate n pairs
  /// with slot n and must match the native callback's parameter order exactly.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocVertexActionParam_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbAssocVertexActionParam_1();
  public delegate void SwigDelegateOdDbAssocVertexActionParam_2(IntPtr pSource);
  public delegate int SwigDelegateOdDbAssocVertexActionParam_3();
  public delegate bool SwigDelegateOdDbAssocVertexActionParam_4();
  public delegate IntPtr SwigDelegateOdDbAssocVertexActionParam_5();
  public delegate void SwigDelegateOdDbAssocVertexActionParam_6(IntPtr pNode);
  public delegate IntPtr SwigDelegateOdDbAssocVertexActionParam_7();
  public delegate uint SwigDelegateOdDbAssocVertexActionParam_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbAssocVertexActionParam_9();
  public delegate void SwigDelegateOdDbAssocVertexActionParam_10(IntPtr ownerId);
  public delegate int SwigDelegateOdDbAssocVertexActionParam_11(int mode);
  public delegate void SwigDelegateOdDbAssocVertexActionParam_12();
  public delegate int SwigDelegateOdDbAssocVertexActionParam_13(bool erasing);
  public delegate void SwigDelegateOdDbAssocVertexActionParam_14(IntPtr pNewObject);
  public delegate void SwigDelegateOdDbAssocVertexActionParam_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbAssocVertexActionParam_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbAssocVertexActionParam_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbAssocVertexActionParam_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbAssocVertexActionParam_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocVertexActionParam_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocVertexActionParam_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocVertexActionParam_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocVertexActionParam_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocVertexActionParam_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocVertexActionParam_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocVertexActionParam_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocVertexActionParam_27();
  /// <summary>
  /// LPWStr marshals the name as a null-terminated UTF-16 string on entry to the bridge.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocVertexActionParam_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbAssocVertexActionParam_29(IntPtr pRb);
  public delegate void SwigDelegateOdDbAssocVertexActionParam_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbAssocVertexActionParam_31(IntPtr objId);
  public delegate void SwigDelegateOdDbAssocVertexActionParam_32(IntPtr objId);
  public delegate void SwigDelegateOdDbAssocVertexActionParam_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbAssocVertexActionParam_34();
  public delegate void SwigDelegateOdDbAssocVertexActionParam_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
  public delegate void SwigDelegateOdDbAssocVertexActionParam_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbAssocVertexActionParam_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbAssocVertexActionParam_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocVertexActionParam_39(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocVertexActionParam_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocVertexActionParam_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocVertexActionParam_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbAssocVertexActionParam_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocVertexActionParam_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocVertexActionParam_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocVertexActionParam_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocVertexActionParam_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbAssocVertexActionParam_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocVertexActionParam_49(IntPtr pSource);
  public delegate int SwigDelegateOdDbAssocVertexActionParam_50(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbAssocVertexActionParam_51(IntPtr pFiler);
  public delegate IntPtr SwigDelegateOdDbAssocVertexActionParam_52(int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbAssocVertexActionParam_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbAssocVertexActionParam_54(int format, int version, IntPtr pAuditInfo);
  public delegate IntPtr SwigDelegateOdDbAssocVertexActionParam_55();
  public delegate IntPtr SwigDelegateOdDbAssocVertexActionParam_56([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbAssocVertexActionParam_57(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbAssocVertexActionParam_58([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
  public delegate IntPtr SwigDelegateOdDbAssocVertexActionParam_59(IntPtr pClass);
  public delegate int SwigDelegateOdDbAssocVertexActionParam_60(IntPtr pClsid);
  public delegate int SwigDelegateOdDbAssocVertexActionParam_61([MarshalAs(UnmanagedType.LPWStr)] string newName);
  public delegate int SwigDelegateOdDbAssocVertexActionParam_62(bool alsoEraseOwnedObjects);
  public delegate int SwigDelegateOdDbAssocVertexActionParam_63();
  public delegate int SwigDelegateOdDbAssocVertexActionParam_64(IntPtr transform);
  public delegate int SwigDelegateOdDbAssocVertexActionParam_65();
  public delegate int SwigDelegateOdDbAssocVertexActionParam_66(bool alsoCheckDependencies);
  public delegate int SwigDelegateOdDbAssocVertexActionParam_67(int newStatus, bool notifyParentAction, bool setInOwnedParams);
  public delegate int SwigDelegateOdDbAssocVertexActionParam_68(int newStatus, bool notifyParentAction);
  public delegate int SwigDelegateOdDbAssocVertexActionParam_69(int newStatus);
  public delegate void SwigDelegateOdDbAssocVertexActionParam_70(OdDbAssocStatus parentActionHandling);
  public delegate void SwigDelegateOdDbAssocVertexActionParam_71(IntPtr stepIds, IntPtr persSubentIds);
  public delegate void SwigDelegateOdDbAssocVertexActionParam_72(IntPtr pCloner);
  public delegate IntPtr SwigDelegateOdDbAssocVertexActionParam_73(IntPtr paramIDToCompare, int filerVersion);
  public delegate IntPtr SwigDelegateOdDbAssocVertexActionParam_74(IntPtr paramIDToCompare);
  /// <summary>
  /// Delegates 75 to 81 cover this class's own virtuals. Their int returns carry the OdResult codes
  /// produced by the bridges above.
  /// </summary>
  public delegate int SwigDelegateOdDbAssocVertexActionParam_75(IntPtr vertexRef, bool isReadDependency, bool isWriteDependency, int dependencyOrder);
  public delegate int SwigDelegateOdDbAssocVertexActionParam_76(IntPtr vertexRef, bool isReadDependency, bool isWriteDependency);
  public delegate int SwigDelegateOdDbAssocVertexActionParam_77(IntPtr vertexRef, bool isReadDependency);
  public delegate int SwigDelegateOdDbAssocVertexActionParam_78(IntPtr vertexRef);
  public delegate int SwigDelegateOdDbAssocVertexActionParam_79(IntPtr vertexRefs);
  public delegate int SwigDelegateOdDbAssocVertexActionParam_80(IntPtr vertexRefs);
  public delegate int SwigDelegateOdDbAssocVertexActionParam_81(IntPtr newPosition);
}

}
