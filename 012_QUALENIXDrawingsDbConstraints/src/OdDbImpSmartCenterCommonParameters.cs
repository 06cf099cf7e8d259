/*
 * Wraps a native smart-center parameters object so managed code can read and set its values and
 * can override its virtual methods. Each setter and getter copies its strings into unmanaged
 * buffers, calls the matching native entry point, rethrows any pending native error as a managed
 * exception, and copies back any buffer the native side replaced. Overrides in a derived class are
 * found by reflection when the object is built with the default constructor, and only those are
 * wired to the native object as callback delegates. The native side then reaches the Director
 * methods, which wrap raw pointers and call the managed overrides. Dispose releases the native
 * object only while this wrapper owns it.
 */
namespace QUALENIX.Drawings.DbConstraints {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Drawings.TD_DbCoreIntegrated;

/// <summary>
/// The wrapper keeps its own handle to the native object in swigCPtr, while the base class gets the
/// upcast pointer. Both must be cleared together in Dispose.
/// </summary>
public class OdDbImpSmartCenterCommonParameters : OdDbImpAssocArrayParameters {
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbImpSmartCenterCommonParameters(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbImpSmartCenterCommonParameters_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbImpSmartCenterCommonParameters obj) {
    // A null wrapper maps to a zero handle, so passing null to a native call hands it a null
    // pointer rather than throwing here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock serialises concurrent Dispose calls on the same instance. Clearing swigCPtr before
  /// base.Dispose makes a second call skip the native delete. For example, the first call deletes
  /// and zeroes the handle, and the second finds IntPtr.Zero and only reaches base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The ownership flag is reset before the delete, so the native object is deleted at most
        // once even if this path runs again.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbImpSmartCenterCommonParameters(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The native object is created first and owned by this wrapper (true). Only after the
  /// pending-error check are the overridden methods connected, so a failed creation throws before
  /// any callbacks are registered.
  /// </summary>
  public OdDbImpSmartCenterCommonParameters() : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpSmartCenterCommonParameters(), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after swigCPtr is set by the chained constructor, because it hands the delegates to
    // the native object through that handle.
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager mem_mgr = MemoryManager.GetMemoryManager();
    Object currentTransaction = mem_mgr.GetCurrentTransaction();
  }

  /// <summary>
  /// All six setters share one pattern: a value, an expression string and an evaluator id go in,
  /// and an error message can come back through pErrorMessage. The result is the native integer
  /// status cast to OdResult.
  /// </summary>
  public OdResult setCenterDepId(OdDbObjectId input, string expression, string evaluatorId, ref string pErrorMessage) {
    // Copies the caller's message into an unmanaged UTF-16 buffer; a null string yields
    // IntPtr.Zero. The original pointer is remembered so the finally block can tell whether the
    // native call replaced it.
    IntPtr pErrorMessage1 = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(pErrorMessage);
    IntPtr ptr = pErrorMessage1;
    try {
      // The native call receives the buffer by reference and may point it at a different string.
      int cPtr1 = DbConstraints_GlobalsPINVOKE.OdDbImpSmartCenterCommonParameters_setCenterDepId(swigCPtr, OdDbObjectId.getCPtr(input), expression, evaluatorId, ref pErrorMessage1);
      // An error recorded during the native call is raised here as a managed exception; the
      // finally block still runs and frees the buffer.
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      OdResult ret = (OdResult)cPtr1;
      return ret;
    } finally {
      // The message is read back only when the pointer changed. For example, if the caller passed
      // "" and the native side left the pointer alone, pErrorMessage stays "".
      if (pErrorMessage1 != ptr) {
          pErrorMessage = System.Runtime.InteropServices.Marshal.PtrToStringUni(pErrorMessage1);
      }
      // Frees whichever buffer the variable holds after the call, whether that is the original
      // copy or the replacement.
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem(pErrorMessage1);
    }
}

