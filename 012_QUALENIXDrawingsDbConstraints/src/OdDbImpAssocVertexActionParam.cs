/*
 * Exposes a native vertex action parameter object to managed code and lets managed subclasses
 * override its virtual methods. Each public method passes this object's native handle to a
 * DbConstraints_GlobalsPINVOKE entry point, casts any int result to OdResult, and throws any
 * exception the native side left pending. The parameterless constructor creates an owned native
 * object and then calls SwigDirectorConnect. That method uses reflection to find which virtual
 * methods a subclass overrides and gives the native object one delegate per overridden method. The
 * native side calls back through those delegates into the private SwigDirectorMethod* adapters,
 * which wrap the raw pointers and call the managed virtual method.
 */
namespace QUALENIX.Drawings.DbConstraints {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed wrapper over a native object reached through swigCPtr. The base class receives the
/// upcast pointer and keeps its own view of the same native object.
/// </summary>
public class OdDbImpAssocVertexActionParam : OdDbImpAssocSingleDependencyActionParam {
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbImpAssocVertexActionParam obj) {
    // A null wrapper becomes a zero handle, so callers can pass null straight into native calls
    // that accept a missing object.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees the native object only if this wrapper owns it. The native handle is zeroed before
  /// base.Dispose runs, so a second Dispose call finds a zero handle and does nothing here.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // The lock keeps two threads from both seeing the ownership flag as set and deleting the same
    // native object twice.
    lock (this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          // The flag is cleared before the delete call, so a re-entrant or repeated dispose cannot
          // free the object again.
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbImpAssocVertexActionParam(swigCPtr);
        }
        // The handle is reset even when this wrapper did not own the object, so later calls see a
        // zero pointer instead of one that may already be freed.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbImpAssocVertexActionParam(nint cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbImpAssocVertexActionParam_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns (cMemoryOwn is true), then wires up any
  /// overrides.
  /// </summary>
  public OdDbImpAssocVertexActionParam() : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpAssocVertexActionParam(), true) {
    // Checked before connecting callbacks, so a failed native construction throws before any
    // delegates are handed to a native object.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    global::System.Type t = typeof(OdDbImpAssocVertexActionParam);
    if((t != GetType())) {
    }
    // Must run after swigCPtr is set by the chained constructor, because SwigDirectorConnect
    // passes that handle to the native connect call.
    SwigDirectorConnect();
    // Registers this instance with the kernel's DelegateHolder right after the callback delegates
    // are created and handed to native code.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction memTransaction = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Chooses between two native entry points. When a subclass overrides dwgInFields, the override's
  /// base call arrives here, so the explicit entry point is used; it runs this class's native
  /// implementation instead of dispatching back to the override, which would loop. Without an
  /// override, the ordinary virtual entry point is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId objectId) {
    int ret = (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocVertexActionParam_dwgInFieldsSwigExplicitOdDbImpAssocVertexActionParam(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocVertexActionParam_dwgInFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Uses the same override check as dwgInFields to choose the explicit or the ordinary native
  /// entry point. There is no return value, so a native failure can surface only through the
  /// pending-exception check that follows.
  /// </summary>
  public override void dwgOutFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId objectId) {
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocVertexActionParam_dwgOutFieldsSwigExplicitOdDbImpAssocVertexActionParam(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId));
    else DbConstraints_GlobalsPINVOKE.OdDbImpAssocVertexActionParam_dwgOutFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// DXF counterpart of dwgInFields. It uses the same choice between explicit and ordinary entry
  /// points and returns the native int as OdResult.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId objectId) {
    int ret = (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocVertexActionParam_dxfInFieldsSwigExplicitOdDbImpAssocVertexActionParam(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocVertexActionParam_dxfInFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// DXF counterpart of dwgOutFields, with the same override check and pending-exception check.
  /// </summary>
  public override void dxfOutFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId objectId) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocVertexActionParam_dxfOutFieldsSwigExplicitOdDbImpAssocVertexActionParam(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId));
    else DbConstraints_GlobalsPINVOKE.OdDbImpAssocVertexActionParam_dxfOutFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the caller's array handle to native code, which fills it. A null array is passed as a
  /// zero handle through getCPtr.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult getVertexRef(OdArray_OdDbVertexRef_OdObjectsAllocator vertexRefs) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocVertexActionParam_getVertexRef__SWIG_0(swigCPtr, OdArray_OdDbVertexRef_OdObjectsAllocator.getCPtr(vertexRefs));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// The vertex reference is passed by pointer reference, so native code may replace the object the
  /// caller holds. A null vertexRef is sent as a zero pointer.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult getVertexRef(ref QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbVertexRef vertexRef) {
    nint tmpPtr = (vertexRef != null) ? QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbVertexRef.getCPtr(vertexRef).Handle : global::System.IntPtr.Zero;
    // Keeps the original pointer so the finally block can tell whether native code swapped it.
    nint pCurrentPtr = tmpPtr;
    try {
      int ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocVertexActionParam_getVertexRef__SWIG_1(swigCPtr, ref tmpPtr);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    } finally {
      // A zero pointer after the call means native code reported no vertex reference; for example,
      // a null vertexRef passed in and left zero comes back as null.
      if (tmpPtr == global::System.IntPtr.Zero) vertexRef = null;
      // When native code returns a different pointer, a new wrapper is built over it and replaces
      // the caller's object. When the pointer is unchanged, the caller keeps its original wrapper.
      if (tmpPtr != pCurrentPtr) vertexRef = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbVertexRef>(tmpPtr, true, true);
    }
  }

  /// <summary>
  /// Fills the caller's array through native code, like the array overload of getVertexRef, but
  /// through a separate native entry point.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult getVertexRefEval(OdArray_OdDbVertexRef_OdObjectsAllocator vertexRefs) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocVertexActionParam_getVertexRefEval(swigCPtr, OdArray_OdDbVertexRef_OdObjectsAllocator.getCPtr(vertexRefs));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Virtual, so subclasses may override it. The override check selects the explicit native entry
  /// point so the subclass's base call does not come back into its own override. dependencyOrder
  /// and both dependency flags are passed through unchanged.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult setVertexRef(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbVertexRef vertexRef, bool isReadDependency, bool isWriteDependency, int dependencyOrder, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId actionId) {
    int ret = (SwigDerivedClassHasMethod("setVertexRef", swigMethodTypes17) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocVertexActionParam_setVertexRefSwigExplicitOdDbImpAssocVertexActionParam(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbVertexRef.getCPtr(vertexRef), isReadDependency, isWriteDependency, dependencyOrder, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(actionId)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocVertexActionParam_setVertexRef(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbVertexRef.getCPtr(vertexRef), isReadDependency, isWriteDependency, dependencyOrder, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(actionId)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Callback signatures the native side invokes, one for each overridable method. Objects cross as
  /// raw pointers, and OdResult values cross as int. The number in each name matches the
  /// swigDelegate field and the swigMethodTypes array with the same index.
  /// </summary>
  public delegate int SwigDelegateOdDbImpAssocVertexActionParam_0(bool readDependenciesWanted, bool writeDependenciesWanted, nint dependencyIds);
  public delegate int SwigDelegateOdDbImpAssocVertexActionParam_1(nint pFiler, nint objectId);
  public delegate void SwigDelegateOdDbImpAssocVertexActionParam_2(nint pFiler, nint objectId);
  public delegate int SwigDelegateOdDbImpAssocVertexActionParam_3(nint pFiler, nint objectId);
  public delegate void SwigDelegateOdDbImpAssocVertexActionParam_4(nint pFiler, nint objectId);
  public delegate nint SwigDelegateOdDbImpAssocVertexActionParam_5(nint bodyIDToCompare, int filerVersion);
  public delegate nint SwigDelegateOdDbImpAssocVertexActionParam_6(nint bodyIDToCompare);
  public delegate nint SwigDelegateOdDbImpAssocVertexActionParam_7();
  public delegate nint SwigDelegateOdDbImpAssocVertexActionParam_8();
  public delegate int SwigDelegateOdDbImpAssocVertexActionParam_9(nint actionId, nint compoundObjectId, nint subentId, bool isReadDependency, bool isWriteDependency, int dependencyOrder);
  public delegate int SwigDelegateOdDbImpAssocVertexActionParam_10(nint object_);
  public delegate int SwigDelegateOdDbImpAssocVertexActionParam_11(nint actionId, nint object_, bool isReadDependency, bool isWriteDependency);
  public delegate int SwigDelegateOdDbImpAssocVertexActionParam_12(nint actionId, nint object_, bool isReadDependency);
  public delegate int SwigDelegateOdDbImpAssocVertexActionParam_13(nint actionId, nint object_);
  public delegate int SwigDelegateOdDbImpAssocVertexActionParam_14(nint actionId, nint object_, bool isReadDependency, bool isWriteDependency);
  public delegate int SwigDelegateOdDbImpAssocVertexActionParam_15(nint actionId, nint object_, bool isReadDependency);
  public delegate int SwigDelegateOdDbImpAssocVertexActionParam_16(nint actionId, nint object_);
  public delegate int SwigDelegateOdDbImpAssocVertexActionParam_17(nint vertexRef, bool isReadDependency, bool isWriteDependency, int dependencyOrder, nint actionId);

  /// <summary>
  /// Handle to the native object. It is zeroed by Dispose and passed as the first argument to every
  /// native call.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Delegate fields keep each callback reachable for as long as this wrapper lives. A delegate
  /// handed to native code as a function pointer can otherwise be garbage-collected while native
  /// code still calls it. Fields stay null for methods the subclass does not override.
  /// </summary>
  private SwigDelegateOdDbImpAssocVertexActionParam_0 swigDelegate0;
  private SwigDelegateOdDbImpAssocVertexActionParam_1 swigDelegate1;
  private SwigDelegateOdDbImpAssocVertexActionParam_2 swigDelegate2;
  private SwigDelegateOdDbImpAssocVertexActionParam_3 swigDelegate3;
  private SwigDelegateOdDbImpAssocVertexActionParam_4 swigDelegate4;
  private SwigDelegateOdDbImpAssocVertexActionParam_5 swigDelegate5;
  private SwigDelegateOdDbImpAssocVertexActionParam_6 swigDelegate6;
  private SwigDelegateOdDbImpAssocVertexActionParam_7 swigDelegate7;
  private SwigDelegateOdDbImpAssocVertexActionParam_8 swigDelegate8;
  private SwigDelegateOdDbImpAssocVertexActionParam_9 swigDelegate9;
  private SwigDelegateOdDbImpAssocVertexActionParam_10 swigDelegate10;
  private SwigDelegateOdDbImpAssocVertexActionParam_11 swigDelegate11;
  private SwigDelegateOdDbImpAssocVertexActionParam_12 swigDelegate12;
  private SwigDelegateOdDbImpAssocVertexActionParam_13 swigDelegate13;
  private SwigDelegateOdDbImpAssocVertexActionParam_14 swigDelegate14;
  private SwigDelegateOdDbImpAssocVertexActionParam_15 swigDelegate15;
  private SwigDelegateOdDbImpAssocVertexActionParam_16 swigDelegate16;
  private SwigDelegateOdDbImpAssocVertexActionParam_17 swigDelegate17;
  private object locker = new object();

  /// <summary>
  /// Builds a delegate only for each method that a subclass actually overrides, then passes all
  /// eighteen slots, null or not, to native code in one call. This must run once per instance after
  /// the native object exists. Overrides added by a subclass are detected here through the runtime
  /// type, not through the static type.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("getDependencies", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbImpAssocVertexActionParam_0(SwigDirectorMethodgetDependencies);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbImpAssocVertexActionParam_1(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbImpAssocVertexActionParam_2(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbImpAssocVertexActionParam_3(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbImpAssocVertexActionParam_4(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbImpAssocVertexActionParam_5(SwigDirectorMethodcompareWith__SWIG_0);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbImpAssocVertexActionParam_6(SwigDirectorMethodcompareWith__SWIG_1);
    if (SwigDerivedClassHasMethod("dependentOnObjectId", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbImpAssocVertexActionParam_7(SwigDirectorMethoddependentOnObjectId);
    if (SwigDerivedClassHasMethod("getObject", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbImpAssocVertexActionParam_8(SwigDirectorMethodgetObject__SWIG_0);
    if (SwigDerivedClassHasMethod("createDependency", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbImpAssocVertexActionParam_9(SwigDirectorMethodcreateDependency);
    if (SwigDerivedClassHasMethod("getObject", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbImpAssocVertexActionParam_10(SwigDirectorMethodgetObject__SWIG_1);
    if (SwigDerivedClassHasMethod("setObject", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbImpAssocVertexActionParam_11(SwigDirectorMethodsetObject__SWIG_0);
    if (SwigDerivedClassHasMethod("setObject", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbImpAssocVertexActionParam_12(SwigDirectorMethodsetObject__SWIG_1);
    if (SwigDerivedClassHasMethod("setObject", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbImpAssocVertexActionParam_13(SwigDirectorMethodsetObject__SWIG_2);
    if (SwigDerivedClassHasMethod("setObject", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbImpAssocVertexActionParam_14(SwigDirectorMethodsetObject__SWIG_3);
    if (SwigDerivedClassHasMethod("setObject", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbImpAssocVertexActionParam_15(SwigDirectorMethodsetObject__SWIG_4);
    if (SwigDerivedClassHasMethod("setObject", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbImpAssocVertexActionParam_16(SwigDirectorMethodsetObject__SWIG_5);
    if (SwigDerivedClassHasMethod("setVertexRef", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbImpAssocVertexActionParam_17(SwigDirectorMethodsetVertexRef);
    // The argument order must match the delegate numbering, because native code matches each slot
    // to a method by its position.
    DbConstraints_GlobalsPINVOKE.OdDbImpAssocVertexActionParam_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17);
  }

  /// <summary>
  /// Looks up the instance method with exactly the given parameter types on the runtime type,
  /// public or not. It returns true only when that method is declared in a type strictly derived
  /// from this class. For example, if class Foo derives from this class and overrides dwgInFields,
  /// the method found is declared by Foo, and Foo is a subclass, so the result is true. On a plain
  /// instance the declaring type is this class or one of its bases, and IsSubclassOf is false for
  /// the class itself, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbImpAssocVertexActionParam));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback adapter. It wraps the native id array with its ownership flag set to false and
  /// returns the override's OdResult as an int.
  /// </summary>
  private int SwigDirectorMethodgetDependencies(bool readDependenciesWanted, bool writeDependenciesWanted, nint dependencyIds) {
    return (int)getDependencies(readDependenciesWanted, writeDependenciesWanted, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray(dependencyIds, false));
  }

  /// <summary>
  /// The filer pointer is resolved through GetRXObject and the id is wrapped, then the managed
  /// dwgInFields runs, which reaches the subclass override. Unlike the void adapters, this one has
  /// no try block.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(nint pFiler, nint objectId) {
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false), new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, true));
  }

  /// <summary>
  /// A void callback cannot return an error code, so managed exceptions are caught here and
  /// forwarded to native code through throw_native_OdError. Any other exception type is forwarded
  /// as its ToString text.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(nint pFiler, nint objectId) {
    try {
      this.dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false), new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, true));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// DXF counterpart of the dwgInFields adapter. The same wrapping is used and there is no
  /// exception handling.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(nint pFiler, nint objectId) {
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false), new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, true));
  }

  /// <summary>
  /// DXF counterpart of the dwgOutFields adapter. It converts exceptions to native errors in the
  /// same order.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(nint pFiler, nint objectId) {
    try {
      this.dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false), new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, true));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A zero pointer becomes a null comparison target. Otherwise a wrapper is built with the flag
  /// false, by the same pointer-and-ownership convention as this class's constructor. The int
  /// version is cast to DwgVersion, and the handle of the returned string array goes back to native
  /// code.
  /// </summary>
  private nint SwigDirectorMethodcompareWith__SWIG_0(nint bodyIDToCompare, int filerVersion) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith(((bodyIDToCompare == global::System.IntPtr.Zero) ? null : new OdDbImpAssocActionParam(bodyIDToCompare, false)), (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)filerVersion)).Handle;
  }

  /// <summary>
  /// Same as the other compareWith adapter, without the filer version argument.
  /// </summary>
  private nint SwigDirectorMethodcompareWith__SWIG_1(nint bodyIDToCompare) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith(((bodyIDToCompare == global::System.IntPtr.Zero) ? null : new OdDbImpAssocActionParam(bodyIDToCompare, false)))).Handle;
  }

  /// <summary>
  /// Wrapped in an invoked lambda so each catch clause can report the error to native code and then
  /// rethrow. The rethrow satisfies C#'s rule that a method returning a value must return or throw
  /// on every path.
  /// </summary>
  private nint SwigDirectorMethoddependentOnObjectId() {
    return new Func<nint>(() => { try {
    HandleRef ret = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(dependentOnObjectId());
    return ret. Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);  throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);  throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);  throw e;
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());  throw e;
    } }).Invoke();
  }

  /// <summary>
  /// Same reporting pattern as the dependentOnObjectId adapter, applied to the parameterless
  /// getObject overload that returns an object id handle.
  /// </summary>
  private nint SwigDirectorMethodgetObject__SWIG_0() {
    return new Func<nint>(() => { try {
    HandleRef ret = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(getObject());
    return ret. Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);  throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);  throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);  throw e;
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());  throw e;
    } }).Invoke();
  }

