/*
 * Exposes a native constraints interface object to managed code by forwarding each call through
 * DbConstraints_GlobalsPINVOKE. Each instance holds its native pointer in a HandleRef that every
 * instance method passes as the first argument, next to native pointers taken from the argument
 * wrappers by their getCPtr helpers. After each native call the pending-exception slot is checked,
 * so a failure raised on the native side becomes a managed exception before any result is
 * returned. Arguments passed by reference are copied into native buffers or raw pointers before
 * the call and copied back only when the native side replaced them. Dispose releases the native
 * object when this wrapper owns it, and calls made afterwards pass a zero pointer.
 */
namespace QUALENIX.Drawings.DbConstraints {
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Drawings.TD_DbCoreIntegrated;

/// <summary>
/// Each override converts its arguments to native pointers, calls one native entry point, and turns
/// the integer status it gets back into OdResult. Apart from the pointer field, the only state a
/// call relies on is the ownership flag swigCMemOwn, which is declared in the base.
/// </summary>
public class OdDbConstraintsInterfacePEImpl : OdStaticRxObject_OdDbConstraintsInterfacePE {
  /// <summary>
  /// Native pointer as this class sees it. It may differ from the upcast pointer handed to the
  /// base, so every method here passes this field rather than the base's pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// cPtr must point at a native object of this class. When cMemoryOwn is true, Dispose deletes
  /// that object. The base receives the pointer converted by the upcast call, while swigCPtr keeps
  /// the unconverted one.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
  public OdDbConstraintsInterfacePEImpl(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePEImpl_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

/// <summary>
/// A null wrapper gives a HandleRef with a zero pointer. Passing null objects to the methods below
/// therefore reaches native code as a null pointer instead of failing here.
/// </summary>
[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
	public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbConstraintsInterfacePEImpl obj) {
		return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
	}

  /// <summary>
  /// The lock on this object is held while the ownership flag is checked and cleared. This keeps
  /// two concurrent Dispose calls on the same object from both reaching the native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Only an owning wrapper deletes the native object; a non-owning one just forgets the
        // pointer. The flag is cleared before the delete, so ownership is never acted on twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbConstraintsInterfacePEImpl(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose skip this block, and makes any later method
        // call pass a null native pointer.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base is disposed on every call, including when the handle was already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static lookup that needs no instance. The name and block id go to native code, and the
  /// returned pointer is wrapped into an OdDbAssocVariable by Helpers.GetRXObject.
  /// </summary>
  static public OdDbAssocVariable findVariable(string name, OdDbObjectId blockId) {
    OdDbAssocVariable ret = Helpers.GetRXObject<OdDbAssocVariable>(DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePEImpl_findVariable(name, OdDbObjectId.getCPtr(blockId)), true, true);
    // Native code records errors as a pending exception instead of returning them. This check
    // throws that exception right after the call, and the computed result is then dropped. The
    // same check follows every native call below.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdResult getAssocVariableName(OdDbObject pObject, ref string name) {
    // StringToCoTaskMemUni gives a zero pointer for a null name, so native code then receives no
    // input string rather than an empty one.
    System.IntPtr pNameString = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(name);
    // Keeps the pointer as it was before the call, so the finally block can tell whether native
    // code swapped in another buffer.
    System.IntPtr _pNameString1 = pNameString;
    try {
      int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePEImpl_getAssocVariableName(swigCPtr, OdDbObject.getCPtr(pObject), ref pNameString);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult)ret;
    } finally {
      // The native call may replace the buffer; only a changed pointer is read back, so an
      // unchanged pointer leaves the caller's name as it was. The final buffer, the original or
      // its replacement, is then freed once.
      if (pNameString != _pNameString1) name = System.Runtime.InteropServices.Marshal.PtrToStringUni(pNameString);
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem(pNameString);
    }
  }

  /// <summary>
  /// value travels as a raw native pointer passed by reference. A null wrapper is sent as zero, and
  /// the pointer native code leaves behind decides what the caller gets back.
  /// </summary>
  public override OdResult getAssocVariableValue(OdDbObject pObject, OdDbObjectId blockId, ref OdDbEvalVariant value) {
    System.IntPtr pValue = (value == null) ? global::System.IntPtr.Zero : OdDbEvalVariant.getCPtr(value).Handle;
    System.IntPtr _pValue1 = pValue;
    try {
      int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePEImpl_getAssocVariableValue__SWIG_0(swigCPtr, OdDbObject.getCPtr(pObject), OdDbObjectId.getCPtr(blockId), ref pValue);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult)ret;
    } finally {
      // Example: the caller passes null, so pValue starts at zero. If native code stores a pointer
      // P, then P differs from _pValue1 and value becomes a new wrapper around P. If the pointer
      // is left nonzero and unchanged, the caller keeps its own wrapper.
      if (pValue == global::System.IntPtr.Zero) value = null;
      if (pValue != _pValue1) value = Helpers.GetRXObject<OdDbEvalVariant>(pValue, true, true);
    }
  }