  /// <summary>
  /// Same exchange as setCenterDepId, but the value is a string passed straight to the native call
  /// instead of an object id handle.
  /// </summary>
  public OdResult setSubentLineType(string arg0, string expression, string evaluatorId, ref string pErrorMessage) {
    IntPtr pErrorMessage1 = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(pErrorMessage);
    IntPtr ptr = pErrorMessage1;
    try {
      int cPtr1 = DbConstraints_GlobalsPINVOKE.OdDbImpSmartCenterCommonParameters_setSubentLineType(swigCPtr, arg0, expression, evaluatorId, ref pErrorMessage1);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      OdResult ret = (OdResult)cPtr1;
      return ret;
    } finally {
      if (pErrorMessage1 != ptr) {
          pErrorMessage = System.Runtime.InteropServices.Marshal.PtrToStringUni(pErrorMessage1);
      }
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem(pErrorMessage1);
    }
}

  /// <summary>
  /// The value is a double passed by value. Only the message string goes through the unmanaged
  /// buffer round trip.
  /// </summary>
  public OdResult setSubentLineWeight(double arg0, string expression, string evaluatorId, ref string pErrorMessage) {
    IntPtr pErrorMessage1 = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(pErrorMessage);
    IntPtr ptr = pErrorMessage1;
    try {
      int cPtr1 = DbConstraints_GlobalsPINVOKE.OdDbImpSmartCenterCommonParameters_setSubentLineWeight(swigCPtr, arg0, expression, evaluatorId, ref pErrorMessage1);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      OdResult ret = (OdResult)cPtr1;
      return ret;
    } finally {
      if (pErrorMessage1 != ptr) {
          pErrorMessage = System.Runtime.InteropServices.Marshal.PtrToStringUni(pErrorMessage1);
      }
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem(pErrorMessage1);
    }
}

  /// <summary>
  /// Same pattern as setSubentLineWeight, with the double forwarded to the native linetype-scale
  /// setter.
  /// </summary>
  public OdResult setSubentLinetypeScale(double arg0, string expression, string evaluatorId, ref string pErrorMessage) {
    IntPtr pErrorMessage1 = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(pErrorMessage);
    IntPtr ptr = pErrorMessage1;
    try {
      int cPtr1 = DbConstraints_GlobalsPINVOKE.OdDbImpSmartCenterCommonParameters_setSubentLinetypeScale(swigCPtr, arg0, expression, evaluatorId, ref pErrorMessage1);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      OdResult ret = (OdResult)cPtr1;
      return ret;
    } finally {
      if (pErrorMessage1 != ptr) {
          pErrorMessage = System.Runtime.InteropServices.Marshal.PtrToStringUni(pErrorMessage1);
      }
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem(pErrorMessage1);
    }
}

  /// <summary>
  /// Same pattern, forwarding a double to the cached-status setter. The OdResult returned is the
  /// native status unchanged.
  /// </summary>
  public OdResult setCachedAssociateStatus(double arg0, string expression, string evaluatorId, ref string pErrorMessage) {
    IntPtr pErrorMessage1 = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(pErrorMessage);
    IntPtr ptr = pErrorMessage1;
    try {
      int cPtr1 = DbConstraints_GlobalsPINVOKE.OdDbImpSmartCenterCommonParameters_setCachedAssociateStatus(swigCPtr, arg0, expression, evaluatorId, ref pErrorMessage1);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      OdResult ret = (OdResult)cPtr1;
      return ret;
    } finally {
      if (pErrorMessage1 != ptr) {
          pErrorMessage = System.Runtime.InteropServices.Marshal.PtrToStringUni(pErrorMessage1);
      }
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem(pErrorMessage1);
    }
}

  /// <summary>
  /// Same pattern, forwarding a double to the native setter. The caller must check the returned
  /// OdResult, since only pending native errors become exceptions.
  /// </summary>
  public OdResult setAssociationToBeBroken(double arg0, string expression, string evaluatorId, ref string pErrorMessage) {
    IntPtr pErrorMessage1 = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(pErrorMessage);
    IntPtr ptr = pErrorMessage1;
    try {
      int cPtr1 = DbConstraints_GlobalsPINVOKE.OdDbImpSmartCenterCommonParameters_setAssociationToBeBroken(swigCPtr, arg0, expression, evaluatorId, ref pErrorMessage1);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      OdResult ret = (OdResult)cPtr1;
      return ret;
    } finally {
      if (pErrorMessage1 != ptr) {
          pErrorMessage = System.Runtime.InteropServices.Marshal.PtrToStringUni(pErrorMessage1);
      }
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem(pErrorMessage1);
    }
}

