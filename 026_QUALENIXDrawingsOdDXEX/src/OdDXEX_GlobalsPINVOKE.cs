// Glue declarations derived from this module's call sites (kernel wrapper glue).
namespace QUALENIX.Drawings.OdDXEX {

/// <summary>
/// Holds the native entry points of the OdSwig_OdDXEX_Mgd library that the wrappers of this
/// module call, and connects native error reporting to managed exceptions before any entry
/// point runs. Each wrapper checks SWIGPendingException right after its native call.
/// </summary>
partial class OdDXEX_GlobalsPINVOKE {

  /// <summary>
  /// Turns the errors that native code reports into managed exceptions. Native code cannot throw
  /// across the interop boundary, so it calls one of these callbacks, which leaves the exception
  /// pending for the wrapper to throw right after its native call.
  /// </summary>
  public class SWIGExceptionHelper {

    /// <summary>
    /// Signature of all four general error callbacks. Native code passes only a message string,
    /// which the marshaller has turned into a managed string before the callback runs.
    /// </summary>
    public delegate void SWIGDelegate(string message);

    /// <summary>
    /// The static constructor registers this one method for all four general slots, so every such
    /// report surfaces as an ApplicationException carrying the native message.
    /// </summary>
    public static void SetPendingApplicationException(string message) {
      // Retrieve clears an exception already pending on this thread, so Set does not hit its
      // "missed" check; the earlier one becomes the inner exception.
      SWIGPendingException.Set(new global::System.ApplicationException(message, SWIGPendingException.Retrieve()));
    }
  }

  /// <summary>
  /// All members of SWIGExceptionHelper are static, so this instance carries no state of its own.
  /// </summary>
  public static SWIGExceptionHelper SWIGExceptionHelperInstance = new SWIGExceptionHelper();

  /// <summary>
  /// Static fields keep the delegates reachable for as long as native code holds their function
  /// pointers.
  /// </summary>
  static SWIGExceptionHelper.SWIGDelegate applicationDelegate = new SWIGExceptionHelper.SWIGDelegate(SWIGExceptionHelper.SetPendingApplicationException);
  /// <summary>
  /// Argument callbacks use a second signature because native code also passes the parameter name.
  /// Both delegates sit in static fields for the same reason as applicationDelegate.
  /// </summary>
  static SWIGExceptionArgumentHelper.ExceptionArgumentDelegate argumentNullDelegate = new SWIGExceptionArgumentHelper.ExceptionArgumentDelegate(SWIGExceptionArgumentHelper.SetPendingArgumentNullException);
  static SWIGExceptionArgumentHelper.ExceptionArgumentDelegate argumentOutOfRangeDelegate = new SWIGExceptionArgumentHelper.ExceptionArgumentDelegate(SWIGExceptionArgumentHelper.SetPendingArgumentOutOfRangeException);

  /// <summary>
  /// Takes one callback per general error slot. The static constructor passes applicationDelegate
  /// to all four, so no slot gets a distinct exception type.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdDXEX_Mgd", EntryPoint="SWIGRegisterExceptionCallbacks_OdDXEX_Globals")]
  static extern void SWIGRegisterExceptionCallbacks_OdDXEX_Globals(SWIGExceptionHelper.SWIGDelegate OdErrorDelegate, SWIGExceptionHelper.SWIGDelegate OdEdCancelDelegate, SWIGExceptionHelper.SWIGDelegate OdEdKeyword, SWIGExceptionHelper.SWIGDelegate ExceptionDelegate);
  /// <summary>
  /// Takes the null-argument callback first and the out-of-range callback second; swapping the
  /// arguments would swap the exception types raised.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdDXEX_Mgd", EntryPoint="SWIGRegisterExceptionCallbacksArgument_OdDXEX_Globals")]
  static extern void SWIGRegisterExceptionCallbacksArgument_OdDXEX_Globals(SWIGExceptionArgumentHelper.ExceptionArgumentDelegate ArgumentNullDelegate, SWIGExceptionArgumentHelper.ExceptionArgumentDelegate ArgumentOutOfRangeDelegate);

  /// <summary>
  /// Runs before the first use of any member, so every native call below can already report
  /// errors through the callbacks.
  /// </summary>
  static OdDXEX_GlobalsPINVOKE() {
    // Static field initializers run before this body, so the three delegate fields are already set
    // when their pointers are handed to native code.
    SWIGRegisterExceptionCallbacks_OdDXEX_Globals(applicationDelegate, applicationDelegate, applicationDelegate, applicationDelegate);
    SWIGRegisterExceptionCallbacksArgument_OdDXEX_Globals(argumentNullDelegate, argumentOutOfRangeDelegate);
  }

