/*
 * Wraps a native command-stack reactor in a managed class and lets subclasses override its
 * callbacks from C#. The parameterless constructor creates the native object and then connects
 * director delegates. A delegate is connected only for each overridable method that reflection
 * finds declared in a subclass. The native side calls these delegates, and each one turns the raw
 * pointers it receives into managed wrappers before calling the virtual method. Public methods
 * forward to native entry points through swigCPtr and rethrow any exception the native call left
 * pending. Dispose deletes the native object only while this wrapper owns it.
 */
namespace QUALENIX.Drawings.DbConstraints {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class OdSmartCenterEditorReactor : QUALENIX.Kernel.TD_RootIntegrated.OdEdCommandStackReactor {
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base class gets the pointer converted by the upcast
  /// entry point, while swigCPtr keeps the pointer exactly as passed in. cMemoryOwn says whether
  /// Dispose may delete the native object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdSmartCenterEditorReactor(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdSmartCenterEditorReactor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the native handle for an instance, or a zero handle for null, so native calls can accept
  /// a missing reactor without a separate check.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSmartCenterEditorReactor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance. The ownership flag is cleared before the delete call, so a
  /// second Dispose cannot delete the same native object twice. The handle is then zeroed whether
  /// or not it was owned. base.Dispose runs on every call, even when the handle was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdSmartCenterEditorReactor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The order of steps matters here. The native object must exist and any pending native exception
  /// must be raised before SwigDirectorConnect runs, because that method passes swigCPtr to the
  /// native connect call. The true flag makes this wrapper the owner of the native object it just
  /// created.
  /// </summary>
  public OdSmartCenterEditorReactor() : this(DbConstraints_GlobalsPINVOKE.new_OdSmartCenterEditorReactor(), true) {
    // Native calls cannot throw into managed code directly, so an error they record is checked for
    // here and rethrown. This same check follows every native call in the file.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdSmartCenterEditorReactor>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager ().GetCurrentTransaction ();
  }