  /// <summary>
  /// The getters take expression and evaluatorId by reference, so both are in-out. Each one gets
  /// its own unmanaged buffer and its own remembered original pointer, and either may be replaced
  /// independently by the native call.
  /// </summary>
  public OdDbObjectId centerDepId(OdDbDatabase pDb, ref string expression, ref string evaluatorId) {
    IntPtr expression1 = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(expression);
    IntPtr ptr1 = expression1;
    IntPtr evaluatorId1 = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(evaluatorId);
    IntPtr ptr2 = evaluatorId1;
    try {
      // The database handle comes from OdDbDatabase.getCPtr, so a null pDb is passed as a null
      // pointer.
      global::System.IntPtr cPtr1 = DbConstraints_GlobalsPINVOKE.OdDbImpSmartCenterCommonParameters_centerDepId(swigCPtr, OdDbDatabase.getCPtr(pDb), ref expression1, ref evaluatorId1);
      // The returned id is wrapped with ownership true, so the new wrapper deletes the native id
      // when it is disposed. The wrap happens before the pending-error check, so a failing call
      // still produces a wrapper first.
      OdDbObjectId ret = new OdDbObjectId(cPtr1, true);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // Each string is copied back only if its own pointer changed. For example, a replaced
      // expression updates expression even when evaluatorId is left untouched.
      if (expression1 != ptr1) {
          expression = System.Runtime.InteropServices.Marshal.PtrToStringUni(expression1);
      }
      if (evaluatorId1 != ptr2) {
          evaluatorId = System.Runtime.InteropServices.Marshal.PtrToStringUni(evaluatorId1);
      }
      // Both buffers are freed on every path, including when the pending-error check throws.
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem(expression1);
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem(evaluatorId1);
    }
}

  /// <summary>
  /// The line type name comes back as the direct return value, while expression and evaluatorId
  /// follow the same in-out buffer exchange as centerDepId.
  /// </summary>
  public string subentLineType(ref string expression, ref string evaluatorId) {
    IntPtr expression1 = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(expression);
    IntPtr ptr1 = expression1;
    IntPtr evaluatorId1 = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(evaluatorId);
    IntPtr ptr2 = evaluatorId1;
    try {
      string ret = DbConstraints_GlobalsPINVOKE.OdDbImpSmartCenterCommonParameters_subentLineType(swigCPtr, ref expression1, ref evaluatorId1);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      if (expression1 != ptr1) {
          expression = System.Runtime.InteropServices.Marshal.PtrToStringUni(expression1);
      }
      if (evaluatorId1 != ptr2) {
          evaluatorId = System.Runtime.InteropServices.Marshal.PtrToStringUni(evaluatorId1);
      }
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem(expression1);
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem(evaluatorId1);
    }
}

  /// <summary>
  /// Returns the native double as it is; no status code is available, so failures show only as a
  /// pending native exception.
  /// </summary>
  public double subentLineWeight(ref string expression, ref string evaluatorId) {
    IntPtr expression1 = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(expression);
    IntPtr ptr1 = expression1;
    IntPtr evaluatorId1 = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(evaluatorId);
    IntPtr ptr2 = evaluatorId1;
    try {
      double ret = DbConstraints_GlobalsPINVOKE.OdDbImpSmartCenterCommonParameters_subentLineWeight(swigCPtr, ref expression1, ref evaluatorId1);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      if (expression1 != ptr1) {
          expression = System.Runtime.InteropServices.Marshal.PtrToStringUni(expression1);
      }
      if (evaluatorId1 != ptr2) {
          evaluatorId = System.Runtime.InteropServices.Marshal.PtrToStringUni(evaluatorId1);
      }
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem(expression1);
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem(evaluatorId1);
    }
}

