// Stand-in glue for the native CAD kernel's RxCommonDataAccess module (its native library is the host's): the entry points
// that the stand-in wrapper types of this folder call, in the form of the parts' glue classes.
namespace QUALENIX.Kernel.RxCommonDataAccess {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds every native entry point of the RxCommonDataAccess_Mgd library and the bridge that turns errors
/// reported by native code into managed exceptions. Each wrapper checks SWIGPendingException right
/// after its native call.
/// </summary>
internal class RxCommonDataAccess_GlobalsPINVOKE {

  /// <summary>
  /// Gives native code one managed callback per exception kind. Native code calls the matching
  /// callback to record an error, because an exception cannot be thrown across the interop
  /// boundary.
  /// </summary>
  protected class SWIGExceptionHelper {

    public delegate void SWIGExceptionDelegate(string message);
    public delegate void SWIGExceptionArgumentDelegate(string message, string paramName);

    /// <summary>
    /// These delegates live in static fields so the garbage collector cannot reclaim them. Native
    /// code keeps their function pointers for the life of the process, and a collected delegate
    /// would leave it calling into nothing.
    /// </summary>
    static SWIGExceptionDelegate applicationDelegate = new SWIGExceptionDelegate(SetPendingApplicationException);
    static SWIGExceptionDelegate arithmeticDelegate = new SWIGExceptionDelegate(SetPendingArithmeticException);
    static SWIGExceptionDelegate divideByZeroDelegate = new SWIGExceptionDelegate(SetPendingDivideByZeroException);
    static SWIGExceptionDelegate indexOutOfRangeDelegate = new SWIGExceptionDelegate(SetPendingIndexOutOfRangeException);
    static SWIGExceptionDelegate invalidCastDelegate = new SWIGExceptionDelegate(SetPendingInvalidCastException);
    static SWIGExceptionDelegate invalidOperationDelegate = new SWIGExceptionDelegate(SetPendingInvalidOperationException);
    static SWIGExceptionDelegate ioDelegate = new SWIGExceptionDelegate(SetPendingIOException);
    static SWIGExceptionDelegate nullReferenceDelegate = new SWIGExceptionDelegate(SetPendingNullReferenceException);
    static SWIGExceptionDelegate outOfMemoryDelegate = new SWIGExceptionDelegate(SetPendingOutOfMemoryException);
    static SWIGExceptionDelegate overflowDelegate = new SWIGExceptionDelegate(SetPendingOverflowException);
    static SWIGExceptionDelegate systemExceptionDelegate = new SWIGExceptionDelegate(SetPendingSystemException);

    /// <summary>
    /// The argument variants take the parameter name as a second string, after the message.
    /// </summary>
    static SWIGExceptionArgumentDelegate argumentDelegate = new SWIGExceptionArgumentDelegate(SetPendingArgumentException);
    static SWIGExceptionArgumentDelegate argumentNullDelegate = new SWIGExceptionArgumentDelegate(SetPendingArgumentNullException);
    static SWIGExceptionArgumentDelegate argumentOutOfRangeDelegate = new SWIGExceptionArgumentDelegate(SetPendingArgumentOutOfRangeException);

    /// <summary>
    /// Native code can report an error only after this registration. The static constructor below
    /// makes the call, and it does so once per process.
    /// </summary>
    [DllImport("RxCommonDataAccess_Mgd", EntryPoint="SWIGRegisterExceptionCallbacks_RxCommonDataAccess_Mgd")]
    public static extern void SWIGRegisterExceptionCallbacks_RxCommonDataAccess_Mgd(
      SWIGExceptionDelegate applicationDelegate,
      SWIGExceptionDelegate arithmeticDelegate, SWIGExceptionDelegate divideByZeroDelegate, 
      SWIGExceptionDelegate indexOutOfRangeDelegate, SWIGExceptionDelegate invalidCastDelegate,
      SWIGExceptionDelegate invalidOperationDelegate, SWIGExceptionDelegate ioDelegate,
      SWIGExceptionDelegate nullReferenceDelegate, SWIGExceptionDelegate outOfMemoryDelegate, 
      SWIGExceptionDelegate overflowDelegate, SWIGExceptionDelegate systemExceptionDelegate,
      SWIGExceptionArgumentDelegate argumentDelegate, SWIGExceptionArgumentDelegate argumentNullDelegate,
      SWIGExceptionArgumentDelegate argumentOutOfRangeDelegate);