  /// <summary>
  /// Passes the id and class wrappers to native code as handles through their getCPtr methods and
  /// returns the native result unchanged.
  /// </summary>
  public bool observerHasSmartCenter(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId smartCenterId, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass pClass) {
    bool ret = DbConstraints_GlobalsPINVOKE.OdSmartCenterEditorReactor_observerHasSmartCenter(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(smartCenterId), QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(pClass));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a wrapper for the native reactor that the native getter hands back. It differs from
  /// createObject only in the second flag given to GetRXObject, which is false here and true there.
  /// </summary>
  public static OdSmartCenterEditorReactor getSmartCenterEditorReactor() {
    OdSmartCenterEditorReactor ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdSmartCenterEditorReactor>(DbConstraints_GlobalsPINVOKE.OdSmartCenterEditorReactor_getSmartCenterEditorReactor(), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void clearObservers() {
    DbConstraints_GlobalsPINVOKE.OdSmartCenterEditorReactor_clearObservers(swigCPtr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works on a raw pointer rather than an instance, so it can be called before any wrapper exists
  /// for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DbConstraints_GlobalsPINVOKE.OdSmartCenterEditorReactor_getRealClassName(ptr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdSmartCenterEditorReactor createObject() {
    OdSmartCenterEditorReactor ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdSmartCenterEditorReactor>(DbConstraints_GlobalsPINVOKE.OdSmartCenterEditorReactor_createObject(), true, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each delegate type matches one native callback signature, and its number matches the numbered
  /// delegate field and swigMethodTypes array. Number 9 marshals the command name as a
  /// null-terminated UTF-16 string.
  /// </summary>
  public delegate IntPtr SwigDelegateOdSmartCenterEditorReactor_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdSmartCenterEditorReactor_1();
  public delegate void SwigDelegateOdSmartCenterEditorReactor_2(IntPtr pSource);
  public delegate void SwigDelegateOdSmartCenterEditorReactor_3(IntPtr pCommand);
  public delegate void SwigDelegateOdSmartCenterEditorReactor_4(IntPtr pCommand);
  public delegate void SwigDelegateOdSmartCenterEditorReactor_5(IntPtr pCommand, IntPtr pCmdCtx);
  public delegate void SwigDelegateOdSmartCenterEditorReactor_6(IntPtr pCommand, IntPtr pCmdCtx);
  public delegate void SwigDelegateOdSmartCenterEditorReactor_7(IntPtr pCommand, IntPtr pCmdCtx);
  public delegate void SwigDelegateOdSmartCenterEditorReactor_8(IntPtr pCommand, IntPtr pCmdCtx);
  public delegate IntPtr SwigDelegateOdSmartCenterEditorReactor_9([MarshalAs(UnmanagedType.LPWStr)] string commandName, IntPtr pCmdCtx);

  /// <summary>
  /// The delegates are held in instance fields so they stay reachable for as long as the wrapper
  /// does. The native side keeps only function pointers to them.
  /// </summary>
  private SwigDelegateOdSmartCenterEditorReactor_0 swigDelegate0;
  private SwigDelegateOdSmartCenterEditorReactor_1 swigDelegate1;
  private SwigDelegateOdSmartCenterEditorReactor_2 swigDelegate2;
  private SwigDelegateOdSmartCenterEditorReactor_3 swigDelegate3;
  private SwigDelegateOdSmartCenterEditorReactor_4 swigDelegate4;
  private SwigDelegateOdSmartCenterEditorReactor_5 swigDelegate5;
  private SwigDelegateOdSmartCenterEditorReactor_6 swigDelegate6;
  private SwigDelegateOdSmartCenterEditorReactor_7 swigDelegate7;
  private SwigDelegateOdSmartCenterEditorReactor_8 swigDelegate8;
  private SwigDelegateOdSmartCenterEditorReactor_9 swigDelegate9;

  /// <summary>
  /// Fills only the delegate slots whose method a subclass overrides and leaves the rest null. All
  /// ten slots, null or not, are then passed to the native connect call in a fixed order. That
  /// order must match the native parameter order.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdSmartCenterEditorReactor_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdSmartCenterEditorReactor_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdSmartCenterEditorReactor_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("commandAdded", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdSmartCenterEditorReactor_3(SwigDirectorMethodcommandAdded);
    if (SwigDerivedClassHasMethod("commandWillBeRemoved", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdSmartCenterEditorReactor_4(SwigDirectorMethodcommandWillBeRemoved);
    if (SwigDerivedClassHasMethod("commandWillStart", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdSmartCenterEditorReactor_5(SwigDirectorMethodcommandWillStart);
    if (SwigDerivedClassHasMethod("commandEnded", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdSmartCenterEditorReactor_6(SwigDirectorMethodcommandEnded);
    if (SwigDerivedClassHasMethod("commandCancelled", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdSmartCenterEditorReactor_7(SwigDirectorMethodcommandCancelled);
    if (SwigDerivedClassHasMethod("commandFailed", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdSmartCenterEditorReactor_8(SwigDirectorMethodcommandFailed);
    if (SwigDerivedClassHasMethod("unknownCommand", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdSmartCenterEditorReactor_9(SwigDirectorMethodunknownCommand);
    DbConstraints_GlobalsPINVOKE.OdSmartCenterEditorReactor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  /// <summary>
  /// Looks up the public or non-public instance method with the exact parameter types in the given
  /// array. It returns true only when the type that declares that method is a strict subclass of
  /// OdSmartCenterEditorReactor. The check fails for methods declared here or in a base class, so
  /// an instance of this class itself connects no delegates.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdSmartCenterEditorReactor));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the incoming class pointer and calls queryX, which a subclass may override. It returns
  /// the raw handle of the result to native code. Unlike the void callbacks, it has no exception
  /// handling.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(this.queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(this.isA()).Handle;
  }

  /// <summary>
  /// The void callbacks all follow one pattern. They wrap the pointers, call the virtual method,
  /// and catch every exception so none leaves the callback. The three editor and OdError exception
  /// types are handed to throw_native_OdError as objects. Any other exception is passed on only as
  /// its ToString text.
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
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }
  /// <summary>
  /// Receives the command that was added, as a non-owning wrapper built by GetRXObject with both
  /// flags false.
  /// </summary>
  private void SwigDirectorMethodcommandAdded(IntPtr pCommand) {
    try {
      commandAdded(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdEdCommand>(pCommand, false, false));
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
  private void SwigDirectorMethodcommandWillBeRemoved(IntPtr pCommand) {
    try {
      commandWillBeRemoved(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdEdCommand>(pCommand, false, false));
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
  /// Like the other command callbacks with a context, this one wraps both the command pointer and
  /// the command-context pointer before the call.
  /// </summary>
  private void SwigDirectorMethodcommandWillStart(IntPtr pCommand, IntPtr pCmdCtx) {
    try {
      commandWillStart(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdEdCommand>(pCommand, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdEdCommandContext>(pCmdCtx, false, false));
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
  private void SwigDirectorMethodcommandEnded(IntPtr pCommand, IntPtr pCmdCtx) {
    try {
      commandEnded(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdEdCommand>(pCommand, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdEdCommandContext>(pCmdCtx, false, false));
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
  private void SwigDirectorMethodcommandCancelled(IntPtr pCommand, IntPtr pCmdCtx) {
    try {
      commandCancelled(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdEdCommand>(pCommand, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdEdCommandContext>(pCmdCtx, false, false));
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
  private void SwigDirectorMethodcommandFailed(IntPtr pCommand, IntPtr pCmdCtx) {
    try {
      commandFailed(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdEdCommand>(pCommand, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdEdCommandContext>(pCmdCtx, false, false));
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
  /// Passes the command name as a string and returns the handle of whatever command the override
  /// returns, with no exception handling.
  /// </summary>
  private IntPtr SwigDirectorMethodunknownCommand([MarshalAs(UnmanagedType.LPWStr)] string commandName, IntPtr pCmdCtx) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdEdCommand.getCPtr(unknownCommand(commandName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdEdCommandContext>(pCmdCtx, false, false))).Handle;
  }

  /// <summary>
  /// Each array lists the parameter types that SwigDerivedClassHasMethod uses to find an override.
  /// Index 0 is queryX(OdRxClass) and index 9 is unknownCommand(string, OdEdCommandContext). Static
  /// initializers run before the first instance constructor, so the arrays are ready when
  /// SwigDirectorConnect reads them.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] { };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdEdCommand) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdEdCommand) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdEdCommand), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdEdCommandContext) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdEdCommand), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdEdCommandContext) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdEdCommand), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdEdCommandContext) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdEdCommand), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdEdCommandContext) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdEdCommandContext) };
}

}