  /// <summary>
  /// Same in-out exchange as subentLineWeight, returning the linetype scale as a double.
  /// </summary>
  public double subentLinetypeScale(ref string expression, ref string evaluatorId) {
    IntPtr expression1 = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(expression);
    IntPtr ptr1 = expression1;
    IntPtr evaluatorId1 = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(evaluatorId);
    IntPtr ptr2 = evaluatorId1;
    try {
      double ret = DbConstraints_GlobalsPINVOKE.OdDbImpSmartCenterCommonParameters_subentLinetypeScale(swigCPtr, ref expression1, ref evaluatorId1);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      if (expression1 != ptr1) {
          expression = System.Runtime.InteropServices.Marshal.PtrToStringUni(expression1);
      }
      if (evaluatorId1 != ptr2) {
          evaluatorId = System.Runtime.InteropServices.Marshal.PtrToStringUni(evaluatorId1);
      }
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem(expression1);
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem(evaluatorId1);
    }
}

  /// <summary>
  /// Same in-out exchange, returning the cached status as a double.
  /// </summary>
  public double cachedAssociateStatus(ref string expression, ref string evaluatorId) {
    IntPtr expression1 = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(expression);
    IntPtr ptr1 = expression1;
    IntPtr evaluatorId1 = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(evaluatorId);
    IntPtr ptr2 = evaluatorId1;
    try {
      double ret = DbConstraints_GlobalsPINVOKE.OdDbImpSmartCenterCommonParameters_cachedAssociateStatus(swigCPtr, ref expression1, ref evaluatorId1);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      if (expression1 != ptr1) {
          expression = System.Runtime.InteropServices.Marshal.PtrToStringUni(expression1);
      }
      if (evaluatorId1 != ptr2) {
          evaluatorId = System.Runtime.InteropServices.Marshal.PtrToStringUni(evaluatorId1);
      }
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem(expression1);
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem(evaluatorId1);
    }
}

  /// <summary>
  /// Same in-out exchange, returning the stored value as a double.
  /// </summary>
  public double associationToBeBroken(ref string expression, ref string evaluatorId) {
    IntPtr expression1 = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(expression);
    IntPtr ptr1 = expression1;
    IntPtr evaluatorId1 = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(evaluatorId);
    IntPtr ptr2 = evaluatorId1;
    try {
      double ret = DbConstraints_GlobalsPINVOKE.OdDbImpSmartCenterCommonParameters_associationToBeBroken(swigCPtr, ref expression1, ref evaluatorId1);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      if (expression1 != ptr1) {
          expression = System.Runtime.InteropServices.Marshal.PtrToStringUni(expression1);
      }
      if (evaluatorId1 != ptr2) {
          evaluatorId = System.Runtime.InteropServices.Marshal.PtrToStringUni(evaluatorId1);
      }
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem(expression1);
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem(evaluatorId1);
    }
}