  /// <summary>
  /// Carries an exception raised by a native callback until the wrapper returns and throws it. The
  /// slot is per thread; the counter is shared by all threads.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// ThreadStatic gives each thread its own slot, so an exception raised by a callback on one
    /// thread is seen only by Pending and Retrieve on that thread. The null initializer runs once,
    /// and other threads start at null as the default.
    /// </summary>
    [global::System.ThreadStatic]
    private static global::System.Exception pendingException = null;
    /// <summary>
    /// Shared by all threads, it counts filled slots, which lets Pending and Retrieve skip the
    /// thread-static read while no thread has anything pending.
    /// </summary>
    private static int numExceptionsPending = 0;
    /// <summary>
    /// Guards the counter's increments in Set and decrements in Retrieve.
    /// </summary>
    private static global::System.Object exceptionsLock = new global::System.Object();

    /// <summary>
    /// True only when the shared counter is above 0 and this thread's slot is filled; a pending
    /// exception on another thread alone leaves it false.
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
    /// Allows one pending exception per thread. If the slot is already filled, Set throws a new
    /// ApplicationException that embeds the earlier exception's text and has e as inner, and the
    /// slot and counter stay unchanged.
    /// </summary>
    public static void Set(global::System.Exception e) {
      if (pendingException != null)
        throw new global::System.ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      pendingException = e;
      lock (exceptionsLock) {
        numExceptionsPending++;
      }
    }