  /// <summary>
  /// The three setAssocVariableValue overloads select the variable differently: by object and block
  /// id, by object alone, or by name and block id. Each maps to its own native entry point and
  /// reports back only through OdResult or a pending exception.
  /// </summary>
  public override OdResult setAssocVariableValue(OdDbObject pObject, OdDbObjectId blockId, OdDbEvalVariant value) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePEImpl_setAssocVariableValue__SWIG_0(swigCPtr, OdDbObject.getCPtr(pObject), OdDbObjectId.getCPtr(blockId), OdDbEvalVariant.getCPtr(value));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override OdResult setAssocVariableValue(OdDbObject pObject, OdDbEvalVariant value) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePEImpl_setAssocVariableValue__SWIG_1(swigCPtr, OdDbObject.getCPtr(pObject), OdDbEvalVariant.getCPtr(value));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// name is converted by the P/Invoke declaration itself, so no CoTaskMem buffer is allocated or
  /// freed here, unlike the ref string methods.
  /// </summary>
  public override OdResult setAssocVariableValue(string name, OdDbObjectId blockId, OdDbEvalVariant value) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePEImpl_setAssocVariableValue__SWIG_2(swigCPtr, name, OdDbObjectId.getCPtr(blockId), OdDbEvalVariant.getCPtr(value));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Unlike the ref overload, this wraps the native result in a new OdDbEvalVariant created with
  /// ownership set to true. Disposing that wrapper releases the native value.
  /// </summary>
  public override OdDbEvalVariant getAssocVariableValue(OdDbObject pObject) {
    OdDbEvalVariant ret = new OdDbEvalVariant(DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePEImpl_getAssocVariableValue__SWIG_1(swigCPtr, OdDbObject.getCPtr(pObject)), true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string result is converted by the P/Invoke declaration, so this method has no buffer to
  /// free.
  /// </summary>
  public override string getAssocVariableExpression(OdDbObject pObject) {
    string ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePEImpl_getAssocVariableExpression(swigCPtr, OdDbObject.getCPtr(pObject));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The expression text goes to native code as is. Whether it was accepted comes back only as the
  /// OdResult, or as a thrown pending exception.
  /// </summary>
  public override OdResult setAssocVariableExpression(OdDbObject pObject, string value) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePEImpl_setAssocVariableExpression(swigCPtr, OdDbObject.getCPtr(pObject), value);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override string getAssocVariableDescription(OdDbObject pObject) {
    string ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePEImpl_getAssocVariableDescription(swigCPtr, OdDbObject.getCPtr(pObject));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two evaluateNetwork overloads differ only in the evaluation context. A null pContext still
  /// reaches native code, as a zero pointer produced by getCPtr.
  /// </summary>
  public override OdResult evaluateNetwork(OdDbObjectId blockId, OdDbEvalContext pContext) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePEImpl_evaluateNetwork__SWIG_0(swigCPtr, OdDbObjectId.getCPtr(blockId), OdDbEvalContext.getCPtr(pContext));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override OdResult evaluateNetwork(OdDbObjectId blockId) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePEImpl_evaluateNetwork__SWIG_1(swigCPtr, OdDbObjectId.getCPtr(blockId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override OdResult setAssocVariableDescription(OdDbObject pObject, string description) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePEImpl_setAssocVariableDescription(swigCPtr, OdDbObject.getCPtr(pObject), description);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// The bool queries here and below follow the same call-and-check pattern, but return the native
  /// bool directly instead of a status code.
  /// </summary>
  public override bool isVarExpressionConstant(OdDbObject pAssocVar) {
    bool ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePEImpl_isVarExpressionConstant(swigCPtr, OdDbObject.getCPtr(pAssocVar));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool expressionReferencesStringVar(OdDbObject pAssocVar, string expression) {
    bool ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePEImpl_expressionReferencesStringVar(swigCPtr, OdDbObject.getCPtr(pAssocVar), expression);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// name is only a candidate to test; nothing is written back to the caller.
  /// </summary>
  public override bool isNameUniqueInNetwork(OdDbObject pAssocVar, string name) {
    bool ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePEImpl_isNameUniqueInNetwork(swigCPtr, OdDbObject.getCPtr(pAssocVar), name);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// errorMessage goes through the same buffer exchange as the name in getAssocVariableName. If
  /// native code writes a new message, the caller's string is replaced; otherwise it keeps what was
  /// passed in.
  /// </summary>
  public override OdResult evaluateExpression(OdDbObject pObject, OdDbObjectIdArray objectIds, OdDbEvalVariantArray objectValues, OdDbEvalVariant evaluatedExpressionValue, ref string errorMessage) {
    System.IntPtr pErrorMessage = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(errorMessage);
    System.IntPtr _pErrorMessage1 = pErrorMessage;
    try {
      // The id and value arrays are passed as raw pointers taken from their HandleRefs, so native
      // code works on the caller's own arrays. A null array wrapper becomes a zero pointer.
      int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePEImpl_evaluateExpression__SWIG_0(swigCPtr, OdDbObject.getCPtr(pObject), OdDbObjectIdArray.getCPtr(objectIds).Handle, OdDbEvalVariantArray.getCPtr(objectValues).Handle, OdDbEvalVariant.getCPtr(evaluatedExpressionValue), ref pErrorMessage);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult)ret;
    } finally {
      if (pErrorMessage != _pErrorMessage1) errorMessage = System.Runtime.InteropServices.Marshal.PtrToStringUni(pErrorMessage);
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem(pErrorMessage);
    }
  }

  /// <summary>
  /// Same evaluation as the overload above, but without an error-message channel, so no buffers are
  /// allocated or freed.
  /// </summary>
  public override OdResult evaluateExpression(OdDbObject pObject, OdDbObjectIdArray objectIds, OdDbEvalVariantArray objectValues, OdDbEvalVariant evaluatedExpressionValue) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePEImpl_evaluateExpression__SWIG_1(swigCPtr, OdDbObject.getCPtr(pObject), OdDbObjectIdArray.getCPtr(objectIds).Handle, OdDbEvalVariantArray.getCPtr(objectValues).Handle, OdDbEvalVariant.getCPtr(evaluatedExpressionValue));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Evaluates without the object id and value arrays. errorMessage is still exchanged through a
  /// CoTaskMem buffer and freed in finally.
  /// </summary>
  public override OdResult evaluateExpression(OdDbObject pObject, OdDbEvalVariant evaluatedExpressionValue, ref string errorMessage) {
    System.IntPtr pErrorMessage = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(errorMessage);
    System.IntPtr _pErrorMessage1 = pErrorMessage;
    try {
      int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePEImpl_evaluateExpression__SWIG_2(swigCPtr, OdDbObject.getCPtr(pObject), OdDbEvalVariant.getCPtr(evaluatedExpressionValue), ref pErrorMessage);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult)ret;
    } finally {
      if (pErrorMessage != _pErrorMessage1) errorMessage = System.Runtime.InteropServices.Marshal.PtrToStringUni(pErrorMessage);
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem(pErrorMessage);
    }
  }

  public override OdResult evaluateExpression(OdDbObject pObject, OdDbEvalVariant evaluatedExpressionValue) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePEImpl_evaluateExpression__SWIG_3(swigCPtr, OdDbObject.getCPtr(pObject), OdDbEvalVariant.getCPtr(evaluatedExpressionValue));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// One-way counterpart of getAssocVariableName: the new name is handed to native code and nothing
  /// is copied back.
  /// </summary>
  public override OdResult setAssocVariableName(OdDbObject pObject, string name) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePEImpl_setAssocVariableName(swigCPtr, OdDbObject.getCPtr(pObject), name);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// The two flags choose read dependencies, write dependencies or both. dependencyIds is passed as
  /// the raw pointer of the caller's array, so any ids the native side adds end up in that same
  /// array.
  /// </summary>
  public override OdResult getDependencies(OdDbObject pObject, bool readDependenciesWanted, bool writeDependenciesWanted, OdDbObjectIdArray dependencyIds) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePEImpl_getDependencies(swigCPtr, OdDbObject.getCPtr(pObject), readDependenciesWanted, writeDependenciesWanted, OdDbObjectIdArray.getCPtr(dependencyIds).Handle);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// isAssocDependency and isAssocAction each answer a type question about pObject directly from
  /// native code.
  /// </summary>
  public override bool isAssocDependency(OdDbObject pObject) {
    bool ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePEImpl_isAssocDependency(swigCPtr, OdDbObject.getCPtr(pObject));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool isAssocAction(OdDbObject pObject) {
    bool ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePEImpl_isAssocAction(swigCPtr, OdDbObject.getCPtr(pObject));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdResult getDependencyById(OdDbObject pAction, OdDbObjectId templateDependencyId, ref OdDbObject pRuntimeDependency) {
    // A null pRuntimeDependency is sent as a zero pointer; otherwise the existing wrapper's native
    // pointer is sent.
    System.IntPtr pPRuntimeDependency = (pRuntimeDependency == null) ? global::System.IntPtr.Zero : OdDbObject.getCPtr(pRuntimeDependency).Handle;
    System.IntPtr _pPRuntimeDependency1 = pPRuntimeDependency;
    try {
      int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePEImpl_getDependencyById(swigCPtr, OdDbObject.getCPtr(pAction), OdDbObjectId.getCPtr(templateDependencyId), ref pPRuntimeDependency);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult)ret;
    } finally {
      // There are three outcomes. A zero pointer sets the reference to null. A changed pointer is
      // wrapped as a new OdDbObject. An unchanged nonzero pointer leaves the caller's wrapper in
      // place.
      if (pPRuntimeDependency == global::System.IntPtr.Zero) pRuntimeDependency = null;
      else if (pPRuntimeDependency != _pPRuntimeDependency1) pRuntimeDependency = Helpers.GetRXObject<OdDbObject>(pPRuntimeDependency, true, true);
    }
  }

  /// <summary>
  /// pRuntimeAction uses the same zero, changed or unchanged handling as getDependencyById.
  /// </summary>
  public override OdResult getActionFromNetwork(OdDbObject pOriginalAction, OdDbObjectId templateBlockId, ref OdDbObject pRuntimeAction) {
    System.IntPtr pPRuntimeAction = (pRuntimeAction == null) ? global::System.IntPtr.Zero : OdDbObject.getCPtr(pRuntimeAction).Handle;
    System.IntPtr _pPRuntimeAction1 = pPRuntimeAction;
    try {
      int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePEImpl_getActionFromNetwork(swigCPtr, OdDbObject.getCPtr(pOriginalAction), OdDbObjectId.getCPtr(templateBlockId), ref pPRuntimeAction);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult)ret;
    } finally {
      if (pPRuntimeAction == global::System.IntPtr.Zero) pRuntimeAction = null;
      else if (pPRuntimeAction != _pPRuntimeAction1) pRuntimeAction = Helpers.GetRXObject<OdDbObject>(pPRuntimeAction, true, true);
    }
  }

  /// <summary>
  /// All three ids are passed by their native handles, with no ref parameters, so nothing is copied
  /// back on the managed side.
  /// </summary>
  public override OdResult getDependencyFromNetwork(OdDbObject pOriginalDependency, OdDbObjectId templateBlockId, OdDbObjectId runtimeDependencyId) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePEImpl_getDependencyFromNetwork(swigCPtr, OdDbObject.getCPtr(pOriginalDependency), OdDbObjectId.getCPtr(templateBlockId), OdDbObjectId.getCPtr(runtimeDependencyId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override OdResult getVariableNameAndExpression(OdDbObject pObject, ref string name, ref string expression) {
    // Name and expression each get their own buffer and their own saved copy of the original
    // pointer, so each can be checked on its own after the call.
    System.IntPtr pNameString = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(name);
    System.IntPtr _pNameString1 = pNameString;
    System.IntPtr pExpression = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(expression);
    System.IntPtr _pExpression1 = pExpression;
    try {
      int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePEImpl_getVariableNameAndExpression(swigCPtr, OdDbObject.getCPtr(pObject), ref pNameString, ref pExpression);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult)ret;
    } finally {
      // Each string is read back only if its own pointer changed. Example: if native code replaces
      // only the expression buffer, expression is updated and name keeps its old value.
      if (pNameString != _pNameString1) name = System.Runtime.InteropServices.Marshal.PtrToStringUni(pNameString);
      if (pExpression != _pExpression1) expression = System.Runtime.InteropServices.Marshal.PtrToStringUni(pExpression);
      // Both buffers are freed whichever of them native code replaced, so each buffer held at the
      // end is released exactly once.
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem(pNameString);
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem(pExpression);
    }
  }

  public override OdResult dependentOnObject(OdDbObject pObject, OdDbObjectId dependentOnObjectId) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePEImpl_dependentOnObject(swigCPtr, OdDbObject.getCPtr(pObject), OdDbObjectId.getCPtr(dependentOnObjectId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// The two getAssocVariable overloads differ only in the extra block id, and each maps to a
  /// separate native entry point.
  /// </summary>
  public override OdResult getAssocVariable(OdDbObject pObject, OdDbObjectId varId) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePEImpl_getAssocVariable__SWIG_0(swigCPtr, OdDbObject.getCPtr(pObject), OdDbObjectId.getCPtr(varId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override OdResult getAssocVariable(OdDbObject pObject, OdDbObjectId blockId, OdDbObjectId varId) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePEImpl_getAssocVariable__SWIG_1(swigCPtr, OdDbObject.getCPtr(pObject), OdDbObjectId.getCPtr(blockId), OdDbObjectId.getCPtr(varId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// bDependent is filled by the native call through out marshalling; no conversion happens on the
  /// managed side.
  /// </summary>
  public override OdResult isAssocVariableDependent(OdDbObject pObject, out bool bDependent) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePEImpl_isAssocVariableDependent(swigCPtr, OdDbObject.getCPtr(pObject), out bDependent);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override bool isAssocVariable(OdDbObject pObject) {
    bool ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePEImpl_isAssocVariable(swigCPtr, OdDbObject.getCPtr(pObject));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One call sets both strings on the dependency; neither is copied back.
  /// </summary>
  public override OdResult setVariableNameAndExpression(OdDbObject pDependency, string name, string expression) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePEImpl_setVariableNameAndExpression(swigCPtr, OdDbObject.getCPtr(pDependency), name, expression);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Evaluates a single dependency, while evaluateNetwork works from a block id.
  /// </summary>
  public override OdResult evaluate(OdDbObject pDependency) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePEImpl_evaluate(swigCPtr, OdDbObject.getCPtr(pDependency));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Hands the action's native pointer to native code. The wrapper itself is neither kept nor
  /// released here.
  /// </summary>
  public override OdResult addBlockPostponedAction(OdDbBlockPostponedAction pAction) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePEImpl_addBlockPostponedAction(swigCPtr, OdDbBlockPostponedAction.getCPtr(pAction));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Takes only an id, so the dependency object is looked up on the native side.
  /// </summary>
  public override OdResult setChangedStatus(OdDbObjectId dependencyId) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePEImpl_setChangedStatus(swigCPtr, OdDbObjectId.getCPtr(dependencyId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override OdResult getOwningNetwork(OdDbObject pObject, OdDbObjectId networkId) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePEImpl_getOwningNetwork(swigCPtr, OdDbObject.getCPtr(pObject), OdDbObjectId.getCPtr(networkId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// createIfDoesntExist is passed straight through. Whether an instance gets created is decided
  /// entirely by native code.
  /// </summary>
  public override OdResult getInstanceFromObject(OdDbObject pObject, OdDbObjectId networkId, bool createIfDoesntExist) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePEImpl_getInstanceFromObject(swigCPtr, OdDbObject.getCPtr(pObject), OdDbObjectId.getCPtr(networkId), createIfDoesntExist);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// varIds is passed as a raw pointer in the same way as dependencyIds, so native code works on
  /// the caller's array.
  /// </summary>
  public override OdResult getNetworkActions(OdDbObjectId networkId, OdDbObjectIdArray varIds) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePEImpl_getNetworkActions(swigCPtr, OdDbObjectId.getCPtr(networkId), OdDbObjectIdArray.getCPtr(varIds).Handle);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override OdResult getDependencyBody(OdDbObject pDependency, OdDbObjectId bodyId) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePEImpl_getDependencyBody(swigCPtr, OdDbObject.getCPtr(pDependency), OdDbObjectId.getCPtr(bodyId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override OdResult setOwningBlockReference(OdDbObject pAssocAction, OdDbObjectId blockRefId) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePEImpl_setOwningBlockReference(swigCPtr, OdDbObject.getCPtr(pAssocAction), OdDbObjectId.getCPtr(blockRefId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// bCCW and bAntiparallel are both set by native code through out marshalling.
  /// </summary>
  public override OdResult getAngularConstraintSegmentType(OdDbObject pAssocVar, out bool bCCW, out bool bAntiparallel) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePEImpl_getAngularConstraintSegmentType(swigCPtr, OdDbObject.getCPtr(pAssocVar), out bCCW, out bAntiparallel);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override OdResult getAngularConstraintRefEnt(OdDbObject pAssocVar, OdDbObjectId blockId, OdDbObjectId refEntId) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePEImpl_getAngularConstraintRefEnt(swigCPtr, OdDbObject.getCPtr(pAssocVar), OdDbObjectId.getCPtr(blockId), OdDbObjectId.getCPtr(refEntId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// constraintType is returned as a plain int. No mapping to an enum or named value happens in
  /// this method.
  /// </summary>
  public override OdResult getAngularConstraintType(OdDbObjectId dependencyId, out int constraintType) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbConstraintsInterfacePEImpl_getAngularConstraintType(swigCPtr, OdDbObjectId.getCPtr(dependencyId), out constraintType);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

}

}