    /// <summary>
    /// Every setter first takes any exception already pending on this thread and nests it as the
    /// inner exception. A chain of native errors then surfaces as one nested exception, and the
    /// double-set check in Set does not fire.
    /// </summary>
    static void SetPendingApplicationException(string message) {
      SWIGPendingException.Set(new global::System.ApplicationException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingArithmeticException(string message) {
      SWIGPendingException.Set(new global::System.ArithmeticException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingDivideByZeroException(string message) {
      SWIGPendingException.Set(new global::System.DivideByZeroException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingIndexOutOfRangeException(string message) {
      SWIGPendingException.Set(new global::System.IndexOutOfRangeException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingInvalidCastException(string message) {
      SWIGPendingException.Set(new global::System.InvalidCastException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingInvalidOperationException(string message) {
      SWIGPendingException.Set(new global::System.InvalidOperationException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingIOException(string message) {
      SWIGPendingException.Set(new global::System.IO.IOException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingNullReferenceException(string message) {
      SWIGPendingException.Set(new global::System.NullReferenceException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingOutOfMemoryException(string message) {
      SWIGPendingException.Set(new global::System.OutOfMemoryException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingOverflowException(string message) {
      SWIGPendingException.Set(new global::System.OverflowException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingSystemException(string message) {
      SWIGPendingException.Set(new global::System.SystemException(message, SWIGPendingException.Retrieve()));
    }

    static void SetPendingArgumentException(string message, string paramName) {
      SWIGPendingException.Set(new global::System.ArgumentException(message, paramName, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// ArgumentNullException has no constructor that takes a parameter name and an inner exception
    /// together. For that reason the earlier exception's message is appended to the text, and the
    /// earlier exception object itself is not kept.
    /// </summary>
    static void SetPendingArgumentNullException(string message, string paramName) {
      Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new global::System.ArgumentNullException(paramName, message));
    }
    /// <summary>
    /// ArgumentOutOfRangeException has the same constructor gap, so the earlier message is folded
    /// into the text here as well.
    /// </summary>
    static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new global::System.ArgumentOutOfRangeException(paramName, message));
    }

    /// <summary>
    /// The runtime runs this once, the first time SWIGExceptionHelper is used, which registers all
    /// fourteen callbacks in a fixed order. That order must match the parameter order of the native
    /// registration function.
    /// </summary>
    static SWIGExceptionHelper() {
      SWIGRegisterExceptionCallbacks_RxCommonDataAccess_Mgd(applicationDelegate, arithmeticDelegate, divideByZeroDelegate, indexOutOfRangeDelegate, invalidCastDelegate, invalidOperationDelegate, ioDelegate, nullReferenceDelegate, outOfMemoryDelegate, overflowDelegate, systemExceptionDelegate, argumentDelegate, argumentNullDelegate, argumentOutOfRangeDelegate);
    }
  }

  /// <summary>
  /// Creating an instance here triggers the nested static constructor as soon as this class is
  /// initialized. The callbacks are therefore registered before any entry point below can be
  /// called.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();
  
  /// <summary>
  /// Carries at most one exception per thread, from the native callback to the check the wrapper
  /// makes after the call returns.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// ThreadStatic gives each thread its own slot. The null initializer runs on only one thread,
    /// but null is also the default value, so every thread still starts empty.
    /// </summary>
    [global::System.ThreadStatic]
    private static global::System.Exception pendingException = null;
    /// <summary>
    /// This counter is shared by all threads and counts exceptions that were set and not yet
    /// retrieved. While it is zero, Pending and Retrieve skip reading the per-thread slot.
    /// </summary>
    private static int numExceptionsPending = 0;

    /// <summary>
    /// Returns true only when the current thread has an exception waiting. Reading the property
    /// clears nothing, so the caller must still call Retrieve.
    /// </summary>
    public static bool Pending {
      get {
        bool pending = false;
        if (numExceptionsPending > 0)
          if (pendingException != null)
            pending = true;
        return pending;
      } 
    }

    /// <summary>
    /// If this thread already holds an exception, that one would be silently replaced. Set
    /// therefore throws at once, with the new exception as the inner one, and the counter is left
    /// unchanged.
    /// </summary>
    public static void Set(global::System.Exception e) {
      if (pendingException != null)
        throw new global::System.ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      pendingException = e;
      numExceptionsPending++;
    }

    /// <summary>
    /// Returns this thread's pending exception and clears it, or returns null when there is none.
    /// The counter goes down only when an exception is actually taken, so it never drops for an
    /// empty slot.
    /// </summary>
    public static global::System.Exception Retrieve() {
      global::System.Exception e = null;
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
          pendingException = null;
          numExceptionsPending--;
        }
      } 
      return e;
    }
  }


  [DllImport("RxCommonDataAccess_Mgd", EntryPoint="CSharp_QUALENIX_Kernel_RxCommonDataAccess_OdRxModelHierarchyTreeBase_SWIGUpcast")]
  public static extern global::System.IntPtr OdRxModelHierarchyTreeBase_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("RxCommonDataAccess_Mgd", EntryPoint="CSharp_QUALENIX_Kernel_RxCommonDataAccess_OdRxModelTreeBaseNode_SWIGUpcast")]
  public static extern global::System.IntPtr OdRxModelTreeBaseNode_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("RxCommonDataAccess_Mgd", EntryPoint="CSharp_QUALENIX_Kernel_RxCommonDataAccess_delete_OdRxModelHierarchyTreeBase")]
  public static extern void delete_OdRxModelHierarchyTreeBase(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("RxCommonDataAccess_Mgd", EntryPoint="CSharp_QUALENIX_Kernel_RxCommonDataAccess_delete_OdRxModelTreeBaseNode")]
  public static extern void delete_OdRxModelTreeBaseNode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("RxCommonDataAccess_Mgd", EntryPoint="CSharp_QUALENIX_Kernel_RxCommonDataAccess_OdRxModelHierarchyTreeBase_getDatabaseNode")]
  public static extern global::System.IntPtr OdRxModelHierarchyTreeBase_getDatabaseNode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("RxCommonDataAccess_Mgd", EntryPoint="CSharp_QUALENIX_Kernel_RxCommonDataAccess_OdRxModelTreeBaseNodePtrArray_size")]
  public static extern int OdRxModelTreeBaseNodePtrArray_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("RxCommonDataAccess_Mgd", EntryPoint="CSharp_QUALENIX_Kernel_RxCommonDataAccess_OdRxModelTreeBaseNodePtrArray_getitem")]
  public static extern global::System.IntPtr OdRxModelTreeBaseNodePtrArray_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [DllImport("RxCommonDataAccess_Mgd", EntryPoint="CSharp_QUALENIX_Kernel_RxCommonDataAccess_delete_OdRxModelTreeBaseNodePtrArray")]
  public static extern void delete_OdRxModelTreeBaseNodePtrArray(global::System.Runtime.InteropServices.HandleRef jarg1);

}

}