    /// <summary>
    /// Hands back this thread's pending exception and empties the slot, or returns null; each
    /// non-null result lowers the counter by one, undoing one Set. Example: Set(a) on a thread
    /// raises the counter from 0 to 1; Retrieve there returns a and drops it to 0, and a second
    /// Retrieve returns null.
    /// </summary>
    public static global::System.Exception Retrieve() {
      global::System.Exception e = null;
      // With the counter at 0 the slot is not read at all and null comes back.
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
          pendingException = null;
          lock (exceptionsLock) {
            numExceptionsPending--;
          }
        }
      }
      return e;
    }
  }

  /// <summary>
  /// Callbacks for argument errors, registered by the static constructor of OdDXEX_GlobalsPINVOKE.
  /// </summary>
  protected class SWIGExceptionArgumentHelper {

    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    public static void SetPendingArgumentNullException(string message, string paramName) {
      // Taking out an exception already pending on this thread keeps the Set below from throwing
      // its "missed" error.
      global::System.Exception e = SWIGPendingException.Retrieve();
      // Only the earlier exception's Message survives, appended to the new text; the exception
      // object itself is dropped. Example: message "bad" with a pending "x" becomes "bad Inner
      // Exception: x".
      if (e != null) message = message + " Inner Exception: " + e.Message;
      // ArgumentNullException takes the parameter name first and the message second, the reverse
      // of the callback's own order.
      SWIGPendingException.Set(new global::System.ArgumentNullException(paramName, message));
    }

    public static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      global::System.Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      // ArgumentOutOfRangeException's two-string constructor also takes the parameter name first.
      SWIGPendingException.Set(new global::System.ArgumentOutOfRangeException(paramName, message));
    }
  }

  /// <summary>
  /// Lets native code hand strings back as managed strings; registered once with the library.
  /// </summary>
  protected class SWIGStringHelper {

    /// <summary>
    /// Native code calls through this signature, passing one string and getting one back.
    /// </summary>
    public delegate string SWIGStringDelegate(string message);
    /// <summary>
    /// Held in a static field so the delegate stays reachable while native code keeps its function
    /// pointer.
    /// </summary>
    static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

    [global::System.Runtime.InteropServices.DllImport("OdSwig_OdDXEX_Mgd", EntryPoint="SWIGRegisterStringCallback_OdDXEX_Globals")]
    public static extern void SWIGRegisterStringCallback_OdDXEX_Globals(SWIGStringDelegate stringDelegate);

    /// <summary>
    /// The marshaller has already copied the native text into a managed string on the way in, so
    /// returning the argument is the whole conversion.
    /// </summary>
    static string CreateString(string cString) {
      return cString;
    }

    /// <summary>
    /// Runs once, before the first SWIGStringHelper instance exists, and registers the callback
    /// with the native library.
    /// </summary>
    static SWIGStringHelper() {
      SWIGRegisterStringCallback_OdDXEX_Globals(stringDelegate);
    }
  }

  /// <summary>
  /// Creating this instance during OdDXEX_GlobalsPINVOKE's own initialization forces
  /// SWIGStringHelper's static constructor, so the string callback is registered alongside the
  /// exception callbacks.
  /// </summary>
  static protected SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  /// <summary>
  /// Frees a native report table entry. The wrappers call it from Dispose(bool) while they own the
  /// object and the handle is non-zero.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdDXEX_Mgd", EntryPoint="CSharp_delete_OdDXEX_ReportTableEntry")]
  public static extern void delete_OdDXEX_ReportTableEntry(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees a native Element; the nested Element wrapper calls it the same way.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdDXEX_Mgd", EntryPoint="CSharp_delete_OdDXEX_ReportTableEntry_Element")]
  public static extern void delete_OdDXEX_ReportTableEntry_Element(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Every OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator entry point below takes the
  /// array's handle first. Positions and counts travel as int, while size, capacity and the reserve
  /// or resize amount travel as uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdDXEX_Mgd", EntryPoint="CSharp_delete_OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator")]
  public static extern void delete_OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The three constructor overloads take nothing, another array's handle, or one int. Each returns
  /// a raw IntPtr with no wrapper attached, and
  /// delete_OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator above is the matching
  /// release.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdDXEX_Mgd", EntryPoint="CSharp_new_OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator__SWIG_0")]
  public static extern global::System.IntPtr new_OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdDXEX_Mgd", EntryPoint="CSharp_new_OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator__SWIG_1")]
  public static extern global::System.IntPtr new_OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdDXEX_Mgd", EntryPoint="CSharp_new_OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator__SWIG_2")]
  public static extern global::System.IntPtr new_OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator__SWIG_2(int jarg1);

  /// <summary>
  /// size and capacity return uint, so a caller comparing them with int positions must convert; a
  /// count above int.MaxValue cannot be used as an int index.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdDXEX_Mgd", EntryPoint="CSharp_OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_size")]
  public static extern uint OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdDXEX_Mgd", EntryPoint="CSharp_OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_capacity")]
  public static extern uint OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_capacity(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdDXEX_Mgd", EntryPoint="CSharp_OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_reserve")]
  public static extern void OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_reserve(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdDXEX_Mgd", EntryPoint="CSharp_OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_resize")]
  public static extern void OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_resize(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdDXEX_Mgd", EntryPoint="CSharp_OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_Clear")]
  public static extern void OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdDXEX_Mgd", EntryPoint="CSharp_OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_Add")]
  public static extern void OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// getitemcopy and getitem both return a raw pointer for the element at a position. The pointer
  /// carries no ownership flag; that is set by whichever Element constructor receives it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdDXEX_Mgd", EntryPoint="CSharp_OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_getitemcopy")]
  public static extern global::System.IntPtr OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_getitemcopy(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdDXEX_Mgd", EntryPoint="CSharp_OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_getitem")]
  public static extern global::System.IntPtr OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdDXEX_Mgd", EntryPoint="CSharp_OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_setitem")]
  public static extern void OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// AddRange, InsertRange and SetRange read their elements from a second array passed by handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdDXEX_Mgd", EntryPoint="CSharp_OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_AddRange")]
  public static extern void OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_AddRange(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// GetRange and Repeat hand back an array as a raw pointer instead of filling one passed in.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdDXEX_Mgd", EntryPoint="CSharp_OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_GetRange")]
  public static extern global::System.IntPtr OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_GetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdDXEX_Mgd", EntryPoint="CSharp_OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_Insert")]
  public static extern void OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_Insert(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdDXEX_Mgd", EntryPoint="CSharp_OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_InsertRange")]
  public static extern void OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_InsertRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdDXEX_Mgd", EntryPoint="CSharp_OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_RemoveAt")]
  public static extern void OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_RemoveAt(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdDXEX_Mgd", EntryPoint="CSharp_OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_RemoveRange")]
  public static extern void OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_RemoveRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdDXEX_Mgd", EntryPoint="CSharp_OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_Repeat")]
  public static extern global::System.IntPtr OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_Repeat(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reverse__SWIG_0 works on the whole array; Reverse__SWIG_1 takes two ints that pick the part to
  /// reverse.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdDXEX_Mgd", EntryPoint="CSharp_OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_Reverse__SWIG_0")]
  public static extern void OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_Reverse__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdDXEX_Mgd", EntryPoint="CSharp_OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_Reverse__SWIG_1")]
  public static extern void OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_Reverse__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdDXEX_Mgd", EntryPoint="CSharp_OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_SetRange")]
  public static extern void OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_SetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Contains, IndexOf, LastIndexOf and Remove take a handle to the element to look for. Contains
  /// and Remove answer with bool, and the index searches answer with int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdDXEX_Mgd", EntryPoint="CSharp_OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_Contains")]
  public static extern bool OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_Contains(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdDXEX_Mgd", EntryPoint="CSharp_OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_IndexOf")]
  public static extern int OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_IndexOf(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdDXEX_Mgd", EntryPoint="CSharp_OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_LastIndexOf")]
  public static extern int OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_LastIndexOf(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdDXEX_Mgd", EntryPoint="CSharp_OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_Remove")]
  public static extern bool OdArray_OdDXEX_ReportTableEntry_Element_OdObjectsAllocator_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

}
}