  /// <summary>
  /// Wraps the action id, compound object id and subentity id before calling the override. The
  /// action id is wrapped with flag false, unlike the true flag used for ids in the other adapters.
  /// </summary>
  private int SwigDirectorMethodcreateDependency(nint actionId, nint compoundObjectId, nint subentId, bool isReadDependency, bool isWriteDependency, int dependencyOrder) {
    return (int)createDependency(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(actionId, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId>(compoundObjectId, false, false), new QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId(subentId, true), isReadDependency, isWriteDependency, dependencyOrder);
  }

  /// <summary>
  /// Adapter for the getObject overload that fills a compound object id, as opposed to the
  /// parameterless overload that returns an id.
  /// </summary>
  private int SwigDirectorMethodgetObject__SWIG_1(nint object_) {
    return (int)getObject(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId>(object_, false, false));
  }

  /// <summary>
  /// The setObject adapters differ only in how many dependency flags they pass. Each matches the
  /// overload whose parameter types appear in the swigMethodTypes array with the same number.
  /// </summary>
  private int SwigDirectorMethodsetObject__SWIG_0(nint actionId, nint object_, bool isReadDependency, bool isWriteDependency) {
    return (int)setObject(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(actionId, true), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId>(object_, false, false), isReadDependency, isWriteDependency);
  }

  private int SwigDirectorMethodsetObject__SWIG_1(nint actionId, nint object_, bool isReadDependency) {
    return (int)setObject(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(actionId, true), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId>(object_, false, false), isReadDependency);
  }

  private int SwigDirectorMethodsetObject__SWIG_2(nint actionId, nint object_) {
    return (int)setObject(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(actionId, true), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId>(object_, false, false));
  }

  private int SwigDirectorMethodsetObject__SWIG_3(nint actionId, nint object_, bool isReadDependency, bool isWriteDependency) {
    return (int)setObject(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(actionId, true), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId>(object_, false, false), isReadDependency, isWriteDependency);
  }

  private int SwigDirectorMethodsetObject__SWIG_4(nint actionId, nint object_, bool isReadDependency) {
    return (int)setObject(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(actionId, true), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId>(object_, false, false), isReadDependency);
  }

  private int SwigDirectorMethodsetObject__SWIG_5(nint actionId, nint object_) {
    return (int)setObject(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(actionId, true), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId>(object_, false, false));
  }

  /// <summary>
  /// Wraps the vertex reference pointer and the action id before calling setVertexRef. That call
  /// reaches the subclass override, because this adapter exists only when SwigDerivedClassHasMethod
  /// found one.
  /// </summary>
  private int SwigDirectorMethodsetVertexRef(nint vertexRef, bool isReadDependency, bool isWriteDependency, int dependencyOrder, nint actionId) {
    return (int)setVertexRef(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbVertexRef>(vertexRef, false, false), isReadDependency, isWriteDependency, dependencyOrder, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(actionId, true));
  }

  /// <summary>
  /// Exact parameter lists used by SwigDerivedClassHasMethod to pick one overload by signature.
  /// Each array's index matches its delegate and its adapter.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(bool), typeof(bool), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(OdDbImpAssocActionParam), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion) };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(OdDbImpAssocActionParam) };
  /// <summary>
  /// Empty arrays select the parameterless overloads: dependentOnObjectId here and getObject in the
  /// next line.
  /// </summary>
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId), typeof(bool), typeof(bool), typeof(int) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId) };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId), typeof(bool), typeof(bool) };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId), typeof(bool) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId), typeof(bool), typeof(bool) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId), typeof(bool) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId) };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbVertexRef), typeof(bool), typeof(bool), typeof(int), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
}

}
