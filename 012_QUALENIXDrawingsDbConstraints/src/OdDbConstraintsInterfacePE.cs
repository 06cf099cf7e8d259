/*
 * Wraps a native constraints protocol-extension object for managed code. Each public method passes
 * the native pointer held in swigCPtr and turns every managed argument into its native handle
 * through that type's getCPtr. It then calls one entry point of DbConstraints_GlobalsPINVOKE and
 * rethrows any exception left pending in SWIGPendingException before returning. Integer results
 * are cast to OdResult, and native objects coming back are wrapped through Helpers.GetRXObject or
 * a constructor. Strings and objects passed by ref are copied out before the call and read back in
 * a finally block only when the native side replaced the pointer, while Dispose releases the
 * native object at most once and only when this wrapper owns it.
 */
namespace QUALENIX.Drawings.DbConstraints {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The base constructor receives the pointer converted by OdDbConstraintsInterfacePE_SWIGUpcast,
/// while this class keeps the unconverted pointer in its own field, so the base and this class each
/// hold their own handle to the same native object.
/// </summary>
public class OdDbConstraintsInterfacePE : QUALENIX.Kernel.TD_RootIntegrated.OdRxObject {
  /// <summary>
  /// Native pointer paired with this wrapper. Every instance method below passes it as the first
  /// argument of its native call, and Dispose replaces it with a zero handle once the object has
  /// been released.
  /// </summary>
  private HandleRef swigCPtr;
  private Object locker = new Object();