  /// <summary>
  /// When a derived class overrides this method, the explicit native entry point is used, so an
  /// override that calls base reaches the native implementation directly instead of going back
  /// through the connected delegate. Otherwise the ordinary native entry point is called. The
  /// result wrapper owns its native locator.
  /// </summary>
  public virtual OdDbItemLocator getCanonicalForm(OdDbItemLocator locator) {
    OdDbItemLocator ret = new OdDbItemLocator((SwigDerivedClassHasMethod("getCanonicalForm", swigMethodTypes10) ? DbConstraints_GlobalsPINVOKE.OdDbImpSmartCenterCommonParameters_getCanonicalFormSwigExplicitOdDbImpSmartCenterCommonParameters(swigCPtr, OdDbItemLocator.getCPtr(locator)) : DbConstraints_GlobalsPINVOKE.OdDbImpSmartCenterCommonParameters_getCanonicalForm(swigCPtr, OdDbItemLocator.getCPtr(locator))), true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The owner handle is passed as a null pointer when pOwner is null. The native integer status is
  /// returned as OdResult.
  /// </summary>
  public OdResult setOwner(OdDbAssocActionBody pOwner) {
    OdResult ret = (OdResult)DbConstraints_GlobalsPINVOKE.OdDbImpSmartCenterCommonParameters_setOwner(swigCPtr, OdDbAssocActionBody.getCPtr(pOwner));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The item travels as a raw pointer by reference. A null pItem goes in as IntPtr.Zero, and the
  /// native side may hand back a different item.
  /// </summary>
  protected override OdResult GetItemByLocator(OdDbItemLocator locator, ref OdDbAssocArrayItem pItem) {
    IntPtr pItem1 = (pItem != null) ? OdDbAssocArrayItem.getCPtr(pItem).Handle : IntPtr.Zero;
    IntPtr ptr = pItem1;
    try {
      // As in getCanonicalForm, the explicit entry point is chosen when a derived class overrides
      // this method, so calling base from the override does not dispatch back into it.
      OdResult ret = (OdResult)(SwigDerivedClassHasMethod("GetItemByLocator", swigMethodTypes8) ? DbConstraints_GlobalsPINVOKE.OdDbImpSmartCenterCommonParameters_GetItemByLocatorSwigExplicitOdDbImpSmartCenterCommonParameters(swigCPtr, OdDbItemLocator.getCPtr(locator), ref pItem1) : DbConstraints_GlobalsPINVOKE.OdDbImpSmartCenterCommonParameters_GetItemByLocator(swigCPtr, OdDbItemLocator.getCPtr(locator), ref pItem1));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // A zero pointer after the call always clears pItem. A changed non-zero pointer gets a fresh
      // wrapper. An unchanged pointer leaves the caller's existing wrapper in place.
      if (pItem1 == IntPtr.Zero) {
          pItem = null;
      } else if (pItem1 != ptr) {
          pItem = Helpers.GetRXObject<OdDbAssocArrayItem>(pItem1, true, true);
      }
    }
  }

  /// <summary>
  /// Builds a delegate only for each virtual method that a derived class overrides, leaving the
  /// other fields null. All eleven fields are then passed to the native object in one call, so it
  /// calls back only where managed code supplies an implementation. The two getItems overloads are
  /// told apart by their parameter type arrays, 5 and 6.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbImpSmartCenterCommonParameters_0(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbImpSmartCenterCommonParameters_1(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbImpSmartCenterCommonParameters_2(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbImpSmartCenterCommonParameters_3(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbImpSmartCenterCommonParameters_4(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("getItems", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbImpSmartCenterCommonParameters_5(SwigDirectorMethodgetItems__SWIG_0);
    if (SwigDerivedClassHasMethod("getItems", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbImpSmartCenterCommonParameters_6(SwigDirectorMethodgetItems__SWIG_1);
    if (SwigDerivedClassHasMethod("getItemPosition", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbImpSmartCenterCommonParameters_7(SwigDirectorMethodgetItemPosition);
    if (SwigDerivedClassHasMethod("GetItemByLocator", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbImpSmartCenterCommonParameters_8(SwigDirectorMethodGetItemByLocator);
    if (SwigDerivedClassHasMethod("CalculateDefaultMatrix", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbImpSmartCenterCommonParameters_9(SwigDirectorMethodCalculateDefaultMatrix);
    if (SwigDerivedClassHasMethod("getCanonicalForm", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbImpSmartCenterCommonParameters_10(SwigDirectorMethodgetCanonicalForm);
    // The delegates stay referenced from instance fields because the native side holds only
    // function pointers to them. Without those fields, nothing on the managed side would keep them
    // reachable.
    DbConstraints_GlobalsPINVOKE.OdDbImpSmartCenterCommonParameters_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types, public or non-public, on the runtime
  /// type. It reports true only when the declaring type is a subclass of this class. For example, a
  /// class deriving from this one that overrides getCanonicalForm yields true, while a plain
  /// instance of this class yields false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbImpSmartCenterCommonParameters));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the native filer without taking ownership and returns the override's status as an int
  /// for the native caller.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  /// <summary>
  /// A void callback has no status to return, so every exception is handed to the native error
  /// helpers. OdError-family exceptions keep their error object, and any other exception is passed
  /// as its ToString text.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      dwgOutFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same as the DWG read callback, but wraps a DXF filer.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Same exception forwarding as the DWG write callback, with a DXF filer.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      dxfOutFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The integer format and version from the native side are cast back to OdDb_SaveType and
  /// DwgVersion before the override is called.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(IntPtr pAssocArrayParam, int format, int version) {
    try {
      composeForLoad(Helpers.GetRXObject<OdDbAssocArrayParameters>(pAssocArrayParam, false, false), (OdDb_SaveType)format, (DwgVersion)version);
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the native item array without ownership, so items the override adds stay in the caller's
  /// array and are not freed with the wrapper.
  /// </summary>
  private int SwigDirectorMethodgetItems__SWIG_0(IntPtr items, bool bDoCopy) {
    return (int)getItems(new OdArray_OdSmartPtr_OdDbAssocArrayItem_OdObjectsAllocator(items, false) , bDoCopy);
  }

  /// <summary>
  /// Overload without the copy flag, matched by swigMethodTypes6 and connected through
  /// swigDelegate6.
  /// </summary>
  private int SwigDirectorMethodgetItems__SWIG_1(IntPtr items) {
    return (int)getItems(new OdArray_OdSmartPtr_OdDbAssocArrayItem_OdObjectsAllocator(items, false) );
  }

  /// <summary>
  /// The locator, point and matrix are all wrapped without ownership, so the override writes the
  /// position and transform into the caller's native objects.
  /// </summary>
  private int SwigDirectorMethodgetItemPosition(IntPtr locator, IntPtr position, IntPtr xform) {
    return (int)getItemPosition(new OdDbItemLocator(locator, false) , new OdGePoint3d(position, false) , new OdGeMatrix3d(xform, false) );
  }

  /// <summary>
  /// The packed pItem argument is unpacked into the current item pointer and an original reference.
  /// After the override runs, the native reference is updated only if the override replaced the
  /// item. For example, an override that sets pItem to null gives a zero handle, which differs from
  /// a non-zero old pointer and so triggers the update.
  /// </summary>
  private int SwigDirectorMethodGetItemByLocator(IntPtr locator, IntPtr pItem) {
    IntPtr pItem1_oldOwn;
    IntPtr pItem1_origPtr;
    OdSwigDirectorHelper.director_UnpackData(pItem, out pItem1_oldOwn, out pItem1_origPtr);
    OdDbAssocArrayItem pItem1 = Helpers.GetRXObject<OdDbAssocArrayItem>(pItem1_oldOwn, true, true);
    int result;
    try {
      result = (int)GetItemByLocator(new OdDbItemLocator(locator, false) , ref pItem1);
    } finally {
      IntPtr ptrAfter = OdDbAssocArrayItem.getCPtr(pItem1).Handle;
      if (pItem1_oldOwn != ptrAfter) {
        OdSwigDirectorHelper.director_callUpdateFunction(pItem1_origPtr, ptrAfter);
      }
      // The packed data is freed in the finally block, so it is released even when the override
      // throws.
      OdSwigDirectorHelper.director_freeData(pItem);
    }
    return result;
  }

  /// <summary>
  /// The matrix returned by the override is handed back as a raw handle to its native object.
  /// </summary>
  private IntPtr SwigDirectorMethodCalculateDefaultMatrix(IntPtr locator) {
    Func<IntPtr> del = delegate {
      try {
        HandleRef resultref = OdGeMatrix3d.getCPtr(CalculateDefaultMatrix(new OdDbItemLocator(locator, false) ));
        return resultref.Handle;
      } catch (OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
        // After the error is reported to the native side, it is rethrown, so the lambda has no
        // path that ends without a value.
        throw e;
      } catch (OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    } ;
    return del();
  }

  /// <summary>
  /// Same exception handling as CalculateDefaultMatrix, returning the raw handle of the override's
  /// locator.
  /// </summary>
  private IntPtr SwigDirectorMethodgetCanonicalForm(IntPtr locator) {
    Func<IntPtr> del = delegate {
      try {
        HandleRef resultref = OdDbItemLocator.getCPtr(getCanonicalForm(new OdDbItemLocator(locator, false) ));
        return resultref.Handle;
      } catch (OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    } ;
    return del();
  }

  /// <summary>
  /// Callback signatures seen by native code: every managed wrapper type is a raw IntPtr, and
  /// status or enum values are plain ints.
  /// </summary>
  public delegate int SwigDelegateOdDbImpSmartCenterCommonParameters_0(IntPtr pFiler);
  public delegate void SwigDelegateOdDbImpSmartCenterCommonParameters_1(IntPtr pFiler);
  public delegate int SwigDelegateOdDbImpSmartCenterCommonParameters_2(IntPtr pFiler);
  public delegate void SwigDelegateOdDbImpSmartCenterCommonParameters_3(IntPtr pFiler);
  public delegate void SwigDelegateOdDbImpSmartCenterCommonParameters_4(IntPtr pAssocArrayParam, int format, int version);
  public delegate int SwigDelegateOdDbImpSmartCenterCommonParameters_5(IntPtr items, bool bDoCopy);
  public delegate int SwigDelegateOdDbImpSmartCenterCommonParameters_6(IntPtr items);
  public delegate int SwigDelegateOdDbImpSmartCenterCommonParameters_7(IntPtr locator, IntPtr position, IntPtr xform);
  public delegate int SwigDelegateOdDbImpSmartCenterCommonParameters_8(IntPtr locator, IntPtr pItem);
  public delegate IntPtr SwigDelegateOdDbImpSmartCenterCommonParameters_9(IntPtr locator);
  public delegate IntPtr SwigDelegateOdDbImpSmartCenterCommonParameters_10(IntPtr locator);

  /// <summary>
  /// Each field is null unless SwigDirectorConnect found a matching override.
  /// </summary>
  private SwigDelegateOdDbImpSmartCenterCommonParameters_0 swigDelegate0;
  private SwigDelegateOdDbImpSmartCenterCommonParameters_1 swigDelegate1;
  private SwigDelegateOdDbImpSmartCenterCommonParameters_2 swigDelegate2;
  private SwigDelegateOdDbImpSmartCenterCommonParameters_3 swigDelegate3;
  private SwigDelegateOdDbImpSmartCenterCommonParameters_4 swigDelegate4;
  private SwigDelegateOdDbImpSmartCenterCommonParameters_5 swigDelegate5;
  private SwigDelegateOdDbImpSmartCenterCommonParameters_6 swigDelegate6;
  private SwigDelegateOdDbImpSmartCenterCommonParameters_7 swigDelegate7;
  private SwigDelegateOdDbImpSmartCenterCommonParameters_8 swigDelegate8;
  private SwigDelegateOdDbImpSmartCenterCommonParameters_9 swigDelegate9;
  private SwigDelegateOdDbImpSmartCenterCommonParameters_10 swigDelegate10;

  /// <summary>
  /// Exact parameter lists used by SwigDerivedClassHasMethod to pick the right overload of each
  /// method.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes1 = new Type[]{ typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(OdDbAssocArrayParameters), typeof(OdDb_SaveType), typeof(DwgVersion) };
  private static Type[] swigMethodTypes5 = new Type[]{ typeof(OdArray_OdSmartPtr_OdDbAssocArrayItem_OdObjectsAllocator), typeof(bool) };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(OdArray_OdSmartPtr_OdDbAssocArrayItem_OdObjectsAllocator) };
  private static Type[] swigMethodTypes7 = new Type[]{ typeof(OdDbItemLocator), typeof(OdGePoint3d), typeof(OdGeMatrix3d) };
  /// <summary>
  /// The ref parameter of GetItemByLocator is matched with a by-ref type; a plain
  /// OdDbAssocArrayItem entry would not find the method.
  /// </summary>
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(OdDbItemLocator), typeof(OdDbAssocArrayItem).MakeByRefType() };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(OdDbItemLocator) };
  private static Type[] swigMethodTypes10 = new Type[]{ typeof(OdDbItemLocator) };
  /// <summary>
  /// Handle to the native object as this class's own type. It is zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();
}

}
