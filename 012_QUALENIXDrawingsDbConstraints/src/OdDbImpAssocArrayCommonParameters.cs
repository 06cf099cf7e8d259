/*
 * Wraps a native associative-array parameters object so managed code can read and set its level
 * and row settings, its base plane and its axes, and so native code can call back into managed
 * overrides. Each public call passes swigCPtr to a P/Invoke entry point, then checks the
 * pending-exception slot and rethrows any recorded native error as a managed exception. Virtual
 * methods choose between two native entry points depending on whether the runtime type overrides
 * them, which SwigDerivedClassHasMethod decides by reflection against the swigMethodTypes
 * signatures. The public constructor creates the native object and then SwigDirectorConnect hands
 * native code delegates for the overridden methods, which reach the private SwigDirectorMethod
 * bridges. Dispose deletes the native object only when this wrapper owns it.
 */
namespace QUALENIX.Drawings.DbConstraints {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The wrapper and its base each hold a handle to the same native object; the base's handle is the
/// upcast pointer, this class's is the original, and the inherited swigCMemOwn flag decides who
/// deletes it.
/// </summary>
public class OdDbImpAssocArrayCommonParameters : OdDbImpAssocArrayParameters {
  /// <summary>
  /// Native pointer for this class's view of the object. HandleRef keeps this wrapper reachable for
  /// the length of each native call. It becomes a zero handle after Dispose.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public new static System.Runtime.InteropServices.HandleRef getCPtr(OdDbImpAssocArrayCommonParameters obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance, so two concurrent Dispose calls cannot both reach the
  /// native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero ) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a second pass through this block
          // can never delete the same native object twice.
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbImpAssocArrayCommonParameters(swigCPtr);
        }
        // The handle is zeroed even when the wrapper did not own the object, so a repeated Dispose
        // skips this whole block.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // The base class then releases its own upcast handle under the same lock.
      base.Dispose(disposing);
    }
  }

  private Object locker = new Object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbImpAssocArrayCommonParameters(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayCommonParameters_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Creates a new native object and takes ownership of it (true), so disposing this wrapper
  /// deletes it.
  /// </summary>
  public OdDbImpAssocArrayCommonParameters() : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpAssocArrayCommonParameters(), true) {
    // A failed native construction throws here, before any director delegates are created or
    // registered.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the chained constructor has set swigCPtr, because connecting passes that
    // pointer to native code together with the delegates.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction mt = mgr.GetCurrentTransaction();
  }

  /// <summary>
  /// When a subclass overrides this method, native virtual calls are routed back into managed code.
  /// The explicit entry point runs this class's own native implementation, which keeps a base call
  /// from an override from looping through the director back into the override. Otherwise the
  /// ordinary virtual entry point is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler) {
    int ret = (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes0) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayCommonParameters_dwgInFieldsSwigExplicitOdDbImpAssocArrayCommonParameters(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayCommonParameters_dwgInFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // The native status code comes back as an int and is cast to OdResult without range checking.
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Same choice between the explicit and the virtual native entry point as dwgInFields, keyed on
  /// the swigMethodTypes1 signature.
  /// </summary>
  public override void dwgOutFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler) {
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes1)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayCommonParameters_dwgOutFieldsSwigExplicitOdDbImpAssocArrayCommonParameters(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayCommonParameters_dwgOutFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The save format and the version cross the boundary as plain ints; the director bridge casts
  /// them back to their enums.
  /// </summary>
  public override void composeForLoad(OdDbAssocArrayParameters pAssocArrayParam, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType format, QUALENIX.Kernel.TD_RootIntegrated.DwgVersion version) {
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes4)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayCommonParameters_composeForLoadSwigExplicitOdDbImpAssocArrayCommonParameters(swigCPtr, OdDbAssocArrayParameters.getCPtr(pAssocArrayParam), (int)format, (int)version); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayCommonParameters_composeForLoad(swigCPtr, OdDbAssocArrayParameters.getCPtr(pAssocArrayParam), (int)format, (int)version);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both strings are in-out. Each is copied into a Unicode buffer, native code may replace either
  /// buffer pointer, and only a replaced pointer is read back into the caller's string. The
  /// returned int is the native result unchanged.
  /// </summary>
  public  int levelCount( ref string expression,   ref string evaluatorId) {
      // A null string gives a zero pointer here, so native code receives a null buffer for that
      // argument.
      System.IntPtr ip0 = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(expression);
      // The original pointer is kept to detect whether native code substituted a different buffer.
      System.IntPtr ip0Original = ip0;
      System.IntPtr ip1 = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(evaluatorId);
      System.IntPtr ip1Original = ip1;
    try {
      // ip0 and ip1 go by reference, so after this call they may point to buffers that native code
      // supplied.
      int ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayCommonParameters_levelCount(swigCPtr, ref ip0, ref ip1);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();   
      return ret;
    } finally {
      // Readback depends only on pointer identity. If native code writes new text into the same
      // buffer without changing the pointer, the caller keeps the old string; if it returns a new
      // pointer, the text at that pointer becomes the new value.
      if (ip0 != ip0Original) {
        expression = System.Runtime.InteropServices.Marshal.PtrToStringUni(ip0);
      }
      if (ip1 != ip1Original) {
        evaluatorId = System.Runtime.InteropServices.Marshal.PtrToStringUni(ip1);
      }
      // Freeing happens in finally, so the buffers are released even when the pending native
      // exception is thrown.
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem(ip0);
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem(ip1);
    }
  }

  /// <summary>
  /// Same in-out string handling as levelCount; the native result comes back as a double instead of
  /// an int.
  /// </summary>
  public  double levelSpacing( ref string expression,   ref string evaluatorId) {
      System.IntPtr ip0 = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(expression);
      System.IntPtr ip0Original = ip0;
      System.IntPtr ip1 = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(evaluatorId);
      System.IntPtr ip1Original = ip1;
    try {
      // A pending native error is thrown before the value is returned, but the finally block still
      // copies back any replaced strings.
      double ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayCommonParameters_levelSpacing(swigCPtr, ref ip0, ref ip1);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();   
      return ret;
    } finally {
      if (ip0 != ip0Original) {
        expression = System.Runtime.InteropServices.Marshal.PtrToStringUni(ip0);
      }
      if (ip1 != ip1Original) {
        evaluatorId = System.Runtime.InteropServices.Marshal.PtrToStringUni(ip1);
      }
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem(ip0);
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem(ip1);
    }
  }

  /// <summary>
  /// Same in-out string handling as levelCount, calling the row-count entry point.
  /// </summary>
  public  int rowCount( ref string expression,   ref string evaluatorId) {
      System.IntPtr ip0 = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(expression);
      System.IntPtr ip0Original = ip0;
      System.IntPtr ip1 = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(evaluatorId);
      System.IntPtr ip1Original = ip1;
    try {
      int ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayCommonParameters_rowCount(swigCPtr, ref ip0, ref ip1);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();   
      return ret;
    } finally {
      if (ip0 != ip0Original) {
        expression = System.Runtime.InteropServices.Marshal.PtrToStringUni(ip0);
      }
      if (ip1 != ip1Original) {
        evaluatorId = System.Runtime.InteropServices.Marshal.PtrToStringUni(ip1);
      }
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem(ip0);
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem(ip1);
    }
  }

  /// <summary>
  /// Same in-out string handling as levelSpacing, returning the native row elevation as a double.
  /// </summary>
  public  double rowElevation( ref string expression,   ref string evaluatorId) {
      System.IntPtr ip0 = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(expression);
      System.IntPtr ip0Original = ip0;
      System.IntPtr ip1 = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(evaluatorId);
      System.IntPtr ip1Original = ip1;
    try {
      double ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayCommonParameters_rowElevation(swigCPtr, ref ip0, ref ip1);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();   
      return ret;
    } finally {
      if (ip0 != ip0Original) {
        expression = System.Runtime.InteropServices.Marshal.PtrToStringUni(ip0);
      }
      if (ip1 != ip1Original) {
        evaluatorId = System.Runtime.InteropServices.Marshal.PtrToStringUni(ip1);
      }
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem(ip0);
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem(ip1);
    }
  }

  /// <summary>
  /// Same in-out string handling as levelSpacing, calling the row-spacing entry point.
  /// </summary>
  public  double rowSpacing( ref string expression,   ref string evaluatorId) {
      System.IntPtr ip0 = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(expression);
      System.IntPtr ip0Original = ip0;
      System.IntPtr ip1 = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(evaluatorId);
      System.IntPtr ip1Original = ip1;
    try {
      double ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayCommonParameters_rowSpacing(swigCPtr, ref ip0, ref ip1);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();   
      return ret;
    } finally {
      if (ip0 != ip0Original) {
        expression = System.Runtime.InteropServices.Marshal.PtrToStringUni(ip0);
      }
      if (ip1 != ip1Original) {
        evaluatorId = System.Runtime.InteropServices.Marshal.PtrToStringUni(ip1);
      }
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem(ip0);
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem(ip1);
    }
  }

  /// <summary>
  /// Only pErrorMessage makes a round trip through a Unicode buffer. expression and evaluatorId go
  /// straight to the P/Invoke declaration as inputs, and nLevels is passed through without
  /// checking.
  /// </summary>
  public  QUALENIX.Kernel.TD_RootIntegrated.OdResult setLevelCount(int nLevels,  string expression,  string evaluatorId,   ref string pErrorMessage) {
      System.IntPtr ip0 = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(pErrorMessage);
      System.IntPtr ip0Original = ip0;
    try {
      // The status code is read before the pending-exception check, so a native error is raised as
      // an exception rather than returned as an OdResult.
      int ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayCommonParameters_setLevelCount(swigCPtr, nLevels, expression, evaluatorId, ref ip0);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();   
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    } finally {
      // pErrorMessage changes only when native code hands back a different buffer pointer.
      // Otherwise the caller's text stays as it was, even on a failing status.
      if (ip0 != ip0Original) {
        pErrorMessage = System.Runtime.InteropServices.Marshal.PtrToStringUni(ip0);
      }
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem(ip0);
    }
  }

  /// <summary>
  /// Same pattern as setLevelCount: offset is passed as given and only the error message can come
  /// back.
  /// </summary>
  public  QUALENIX.Kernel.TD_RootIntegrated.OdResult setLevelSpacing(double offset,  string expression,  string evaluatorId,   ref string pErrorMessage) {
      System.IntPtr ip0 = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(pErrorMessage);
      System.IntPtr ip0Original = ip0;
    try {
      int ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayCommonParameters_setLevelSpacing(swigCPtr, offset, expression, evaluatorId, ref ip0);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();   
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    } finally {
      if (ip0 != ip0Original) {
        pErrorMessage = System.Runtime.InteropServices.Marshal.PtrToStringUni(ip0);
      }
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem(ip0);
    }
  }

  /// <summary>
  /// Same pattern as setLevelCount, with nRows passed to the row-count setter.
  /// </summary>
  public  QUALENIX.Kernel.TD_RootIntegrated.OdResult setRowCount(int nRows,  string expression,  string evaluatorId,   ref string pErrorMessage) {
      System.IntPtr ip0 = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(pErrorMessage);
      System.IntPtr ip0Original = ip0;
    try {
      int ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayCommonParameters_setRowCount(swigCPtr, nRows, expression, evaluatorId, ref ip0);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();   
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    } finally {
      if (ip0 != ip0Original) {
        pErrorMessage = System.Runtime.InteropServices.Marshal.PtrToStringUni(ip0);
      }
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem(ip0);
    }
  }

  /// <summary>
  /// Same pattern as setLevelCount; elevation is passed through unchanged.
  /// </summary>
  public  QUALENIX.Kernel.TD_RootIntegrated.OdResult setRowElevation(double elevation,  string expression,  string evaluatorId,   ref string pErrorMessage) {
      System.IntPtr ip0 = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(pErrorMessage);
      System.IntPtr ip0Original = ip0;
    try {
      int ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayCommonParameters_setRowElevation(swigCPtr, elevation, expression, evaluatorId, ref ip0);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();   
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    } finally {
      if (ip0 != ip0Original) {
        pErrorMessage = System.Runtime.InteropServices.Marshal.PtrToStringUni(ip0);
      }
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem(ip0);
    }
  }

  /// <summary>
  /// Same pattern as setLevelSpacing, calling the row-spacing setter.
  /// </summary>
  public  QUALENIX.Kernel.TD_RootIntegrated.OdResult setRowSpacing(double offset,  string expression,  string evaluatorId,   ref string pErrorMessage) {
      System.IntPtr ip0 = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(pErrorMessage);
      System.IntPtr ip0Original = ip0;
    try {
      int ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayCommonParameters_setRowSpacing(swigCPtr, offset, expression, evaluatorId, ref ip0);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();   
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    } finally {
      if (ip0 != ip0Original) {
        pErrorMessage = System.Runtime.InteropServices.Marshal.PtrToStringUni(ip0);
      }
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem(ip0);
    }
  }

  /// <summary>
  /// Overload that also passes a face reference. A null basePoint, normal or pFace reaches native
  /// code as a null pointer through getCPtr.
  /// </summary>
  public  QUALENIX.Kernel.TD_RootIntegrated.OdResult setBasePlane(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbVertexRef basePoint, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d normal, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFaceRef pFace) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayCommonParameters_setBasePlane__SWIG_0(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbVertexRef.getCPtr(basePoint), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(normal), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFaceRef.getCPtr(pFace));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Overload without a face reference; it calls a separate native entry point rather than
  /// forwarding a null face.
  /// </summary>
  public  QUALENIX.Kernel.TD_RootIntegrated.OdResult setBasePlane(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbVertexRef basePoint, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d normal) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayCommonParameters_setBasePlane__SWIG_1(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbVertexRef.getCPtr(basePoint), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(normal));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// basePoint is in-out by handle. Its current native pointer, or zero for null, is sent by
  /// reference, and native code may store a different pointer there.
  /// </summary>
  public  QUALENIX.Kernel.TD_RootIntegrated.OdResult getBasePlane(ref QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbVertexRef basePoint, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d normal, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFaceRef pFace) {
      // h0 starts at zero when the caller passes null, so native code sees an empty slot it may
      // fill.
      IntPtr h0 = (basePoint == null) ? IntPtr.Zero : QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbVertexRef.getCPtr(basePoint).Handle;
      System.IntPtr ip0Original = h0;
    try {
      int ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayCommonParameters_getBasePlane__SWIG_0(swigCPtr, ref h0, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(normal), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFaceRef.getCPtr(pFace));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();   
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    } finally {
      // A zero handle after the call means native code produced no vertex reference, so the
      // caller's variable becomes null.
      if (h0 == IntPtr.Zero)
      basePoint = null;
      // A changed non-zero handle is wrapped in a new managed object through GetRXObject. For
      // example, a null basePoint gives h0 = 0; if native code stores a pointer, h0 no longer
      // matches the original and a fresh wrapper replaces the null.
      if (h0 != ip0Original) {
        basePoint = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbVertexRef>(h0, true, true);
      }
    }
  }

  /// <summary>
  /// Same handle round trip as the three-argument overload, calling the native overload without a
  /// face.
  /// </summary>
  public  QUALENIX.Kernel.TD_RootIntegrated.OdResult getBasePlane(ref QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbVertexRef basePoint, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d normal) {
      IntPtr h0 = (basePoint == null) ? IntPtr.Zero : QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbVertexRef.getCPtr(basePoint).Handle;
      System.IntPtr ip0Original = h0;
    try {
      int ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayCommonParameters_getBasePlane__SWIG_1(swigCPtr, ref h0, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(normal));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();   
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    } finally {
      if (h0 == IntPtr.Zero)
      basePoint = null;
      if (h0 != ip0Original) {
        basePoint = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbVertexRef>(h0, true, true);
      }
    }
  }

  /// <summary>
  /// Virtual, so managed overrides are reached through the director. The returned locator wrapper
  /// owns its native object (true), and disposing it releases the native result.
  /// </summary>
  public virtual OdDbItemLocator getCanonicalForm(OdDbItemLocator locator) {
    OdDbItemLocator ret = new OdDbItemLocator((SwigDerivedClassHasMethod("getCanonicalForm", swigMethodTypes10) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayCommonParameters_getCanonicalFormSwigExplicitOdDbImpAssocArrayCommonParameters(swigCPtr, OdDbItemLocator.getCPtr(locator)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayCommonParameters_getCanonicalForm(swigCPtr, OdDbItemLocator.getCPtr(locator))), true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so no instance pointer is passed; all four vectors go to native code by handle. The
  /// instance lookups in SwigDerivedClassHasMethod never find this overload.
  /// </summary>
  public static void CalculateAxes(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d vXaxis, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d vYaxis, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d vZaxis, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d normal) {
    DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayCommonParameters_CalculateAxes__SWIG_0(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(vXaxis), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(vYaxis), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(vZaxis), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(normal));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// pItem is in-out by handle, like basePoint in getBasePlane, and the native entry point is
  /// chosen by the swigMethodTypes8 signature.
  /// </summary>
  protected override QUALENIX.Kernel.TD_RootIntegrated.OdResult GetItemByLocator(OdDbItemLocator locator, ref OdDbAssocArrayItem pItem) {
      IntPtr h0 = (pItem == null) ? IntPtr.Zero : OdDbAssocArrayItem.getCPtr(pItem).Handle;
      System.IntPtr ip0Original = h0;
    try {
      int ret = (SwigDerivedClassHasMethod("GetItemByLocator", swigMethodTypes8) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayCommonParameters_GetItemByLocatorSwigExplicitOdDbImpAssocArrayCommonParameters(swigCPtr, OdDbItemLocator.getCPtr(locator), ref h0) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayCommonParameters_GetItemByLocator(swigCPtr, OdDbItemLocator.getCPtr(locator), ref h0));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();   
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    } finally {
      // Unlike getBasePlane, the else-if means a zero handle only sets null and never builds a
      // wrapper. A handle equal to the original leaves the caller's object in place.
      if (h0 == IntPtr.Zero)
      pItem = null;
      else if (h0 != ip0Original) {
        pItem = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocArrayItem>(h0, true, true);
      }
    }
  }

  /// <summary>
  /// Overload taking a database; a null database is passed as a null pointer. The explicit or
  /// virtual entry point is chosen by the swigMethodTypes11 signature.
  /// </summary>
  public virtual void CalculateAxes(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDatabase pDbToUseUcs) {
    if (SwigDerivedClassHasMethod("CalculateAxes", swigMethodTypes11)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayCommonParameters_CalculateAxesSwigExplicitOdDbImpAssocArrayCommonParameters__SWIG_1(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDatabase.getCPtr(pDbToUseUcs)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayCommonParameters_CalculateAxes__SWIG_1(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDatabase.getCPtr(pDbToUseUcs));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Parameterless overload, distinguished from the database overload by the empty
  /// swigMethodTypes12 signature.
  /// </summary>
  public virtual void CalculateAxes() {
    if (SwigDerivedClassHasMethod("CalculateAxes", swigMethodTypes12)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayCommonParameters_CalculateAxesSwigExplicitOdDbImpAssocArrayCommonParameters__SWIG_2(swigCPtr); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayCommonParameters_CalculateAxes__SWIG_2(swigCPtr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned matrix wrapper owns its native matrix (true).
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d GetStartMatrix() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d((SwigDerivedClassHasMethod("GetStartMatrix", swigMethodTypes13) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayCommonParameters_GetStartMatrixSwigExplicitOdDbImpAssocArrayCommonParameters(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayCommonParameters_GetStartMatrix(swigCPtr)), true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The vector wrapper does not own its memory (false), so it is a view of storage belonging to
  /// this native object and must not be used after this wrapper is disposed.
  /// </summary>
  public  QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d vXaxis() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayCommonParameters_vXaxis(swigCPtr), false);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning view of the Y axis, with the same lifetime rule as vXaxis.
  /// </summary>
  public  QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d vYaxis() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayCommonParameters_vYaxis(swigCPtr), false);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning view of the Z axis, with the same lifetime rule as vXaxis.
  /// </summary>
  public  QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d vZaxis() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayCommonParameters_vZaxis(swigCPtr), false);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Callback signatures that native code invokes with raw pointers. Delegate type n pairs with
  /// swigDelegaten, swigMethodTypesn and slot n of director_connect, so the numbering must stay
  /// aligned.
  /// </summary>
  public delegate int SwigDelegateOdDbImpAssocArrayCommonParameters_0(IntPtr pFiler);
  public delegate void SwigDelegateOdDbImpAssocArrayCommonParameters_1(IntPtr pFiler);
  public delegate int SwigDelegateOdDbImpAssocArrayCommonParameters_2(IntPtr pFiler);
  public delegate void SwigDelegateOdDbImpAssocArrayCommonParameters_3(IntPtr pFiler);
  public delegate void SwigDelegateOdDbImpAssocArrayCommonParameters_4(IntPtr pAssocArrayParam, int format, int version);
  public delegate int SwigDelegateOdDbImpAssocArrayCommonParameters_5(IntPtr items, bool bDoCopy);
  public delegate int SwigDelegateOdDbImpAssocArrayCommonParameters_6(IntPtr items);
  public delegate int SwigDelegateOdDbImpAssocArrayCommonParameters_7(IntPtr locator, IntPtr position, IntPtr xform);
  public delegate int SwigDelegateOdDbImpAssocArrayCommonParameters_8(IntPtr locator, IntPtr pItem);
  public delegate IntPtr SwigDelegateOdDbImpAssocArrayCommonParameters_9(IntPtr locator);
  public delegate IntPtr SwigDelegateOdDbImpAssocArrayCommonParameters_10(IntPtr locator);
  public delegate void SwigDelegateOdDbImpAssocArrayCommonParameters_11(IntPtr pDbToUseUcs);
  public delegate void SwigDelegateOdDbImpAssocArrayCommonParameters_12();
  public delegate IntPtr SwigDelegateOdDbImpAssocArrayCommonParameters_13();

  /// <summary>
  /// Native code holds only function pointers made from these delegates, and those pointers do not
  /// keep a delegate alive. Storing the delegates in fields keeps them reachable as long as this
  /// wrapper is.
  /// </summary>
  private SwigDelegateOdDbImpAssocArrayCommonParameters_0 swigDelegate0;
  private SwigDelegateOdDbImpAssocArrayCommonParameters_1 swigDelegate1;
  private SwigDelegateOdDbImpAssocArrayCommonParameters_2 swigDelegate2;
  private SwigDelegateOdDbImpAssocArrayCommonParameters_3 swigDelegate3;
  private SwigDelegateOdDbImpAssocArrayCommonParameters_4 swigDelegate4;
  private SwigDelegateOdDbImpAssocArrayCommonParameters_5 swigDelegate5;
  private SwigDelegateOdDbImpAssocArrayCommonParameters_6 swigDelegate6;
  private SwigDelegateOdDbImpAssocArrayCommonParameters_7 swigDelegate7;
  private SwigDelegateOdDbImpAssocArrayCommonParameters_8 swigDelegate8;
  private SwigDelegateOdDbImpAssocArrayCommonParameters_9 swigDelegate9;
  private SwigDelegateOdDbImpAssocArrayCommonParameters_10 swigDelegate10;
  private SwigDelegateOdDbImpAssocArrayCommonParameters_11 swigDelegate11;
  private SwigDelegateOdDbImpAssocArrayCommonParameters_12 swigDelegate12;
  private SwigDelegateOdDbImpAssocArrayCommonParameters_13 swigDelegate13;

  /// <summary>
  /// Builds a delegate only for each method the runtime type overrides. Slots 2, 3, 5, 6, 7 and 9
  /// route to methods inherited from the base type, the rest to methods declared here.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbImpAssocArrayCommonParameters_0(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbImpAssocArrayCommonParameters_1(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbImpAssocArrayCommonParameters_2(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbImpAssocArrayCommonParameters_3(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbImpAssocArrayCommonParameters_4(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("getItems", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbImpAssocArrayCommonParameters_5(SwigDirectorMethodgetItems__SWIG_0);
    if (SwigDerivedClassHasMethod("getItems", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbImpAssocArrayCommonParameters_6(SwigDirectorMethodgetItems__SWIG_1);
    if (SwigDerivedClassHasMethod("getItemPosition", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbImpAssocArrayCommonParameters_7(SwigDirectorMethodgetItemPosition);
    if (SwigDerivedClassHasMethod("GetItemByLocator", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbImpAssocArrayCommonParameters_8(SwigDirectorMethodGetItemByLocator);
    if (SwigDerivedClassHasMethod("CalculateDefaultMatrix", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbImpAssocArrayCommonParameters_9(SwigDirectorMethodCalculateDefaultMatrix);
    if (SwigDerivedClassHasMethod("getCanonicalForm", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbImpAssocArrayCommonParameters_10(SwigDirectorMethodgetCanonicalForm);
    if (SwigDerivedClassHasMethod("CalculateAxes", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbImpAssocArrayCommonParameters_11(SwigDirectorMethodCalculateAxes__SWIG_1);
    if (SwigDerivedClassHasMethod("CalculateAxes", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbImpAssocArrayCommonParameters_12(SwigDirectorMethodCalculateAxes__SWIG_2);
    if (SwigDerivedClassHasMethod("GetStartMatrix", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbImpAssocArrayCommonParameters_13(SwigDirectorMethodGetStartMatrix);
    // All fourteen slots are passed in a fixed order. A slot left null belongs to a method the
    // runtime type does not override, and the connect call receives null for it.
    DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayCommonParameters_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13);
  }

  /// <summary>
  /// Returns true only when the method found by reflection is declared in a strict subclass. For a
  /// plain instance of this class, dwgInFields is declared here and IsSubclassOf is false for the
  /// same type, so the answer is false; for a subclass that overrides dwgInFields, the declaring
  /// type is that subclass and the answer is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // GetType() gives the runtime type, and the exact parameter array separates overloads.
    // BindingFlags.Instance leaves out the static CalculateAxes, so swigMethodTypes11 and 12 match
    // only the two instance overloads.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbImpAssocArrayCommonParameters));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native filer pointers are wrapped through GetRXObject with false, false and passed to the
  /// virtual dwgInFields, which dispatches to the managed override. The OdResult is returned to
  /// native code as an int.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Managed exceptions must not unwind through native frames, so each one is caught here and
  /// handed to a native reporting call.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      // The typed catches pass the exception object itself to the native side.
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      // Any other exception is reported only as its ToString text.
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same bridging as the dwgInFields bridge, for a DXF filer and the inherited dxfInFields.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Same exception handling as the dwgOutFields bridge, for the inherited dxfOutFields.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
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
  /// The int arguments are cast back to OdDb_SaveType and DwgVersion before the managed override
  /// runs, mirroring the casts in composeForLoad.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(IntPtr pAssocArrayParam, int format, int version) {
    try {
      composeForLoad(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocArrayParameters>(pAssocArrayParam, false, false), (QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version);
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
  /// The native item array is wrapped without ownership (false), so disposing the wrapper leaves
  /// the array to native code. The override fills or reads it in place.
  /// </summary>
  private int SwigDirectorMethodgetItems__SWIG_0(IntPtr items, bool bDoCopy) {
    return (int)getItems(new OdArray_OdSmartPtr_OdDbAssocArrayItem_OdObjectsAllocator(items, false), bDoCopy);
  }

  /// <summary>
  /// Overload without the copy flag, connected through slot 6.
  /// </summary>
  private int SwigDirectorMethodgetItems__SWIG_1(IntPtr items) {
    return (int)getItems(new OdArray_OdSmartPtr_OdDbAssocArrayItem_OdObjectsAllocator(items, false));
  }

  /// <summary>
  /// All three native objects are wrapped without ownership, so the override works on native
  /// storage directly rather than on copies.
  /// </summary>
  private int SwigDirectorMethodgetItemPosition(IntPtr locator, IntPtr position, IntPtr xform) {
    return (int)getItemPosition(new OdDbItemLocator(locator, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(position, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(xform, false));
  }

  /// <summary>
  /// The native item slot arrives as packed data holding the current item pointer and an update
  /// routine. The managed override gets a ref local built from that pointer.
  /// </summary>
  private int SwigDirectorMethodGetItemByLocator(IntPtr locator, IntPtr pItem) {
    IntPtr swigp1;IntPtr swigp2;
     // swigp1 receives the current item pointer and swigp2 the data the update call needs.
     QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(pItem, out swigp1, out swigp2);
    OdDbAssocArrayItem pItem_local = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocArrayItem>(swigp1, true, true);
    try {
      return (int)GetItemByLocator(new OdDbItemLocator(locator, false), ref pItem_local);
    } finally {IntPtr p0 = OdDbAssocArrayItem.getCPtr(pItem_local).Handle;
          // The native slot is updated only when the override replaced the item, found by
          // comparing handles.
          if (swigp1 != p0) {
					QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(swigp2, p0);
					}
				// The packed data is freed in finally, so it is released whether or not the
				// override throws.
				QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(pItem);
		}
  }

  /// <summary>
  /// Runs the inherited CalculateDefaultMatrix on a non-owning locator wrapper and returns the
  /// native pointer of the resulting matrix.
  /// </summary>
  private IntPtr SwigDirectorMethodCalculateDefaultMatrix(IntPtr locator) {
      System.Func<IntPtr> swigDirectorMethod_unlock_wrapper = () => { 
    try {
      // Native code receives the raw pointer taken from the managed matrix wrapper.
      HandleRef result = QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(CalculateDefaultMatrix(new OdDbItemLocator(locator, false)));
      return result.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __se) {
      DbConstraints_Globals.throw_native_OdError(__se);
      // After the error is reported to native code, the managed exception is rethrown, since a
      // value-returning bridge has no result to give back.
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __se) {
      DbConstraints_Globals.throw_native_OdError(__se);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __se) {
      DbConstraints_Globals.throw_native_OdError(__se);
      throw;
    } catch (System.Exception __se) {
      DbConstraints_Globals.throw_native_exception_string(__se.ToString());
      throw;
    }
};
      return swigDirectorMethod_unlock_wrapper();
  }

  /// <summary>
  /// Same pattern as the CalculateDefaultMatrix bridge, calling the virtual getCanonicalForm and
  /// returning the native pointer of the locator it produced.
  /// </summary>
  private IntPtr SwigDirectorMethodgetCanonicalForm(IntPtr locator) {
      System.Func<IntPtr> swigDirectorMethod_unlock_wrapper = () => { 
    try {
      HandleRef result = OdDbItemLocator.getCPtr(getCanonicalForm(new OdDbItemLocator(locator, false)));
      return result.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __se) {
      DbConstraints_Globals.throw_native_OdError(__se);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __se) {
      DbConstraints_Globals.throw_native_OdError(__se);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __se) {
      DbConstraints_Globals.throw_native_OdError(__se);
      throw;
    } catch (System.Exception __se) {
      DbConstraints_Globals.throw_native_exception_string(__se.ToString());
      throw;
    }
};
      return swigDirectorMethod_unlock_wrapper();
  }

  /// <summary>
  /// this.CalculateAxes dispatches virtually, so the subclass override runs. Exceptions are
  /// reported to native code and not rethrown.
  /// </summary>
  private void SwigDirectorMethodCalculateAxes__SWIG_1(IntPtr pDbToUseUcs) {
    try {
      this.CalculateAxes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDatabase>(pDbToUseUcs, false, false));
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
  /// Bridge for the parameterless CalculateAxes, with the same exception handling as the database
  /// overload.
  /// </summary>
  private void SwigDirectorMethodCalculateAxes__SWIG_2() {
    try {
      this.CalculateAxes();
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
  /// Returns the native pointer of the matrix produced by the GetStartMatrix override, rethrowing
  /// after reporting any error.
  /// </summary>
  private IntPtr SwigDirectorMethodGetStartMatrix() {
      System.Func<IntPtr> swigDirectorMethod_unlock_wrapper = () => { 
    try {
      HandleRef result = QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(GetStartMatrix());
      return result.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __se) {
      DbConstraints_Globals.throw_native_OdError(__se);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __se) {
      DbConstraints_Globals.throw_native_OdError(__se);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __se) {
      DbConstraints_Globals.throw_native_OdError(__se);
      throw;
    } catch (System.Exception __se) {
      DbConstraints_Globals.throw_native_exception_string(__se.ToString());
      throw;
    }
};
      return swigDirectorMethod_unlock_wrapper();
  }

  /// <summary>
  /// Static initializers finish before any instance constructor runs, so these signatures exist
  /// when the constructor calls SwigDirectorConnect. Each array lists the exact parameter types
  /// GetMethod must match for slot n.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(OdDbAssocArrayParameters), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(OdArray_OdSmartPtr_OdDbAssocArrayItem_OdObjectsAllocator), typeof(bool) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdArray_OdSmartPtr_OdDbAssocArrayItem_OdObjectsAllocator) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(OdDbItemLocator), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d) };
  /// <summary>
  /// MakeByRefType matches the ref parameter of GetItemByLocator; a plain OdDbAssocArrayItem type
  /// would not find the method, and the slot would never be connected.
  /// </summary>
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdDbItemLocator), typeof(OdDbAssocArrayItem).MakeByRefType() };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdDbItemLocator) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(OdDbItemLocator) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDatabase) };
  /// <summary>
  /// Empty arrays match the parameterless CalculateAxes and GetStartMatrix and keep them apart from
  /// overloads that take arguments.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[] {  };
  private static Type[] swigMethodTypes13 = new Type[] {  };
}
}