  /// <summary>
  /// Wraps an existing native pointer without creating anything. cMemoryOwn decides whether Dispose
  /// later deletes the native object or only drops the handle. The attribute hides the constructor
  /// from editor completion.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbConstraintsInterfacePE(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePE_SWIGUpcast(cPtr), cMemoryOwn) {
    // The HandleRef names this wrapper as its owner, which keeps the wrapper reachable for the
    // length of each native call that receives the handle.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle that native calls need. A null obj gives a HandleRef over IntPtr.Zero, so a
  /// null wrapper can be passed on without a separate check. After Dispose it returns the zeroed
  /// handle, the same as for null.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbConstraintsInterfacePE obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. For example, a wrapper built with cMemoryOwn true has
  /// its first Dispose clear the flag, call delete_OdDbConstraintsInterfacePE and zero the handle.
  /// A second Dispose finds the handle already zero and goes straight to base.Dispose. A wrapper
  /// that does not own its object only has its handle zeroed.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking the instance keeps two threads from both seeing a non-zero handle and deleting the
    // same native object twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete call, so no later pass through this method can reach the
          // delete again, even if the delete itself fails.
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbConstraintsInterfacePE(swigCPtr);
        }
        // Zeroed whether or not this wrapper owned the object, so later calls pass a null native
        // pointer instead of one that may already have been freed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base Dispose is reached on every path, including repeated calls where the handle was
      // already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to convert pObj to this type and wraps the result through GetRXObject
  /// with the same flag pair that createObject uses. A null pObj reaches the native call as a zero
  /// handle through OdRxObject.getCPtr. What comes back when pObj is not of this type is decided
  /// natively.
  /// </summary>
  public static OdDbConstraintsInterfacePE cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDbConstraintsInterfacePE ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbConstraintsInterfacePE>(DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePE_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // The native call reports errors by leaving a pending exception rather than returning one. The
    // exception is rethrown here, after the call has returned and before the result is handed
    // back. Every method below repeats this check right after its native call, so a pending error
    // always takes precedence over the returned value.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the class descriptor without needing an instance. It, isA and queryX pass false as the
  /// first GetRXObject flag, where cast and createObject pass true.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePE_desc(), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the static desc, this asks the native object behind swigCPtr for its class, so the
  /// answer is whatever the native side reports for that particular object.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePE_isA(swigCPtr), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// protocolClass is sent as its native handle, or as a zero handle when null. Whatever object the
  /// native query returns is wrapped through GetRXObject.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePE_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance and wraps it through GetRXObject, so unlike the constructor it
  /// needs no existing pointer.
  /// </summary>
  public static OdDbConstraintsInterfacePE createObject() {
    OdDbConstraintsInterfacePE ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbConstraintsInterfacePE>(DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePE_createObject(), true, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload and the next go to separate entry points, __SWIG_0 and __SWIG_1, and C# overload
  /// resolution picks between them by argument count. Passing two ids selects __SWIG_1. Both return
  /// the native integer cast to OdResult, whose meaning is set by the native code.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult getAssocVariable(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg0, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId arg1) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePE_getAssocVariable__SWIG_0(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arg1));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult getAssocVariable(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg0, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId arg1, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId arg2) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePE_getAssocVariable__SWIG_1(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arg1), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arg2));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// arg1 is passed straight through as out, so the native call writes it directly. Read it
  /// together with the returned OdResult.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult isAssocVariableDependent(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg0, out bool arg1) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePE_isAssocVariableDependent(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0), out arg1);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// With an evaluation context this goes to __SWIG_0. The one-argument overload below goes to
  /// __SWIG_1 and sends no context at all.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult evaluateNetwork(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId arg0, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEvalContext arg1) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePE_evaluateNetwork__SWIG_0(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arg0), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEvalContext.getCPtr(arg1));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult evaluateNetwork(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId arg0) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePE_evaluateNetwork__SWIG_1(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arg0));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// The arc is passed by handle, not by ref. If the native side writes into it, the change is seen
  /// through the caller's existing wrapper, and the managed reference itself is never replaced.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult getConstrainedArc(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg0, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId arg1, QUALENIX.Kernel.TD_RootIntegrated.OdGeCircArc3d arg2) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePE_getConstrainedArc(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arg1), QUALENIX.Kernel.TD_RootIntegrated.OdGeCircArc3d.getCPtr(arg2));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Both flags are out parameters written by the native call in the order given.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult getAngularConstraintSegmentType(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg0, out bool arg1, out bool arg2) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePE_getAngularConstraintSegmentType(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0), out arg1, out arg2);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Both ids are passed by handle, so anything the native side stores in them is seen through the
  /// caller's existing OdDbObjectId wrappers.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult getAngularConstraintRefEnt(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg0, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId arg1, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId arg2) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePE_getAngularConstraintRefEnt(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arg1), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arg2));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// The two points are passed by handle like the arc in getConstrainedArc. Values written natively
  /// appear in the caller's OdGePoint3d objects.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult getDistanceConstraint(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg0, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId arg1, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d arg2, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d arg3) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePE_getDistanceConstraint(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arg1), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg2), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg3));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Marshals name by hand. The caller's string is copied into a CoTaskMem UTF-16 buffer, and the
  /// native side gets that pointer by ref and may swap it for another. The text is copied back only
  /// when the pointer changed. For example, called with name = "Width", if the pointer comes back
  /// unchanged name stays "Width"; if it comes back different, name takes the string at the new
  /// pointer. A null name is sent as a zero pointer.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult getAssocVariableName(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject pObject, ref string name) {
    IntPtr name_ptr = Marshal.StringToCoTaskMemUni(name);
// Kept so that after the call the code can tell whether the native side handed back a different
// buffer.
IntPtr name_orig_ptr = name_ptr;
    try {
      int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePE_getAssocVariableName(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(pObject), ref name_ptr);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    } finally {
      // This runs in finally, so the read-back also happens while a pending exception is being
      // rethrown.
      if (name_ptr != name_orig_ptr) { name = Marshal.PtrToStringUni(name_ptr); }
      // Frees the buffer held in name_ptr after the call. FreeCoTaskMem does nothing for a zero
      // pointer.
      Marshal.FreeCoTaskMem(name_ptr);
    }
  }

  /// <summary>
  /// arg1 is passed as a plain string, so its conversion is left to the P/Invoke declaration and
  /// nothing is read back.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult setAssocVariableName(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg0, string arg1) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePE_setAssocVariableName(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0), arg1);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// value travels as a raw pointer by ref. A null value is sent as IntPtr.Zero, and any other
  /// value is sent as its current handle. The finally block then decides what the caller's variable
  /// holds, as the next two lines show.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult getAssocVariableValue(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject pObject, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId blockId, ref QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEvalVariant value) {
    IntPtr value_ptr = (value != null) ? QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEvalVariant.getCPtr(value).Handle : IntPtr.Zero;
IntPtr value_orig_ptr = value_ptr;
    try {
      int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePE_getAssocVariableValue__SWIG_0(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(pObject), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(blockId), ref value_ptr);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    } finally {
      // If the native side leaves or returns a zero pointer, value becomes null.
      if (value_ptr == IntPtr.Zero) { value = null; }
      // A pointer that differs from the one sent is wrapped in a new OdDbEvalVariant through
      // GetRXObject. If the pointer is unchanged, the caller's wrapper is left in place.
      if (value_ptr != value_orig_ptr) { value = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEvalVariant>(value_ptr, true, true); }
    }
  }

  /// <summary>
  /// Builds the result with the OdDbEvalVariant constructor and ownership set to true instead of
  /// going through GetRXObject, so the returned wrapper is responsible for the native value it
  /// receives.
  /// </summary>
  public virtual QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEvalVariant getAssocVariableValue(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg0) {
    QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEvalVariant ret = new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEvalVariant(DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePE_getAssocVariableValue__SWIG_1(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0)), true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload and the next two map to __SWIG_0, __SWIG_1 and __SWIG_2. This one takes an
  /// object and a block id, the next takes only the object, and the third names the target by
  /// string.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult setAssocVariableValue(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject pObject, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId blockId, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEvalVariant value) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePE_setAssocVariableValue__SWIG_0(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(pObject), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(blockId), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEvalVariant.getCPtr(value));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult setAssocVariableValue(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg0, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEvalVariant arg1) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePE_setAssocVariableValue__SWIG_1(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEvalVariant.getCPtr(arg1));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// The target is given by the string arg0 rather than by an object handle. The string is
  /// converted by the P/Invoke declaration.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult setAssocVariableValue(string arg0, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId arg1, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEvalVariant arg2) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePE_setAssocVariableValue__SWIG_2(swigCPtr, arg0, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arg1), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEvalVariant.getCPtr(arg2));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// The expression text is passed as a plain string, and its conversion is left to the P/Invoke
  /// declaration.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult setAssocVariableExpression(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg0, string arg1) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePE_setAssocVariableExpression(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0), arg1);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// The returned string is produced by the P/Invoke declaration's return marshalling, with no
  /// buffer handled here.
  /// </summary>
  public virtual string getAssocVariableExpression(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg0) {
    string ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePE_getAssocVariableExpression(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a string the same way as getAssocVariableExpression.
  /// </summary>
  public virtual string getAssocVariableDescription(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg0) {
    string ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePE_getAssocVariableDescription(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The setter paired with getAssocVariableDescription. It passes the text as a plain string and
  /// returns the native status.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult setAssocVariableDescription(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg0, string arg1) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePE_setAssocVariableDescription(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0), arg1);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// This overload and the next three map to __SWIG_0 through __SWIG_3. The first two pass id and
  /// variant arrays, and the last two do not. In each pair, the overload with a ref string swaps
  /// and reads back a UTF-16 buffer exactly as getAssocVariableName does.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult evaluateExpression(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg0, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray arg1, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEvalVariantArray arg2, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEvalVariant arg3, ref string arg4) {
    IntPtr arg4_ptr = Marshal.StringToCoTaskMemUni(arg4);
IntPtr arg4_orig_ptr = arg4_ptr;
    try {
      // The two arrays are sent as raw IntPtr values taken from getCPtr(...).Handle, while the
      // object and variant stay HandleRef.
      int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePE_evaluateExpression__SWIG_0(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray.getCPtr(arg1).Handle, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEvalVariantArray.getCPtr(arg2).Handle, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEvalVariant.getCPtr(arg3), ref arg4_ptr);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    } finally {
      // Copies the text back only when the native side swapped the pointer. Otherwise arg4 keeps
      // the caller's value.
      if (arg4_ptr != arg4_orig_ptr) { arg4 = Marshal.PtrToStringUni(arg4_ptr); }
      Marshal.FreeCoTaskMem(arg4_ptr);
    }
  }

  /// <summary>
  /// The same call as above without the string argument, so nothing is allocated or read back.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult evaluateExpression(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg0, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray arg1, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEvalVariantArray arg2, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEvalVariant arg3) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePE_evaluateExpression__SWIG_1(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray.getCPtr(arg1).Handle, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEvalVariantArray.getCPtr(arg2).Handle, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEvalVariant.getCPtr(arg3));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// The variant-only form, with a string read back through the same buffer swap as
  /// getAssocVariableName.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult evaluateExpression(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg0, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEvalVariant arg1, ref string arg2) {
    IntPtr arg2_ptr = Marshal.StringToCoTaskMemUni(arg2);
IntPtr arg2_orig_ptr = arg2_ptr;
    try {
      int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePE_evaluateExpression__SWIG_2(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEvalVariant.getCPtr(arg1), ref arg2_ptr);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    } finally {
      if (arg2_ptr != arg2_orig_ptr) { arg2 = Marshal.PtrToStringUni(arg2_ptr); }
      Marshal.FreeCoTaskMem(arg2_ptr);
    }
  }

  /// <summary>
  /// The simplest form, which sends only the object and the variant.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult evaluateExpression(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg0, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEvalVariant arg1) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePE_evaluateExpression__SWIG_3(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEvalVariant.getCPtr(arg1));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// The two flags are passed as they are. arg3 goes by raw handle, so any content the native side
  /// puts into the array is seen through the caller's OdDbObjectIdArray wrapper.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult getDependencies(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg0, bool arg1, bool arg2, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray arg3) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePE_getDependencies(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0), arg1, arg2, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray.getCPtr(arg3).Handle);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Returns only a status. The id is passed by handle with no ref handling.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult dependentOnObject(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg0, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId arg1) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePE_dependentOnObject(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arg1));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Returns the native bool directly instead of an OdResult.
  /// </summary>
  public virtual bool isAssocDependency(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg0) {
    bool ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePE_isAssocDependency(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A predicate with the same shape as isAssocDependency.
  /// </summary>
  public virtual bool isAssocAction(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg0) {
    bool ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePE_isAssocAction(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A predicate with the same shape as isAssocDependency.
  /// </summary>
  public virtual bool isAssocVariable(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg0) {
    bool ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePE_isAssocVariable(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// arg2 goes by ref as a raw pointer: null is sent as zero, otherwise its current handle.
  /// Afterwards the cases are exclusive. A zero pointer sets arg2 to null, a changed pointer gets a
  /// fresh OdDbObject wrapper from GetRXObject, and an unchanged pointer leaves the caller's object
  /// as it was. For example, passing null and getting back a non-zero pointer yields a new wrapper.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult getDependencyById(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg0, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId arg1, ref QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg2) {
    IntPtr arg2_ptr = (arg2 != null) ? QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg2).Handle : IntPtr.Zero;
IntPtr arg2_orig_ptr = arg2_ptr;
    try {
      int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePE_getDependencyById(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arg1), ref arg2_ptr);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    } finally {
      if (arg2_ptr == IntPtr.Zero) { arg2 = null; } else if (arg2_ptr != arg2_orig_ptr) { arg2 = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(arg2_ptr, true, true); }
    }
  }

  /// <summary>
  /// Handles arg2 exactly as getDependencyById does, including the three exclusive outcomes in the
  /// finally block.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult getActionFromNetwork(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg0, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId arg1, ref QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg2) {
    IntPtr arg2_ptr = (arg2 != null) ? QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg2).Handle : IntPtr.Zero;
IntPtr arg2_orig_ptr = arg2_ptr;
    try {
      int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePE_getActionFromNetwork(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arg1), ref arg2_ptr);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    } finally {
      if (arg2_ptr == IntPtr.Zero) { arg2 = null; } else if (arg2_ptr != arg2_orig_ptr) { arg2 = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(arg2_ptr, true, true); }
    }
  }

  /// <summary>
  /// Both ids are passed by handle, so values the native side writes into them show up in the
  /// caller's wrappers.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult getDependencyFromNetwork(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg0, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId arg1, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId arg2) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePE_getDependencyFromNetwork(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arg1), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arg2));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Returns the native bool directly.
  /// </summary>
  public virtual bool isVarExpressionConstant(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg0) {
    bool ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePE_isVarExpressionConstant(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// arg1 is a plain string converted by the P/Invoke declaration, and the native bool is returned
  /// as is.
  /// </summary>
  public virtual bool expressionReferencesStringVar(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg0, string arg1) {
    bool ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePE_expressionReferencesStringVar(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0), arg1);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A predicate with the same shape as expressionReferencesStringVar.
  /// </summary>
  public virtual bool isNameUniqueInNetwork(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg0, string arg1) {
    bool ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePE_isNameUniqueInNetwork(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0), arg1);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each string gets its own buffer and is read back on its own. For example, if only the second
  /// pointer changes, arg1 keeps the caller's text and arg2 takes the new string. Both frees come
  /// after both read-backs.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult getVariableNameAndExpression(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg0, ref string arg1, ref string arg2) {
    IntPtr arg1_ptr = Marshal.StringToCoTaskMemUni(arg1);
IntPtr arg1_orig_ptr = arg1_ptr;
IntPtr arg2_ptr = Marshal.StringToCoTaskMemUni(arg2);
IntPtr arg2_orig_ptr = arg2_ptr;
    try {
      int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePE_getVariableNameAndExpression(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0), ref arg1_ptr, ref arg2_ptr);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    } finally {
      if (arg1_ptr != arg1_orig_ptr) { arg1 = Marshal.PtrToStringUni(arg1_ptr); }
      if (arg2_ptr != arg2_orig_ptr) { arg2 = Marshal.PtrToStringUni(arg2_ptr); }
      Marshal.FreeCoTaskMem(arg1_ptr);
      Marshal.FreeCoTaskMem(arg2_ptr);
    }
  }

  /// <summary>
  /// Passes both strings plainly, with no buffers or read-back.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult setVariableNameAndExpression(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg0, string arg1, string arg2) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePE_setVariableNameAndExpression(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0), arg1, arg2);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Sends only the object handle and returns the native status.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult evaluate(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg0) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePE_evaluate(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Passes the action wrapper by handle.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult addBlockPostponedAction(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbBlockPostponedAction arg0) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePE_addBlockPostponedAction(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbBlockPostponedAction.getCPtr(arg0));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Passes a single id by handle.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult setChangedStatus(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId arg0) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePE_setChangedStatus(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arg0));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// arg1 is passed by handle, so a value written natively shows up in the caller's OdDbObjectId.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult getOwningNetwork(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg0, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId arg1) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePE_getOwningNetwork(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arg1));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// arg2 is passed as a bool, and arg1 goes by handle like other id arguments.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult getInstanceFromObject(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg0, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId arg1, bool arg2) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePE_getInstanceFromObject(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arg1), arg2);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// arg1 goes by raw handle like the arrays in evaluateExpression, so results placed in it are
  /// seen through the caller's wrapper.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult getNetworkActions(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId arg0, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray arg1) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePE_getNetworkActions(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arg0), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray.getCPtr(arg1).Handle);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// arg1 goes by handle, with no ref handling.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult getDependencyBody(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg0, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId arg1) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePE_getDependencyBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arg1));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Sends the object and id handles and returns the native status.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult setOwningBlockReference(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg0, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId arg1) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePE_setOwningBlockReference(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arg1));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// arg1 is an out int written directly by the native call. Read it alongside the returned
  /// OdResult.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult getAngularConstraintType(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId arg0, out int arg1) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePE_getAngularConstraintType(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arg0), out arg1);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Takes a raw pointer instead of a wrapper, so it needs no instance. Because it is protected,
  /// only this class and derived classes can call it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePE_getRealClassName(ptr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
