// Glue declarations derived from this module's call sites (kernel wrapper glue).
namespace QUALENIX.Sdai.zipio {

/// <summary>
/// Holds the native entry points of the OdSwig_zipio_Mgd library that the wrappers of this
/// module call, and connects native error reporting to managed exceptions before any entry
/// point runs. Each wrapper checks SWIGPendingException right after its native call.
/// </summary>
partial class zipio_GlobalsPINVOKE {

  /// <summary>
  /// Turns the errors that native code reports into managed exceptions. Native code cannot throw
  /// across the interop boundary, so it calls one of these callbacks, which leaves the exception
  /// pending for the wrapper to throw right after its native call.
  /// </summary>
  public class SWIGExceptionHelper {

    /// <summary>
    /// Native code calls this with only a text. Default ANSI marshalling for delegate string
    /// parameters builds the managed string before SetPendingApplicationException runs.
    /// </summary>
    public delegate void SWIGDelegate(string message);

    /// <summary>
    /// The result is stored per thread, so the exception waits for the wrapper that made the native
    /// call on this same thread.
    /// </summary>
    public static void SetPendingApplicationException(string message) {
      // Retrieve clears an exception already pending on this thread, so Set does not hit its
      // "missed" check; the earlier one becomes the inner exception.
      SWIGPendingException.Set(new global::System.ApplicationException(message, SWIGPendingException.Retrieve()));
    }
  }

  /// <summary>
  /// SWIGExceptionHelper has no instance state; this field only holds an object of it.
  /// </summary>
  public static SWIGExceptionHelper SWIGExceptionHelperInstance = new SWIGExceptionHelper();

  /// <summary>
  /// Static fields keep the delegates reachable for as long as native code holds their function
  /// pointers.
  /// </summary>
  static SWIGExceptionHelper.SWIGDelegate applicationDelegate = new SWIGExceptionHelper.SWIGDelegate(SWIGExceptionHelper.SetPendingApplicationException);
  /// <summary>
  /// The argument-null and out-of-range callbacks take a message and a parameter name. They
  /// therefore have their own delegate type and their own registration call.
  /// </summary>
  static SWIGExceptionArgumentHelper.ExceptionArgumentDelegate argumentNullDelegate = new SWIGExceptionArgumentHelper.ExceptionArgumentDelegate(SWIGExceptionArgumentHelper.SetPendingArgumentNullException);
  static SWIGExceptionArgumentHelper.ExceptionArgumentDelegate argumentOutOfRangeDelegate = new SWIGExceptionArgumentHelper.ExceptionArgumentDelegate(SWIGExceptionArgumentHelper.SetPendingArgumentOutOfRangeException);

  /// <summary>
  /// All four slots are filled with applicationDelegate below. Distinct native error kinds are not
  /// told apart in managed code; each becomes an ApplicationException.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_zipio_Mgd", EntryPoint="SWIGRegisterExceptionCallbacks_zipio_Globals")]
  static extern void SWIGRegisterExceptionCallbacks_zipio_Globals(SWIGExceptionHelper.SWIGDelegate OdErrorDelegate, SWIGExceptionHelper.SWIGDelegate OdEdCancelDelegate, SWIGExceptionHelper.SWIGDelegate OdEdKeyword, SWIGExceptionHelper.SWIGDelegate ExceptionDelegate);
  /// <summary>
  /// Registers the pair of argument callbacks. The order of the two arguments decides which native
  /// report becomes ArgumentNullException and which becomes ArgumentOutOfRangeException.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_zipio_Mgd", EntryPoint="SWIGRegisterExceptionCallbacksArgument_zipio_Globals")]
  static extern void SWIGRegisterExceptionCallbacksArgument_zipio_Globals(SWIGExceptionArgumentHelper.ExceptionArgumentDelegate ArgumentNullDelegate, SWIGExceptionArgumentHelper.ExceptionArgumentDelegate ArgumentOutOfRangeDelegate);

  /// <summary>
  /// Runs before the first use of any member, so every native call below can already report
  /// errors through the callbacks.
  /// </summary>
  static zipio_GlobalsPINVOKE() {
    // By this point the field initializers have run in textual order. The delegates are non-null,
    // and the string callback registered through swigStringHelper already exists.
    SWIGRegisterExceptionCallbacks_zipio_Globals(applicationDelegate, applicationDelegate, applicationDelegate, applicationDelegate);
    // Once both registrations return, type initialization ends and the entry points below become
    // reachable. If either registration throws, the class fails to initialize and every later use
    // throws TypeInitializationException.
    SWIGRegisterExceptionCallbacksArgument_zipio_Globals(argumentNullDelegate, argumentOutOfRangeDelegate);
  }

  /// <summary>
  /// Carries an exception raised by a native callback until the wrapper returns and throws it. The
  /// slot is per thread; the counter is shared by all threads.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// Each thread sees its own value. Because the default is null, threads other than the
    /// initializing one also start empty.
    /// </summary>
    [global::System.ThreadStatic]
    private static global::System.Exception pendingException = null;
    /// <summary>
    /// Counts filled slots over all threads and changes only under exceptionsLock; the reads in
    /// Pending and Retrieve skip the lock.
    /// </summary>
    private static int numExceptionsPending = 0;
    private static global::System.Object exceptionsLock = new global::System.Object();

    /// <summary>
    /// A quick check that takes nothing: a zero count gives false at once, otherwise this thread's
    /// slot decides.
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
    /// Stores first, then counts: the slot is filled and the count goes from n to n+1 under the
    /// lock. If the slot is already taken, nothing is stored and the earlier exception is reported
    /// as FATAL with e as its inner exception.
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
    /// Empties this thread's slot and lowers the count under the lock. If the count is zero or the
    /// slot is empty, it returns null and changes nothing.
    /// </summary>
    public static global::System.Exception Retrieve() {
      global::System.Exception e = null;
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
  /// Nested and protected, so it is visible to this class and its subclasses. Both methods replace
  /// any exception pending on this thread with an argument exception.
  /// </summary>
  protected class SWIGExceptionArgumentHelper {

    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    /// <summary>
    /// Clearing first keeps Set from throwing its FATAL error. The earlier exception object is
    /// dropped and only its Message text is appended: "null ptr" and "x" give "null ptr Inner
    /// Exception: x".
    /// </summary>
    public static void SetPendingArgumentNullException(string message, string paramName) {
      global::System.Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new global::System.ArgumentNullException(paramName, message));
    }

    /// <summary>
    /// Mirrors the null case; paramName goes first to the constructor, then the possibly extended
    /// message.
    /// </summary>
    public static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      global::System.Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new global::System.ArgumentOutOfRangeException(paramName, message));
    }
  }

  /// <summary>
  /// Lets native code hand strings back as managed strings; registered once with the library.
  /// </summary>
  protected class SWIGStringHelper {

    /// <summary>
    /// Signature of the string callback; it both receives and returns a managed string.
    /// </summary>
    public delegate string SWIGStringDelegate(string message);
    /// <summary>
    /// Static so the delegate outlives the registration call, which keeps the function pointer held
    /// by native code valid.
    /// </summary>
    static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

    [global::System.Runtime.InteropServices.DllImport("OdSwig_zipio_Mgd", EntryPoint="SWIGRegisterStringCallback_zipio_Globals")]
    public static extern void SWIGRegisterStringCallback_zipio_Globals(SWIGStringDelegate stringDelegate);

    /// <summary>
    /// Returns its argument unchanged; the conversion from native text happens in the marshaller on
    /// the way in.
    /// </summary>
    static string CreateString(string cString) {
      return cString;
    }

    /// <summary>
    /// Registers once per process, on the first use of SWIGStringHelper; the swigStringHelper field
    /// below supplies that first use.
    /// </summary>
    static SWIGStringHelper() {
      SWIGRegisterStringCallback_zipio_Globals(stringDelegate);
    }
  }

  /// <summary>
  /// Its initializer runs with the other static fields before zipio_GlobalsPINVOKE's static
  /// constructor, so string support is registered before the exception callbacks.
  /// </summary>
  static protected SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  /// <summary>
  /// The string goes out as a temporary ANSI char pointer. Native errors raised during the call
  /// become pending exceptions through the callbacks.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_zipio_Mgd", EntryPoint="CSharp_throw_native_exception_string")]
  public static extern void throw_native_exception_string(string jarg1);

  /// <summary>
  /// Three overloads told apart only by the entry point suffix; their managed signatures are
  /// identical.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_zipio_Mgd", EntryPoint="CSharp_throw_native_OdError__SWIG_0")]
  public static extern void throw_native_OdError__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_zipio_Mgd", EntryPoint="CSharp_throw_native_OdError__SWIG_1")]
  public static extern void throw_native_OdError__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_zipio_Mgd", EntryPoint="CSharp_throw_native_OdError__SWIG_2")]
  public static extern void throw_native_OdError__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes and returns a raw IntPtr, not a HandleRef, so nothing keeps the owning wrapper alive
  /// during the call. The caller passes the pointer it already holds.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_zipio_Mgd", EntryPoint="CSharp_OdZipIO_OdZipIOModule_SWIGUpcast")]
  public static extern global::System.IntPtr OdZipIO_OdZipIOModule_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Frees the native module object; after this call its handle must not be passed to any other
  /// entry point.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_zipio_Mgd", EntryPoint="CSharp_delete_OdZipIO_OdZipIOModule")]
  public static extern void delete_OdZipIO_OdZipIOModule(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Has the same parameters as initApp below but a separate entry point; the wrapper selects which
  /// of the two to call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_zipio_Mgd", EntryPoint="CSharp_OdZipIO_OdZipIOModule_initAppSwigExplicitOdZipIO_OdZipIOModule")]
  public static extern void OdZipIO_OdZipIOModule_initAppSwigExplicitOdZipIO_OdZipIOModule(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes one HandleRef and returns nothing, so errors come back only as pending exceptions.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_zipio_Mgd", EntryPoint="CSharp_OdZipIO_OdZipIOModule_initApp")]
  public static extern void OdZipIO_OdZipIOModule_initApp(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Paired with uninitApp below in the same way initApp is paired above: same parameters, separate
  /// entry point.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_zipio_Mgd", EntryPoint="CSharp_OdZipIO_OdZipIOModule_uninitAppSwigExplicitOdZipIO_OdZipIOModule")]
  public static extern void OdZipIO_OdZipIOModule_uninitAppSwigExplicitOdZipIO_OdZipIOModule(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_zipio_Mgd", EntryPoint="CSharp_OdZipIO_OdZipIOModule_uninitApp")]
  public static extern void OdZipIO_OdZipIOModule_uninitApp(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the object, a string marshalled as ANSI, and a second handle. The int result is passed
  /// back exactly as native code produced it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_zipio_Mgd", EntryPoint="CSharp_OdZipIO_OdZipIOModule_serializeSwigExplicitOdZipIO_OdZipIOModule")]
  public static extern int OdZipIO_OdZipIOModule_serializeSwigExplicitOdZipIO_OdZipIOModule(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_zipio_Mgd", EntryPoint="CSharp_OdZipIO_OdZipIOModule_serialize")]
  public static extern int OdZipIO_OdZipIOModule_serialize(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// The __SWIG_0 and __SWIG_1 suffixes mark two overloads: _0 takes three arguments, and _1 adds a
  /// ref IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_zipio_Mgd", EntryPoint="CSharp_OdZipIO_OdZipIOModule_deserializeSwigExplicitOdZipIO_OdZipIOModule__SWIG_0")]
  public static extern int OdZipIO_OdZipIOModule_deserializeSwigExplicitOdZipIO_OdZipIOModule__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_zipio_Mgd", EntryPoint="CSharp_OdZipIO_OdZipIOModule_deserialize__SWIG_0")]
  public static extern int OdZipIO_OdZipIOModule_deserialize__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// The ref IntPtr is passed as the address of a pointer-sized slot. Native code can write into
  /// it, and the wrapper reads the new value after the call returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_zipio_Mgd", EntryPoint="CSharp_OdZipIO_OdZipIOModule_deserializeSwigExplicitOdZipIO_OdZipIOModule__SWIG_1")]
  public static extern int OdZipIO_OdZipIOModule_deserializeSwigExplicitOdZipIO_OdZipIOModule__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ref global::System.IntPtr jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_zipio_Mgd", EntryPoint="CSharp_OdZipIO_OdZipIOModule_deserialize__SWIG_1")]
  public static extern int OdZipIO_OdZipIOModule_deserialize__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ref global::System.IntPtr jarg4);

  /// <summary>
  /// Takes a raw IntPtr. The returned text is copied into a managed string, and the native buffer
  /// is released with CoTaskMemFree.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_zipio_Mgd", EntryPoint="CSharp_OdZipIO_OdZipIOModule_getRealClassName")]
  public static extern string OdZipIO_OdZipIOModule_getRealClassName(global::System.IntPtr jarg1);

  /// <summary>
  /// Returns a raw pointer for the wrapper to take over; delete_OdZipIO_OdZipIOModule is the
  /// matching entry point that frees it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_zipio_Mgd", EntryPoint="CSharp_new_OdZipIO_OdZipIOModule")]
  public static extern global::System.IntPtr new_OdZipIO_OdZipIOModule();

  /// <summary>
  /// Each of the twelve delegates becomes a function pointer that stays valid only while its
  /// delegate object is reachable. The caller must keep all of them alive for as long as the native
  /// object can call them.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_zipio_Mgd", EntryPoint="CSharp_OdZipIO_OdZipIOModule_director_connect")]
  public static extern void OdZipIO_OdZipIOModule_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Sdai.zipio.OdZipIO_OdZipIOModule.SwigDelegateOdZipIO_OdZipIOModule_0 delegate0, global::QUALENIX.Sdai.zipio.OdZipIO_OdZipIOModule.SwigDelegateOdZipIO_OdZipIOModule_1 delegate1, global::QUALENIX.Sdai.zipio.OdZipIO_OdZipIOModule.SwigDelegateOdZipIO_OdZipIOModule_2 delegate2, global::QUALENIX.Sdai.zipio.OdZipIO_OdZipIOModule.SwigDelegateOdZipIO_OdZipIOModule_3 delegate3, global::QUALENIX.Sdai.zipio.OdZipIO_OdZipIOModule.SwigDelegateOdZipIO_OdZipIOModule_4 delegate4, global::QUALENIX.Sdai.zipio.OdZipIO_OdZipIOModule.SwigDelegateOdZipIO_OdZipIOModule_5 delegate5, global::QUALENIX.Sdai.zipio.OdZipIO_OdZipIOModule.SwigDelegateOdZipIO_OdZipIOModule_6 delegate6, global::QUALENIX.Sdai.zipio.OdZipIO_OdZipIOModule.SwigDelegateOdZipIO_OdZipIOModule_7 delegate7, global::QUALENIX.Sdai.zipio.OdZipIO_OdZipIOModule.SwigDelegateOdZipIO_OdZipIOModule_8 delegate8, global::QUALENIX.Sdai.zipio.OdZipIO_OdZipIOModule.SwigDelegateOdZipIO_OdZipIOModule_9 delegate9, global::QUALENIX.Sdai.zipio.OdZipIO_OdZipIOModule.SwigDelegateOdZipIO_OdZipIOModule_10 delegate10, global::QUALENIX.Sdai.zipio.OdZipIO_OdZipIOModule.SwigDelegateOdZipIO_OdZipIOModule_11 delegate11);

  /// <summary>
  /// The translator base follows the same raw IntPtr upcast pattern as the module, with no
  /// HandleRef to keep an owner alive.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_zipio_Mgd", EntryPoint="CSharp_OdZipIO_OdZipIOTranslatorBase_SWIGUpcast")]
  public static extern global::System.IntPtr OdZipIO_OdZipIOTranslatorBase_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_zipio_Mgd", EntryPoint="CSharp_delete_OdZipIO_OdZipIOTranslatorBase")]
  public static extern void delete_OdZipIO_OdZipIOTranslatorBase(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a HandleRef but returns a raw IntPtr, which the caller has to wrap itself.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_zipio_Mgd", EntryPoint="CSharp_OdZipIO_OdZipIOTranslatorBase_cast")]
  public static extern global::System.IntPtr OdZipIO_OdZipIOTranslatorBase_cast(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Needs no object at all and returns a raw pointer, so it can be called before any instance
  /// exists.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_zipio_Mgd", EntryPoint="CSharp_OdZipIO_OdZipIOTranslatorBase_desc")]
  public static extern global::System.IntPtr OdZipIO_OdZipIOTranslatorBase_desc();

  /// <summary>
  /// Like the other SwigExplicit entry points, it has the same signature as its plain twin below,
  /// and the wrapper chooses between them.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_zipio_Mgd", EntryPoint="CSharp_OdZipIO_OdZipIOTranslatorBase_isASwigExplicitOdZipIO_OdZipIOTranslatorBase")]
  public static extern global::System.IntPtr OdZipIO_OdZipIOTranslatorBase_isASwigExplicitOdZipIO_OdZipIOTranslatorBase(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_zipio_Mgd", EntryPoint="CSharp_OdZipIO_OdZipIOTranslatorBase_isA")]
  public static extern global::System.IntPtr OdZipIO_OdZipIOTranslatorBase_isA(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Both handles are kept alive by HandleRef until the call returns; the result is a raw pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_zipio_Mgd", EntryPoint="CSharp_OdZipIO_OdZipIOTranslatorBase_queryXSwigExplicitOdZipIO_OdZipIOTranslatorBase")]
  public static extern global::System.IntPtr OdZipIO_OdZipIOTranslatorBase_queryXSwigExplicitOdZipIO_OdZipIOTranslatorBase(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_zipio_Mgd", EntryPoint="CSharp_OdZipIO_OdZipIOTranslatorBase_queryX")]
  public static extern global::System.IntPtr OdZipIO_OdZipIOTranslatorBase_queryX(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Takes no arguments and returns a raw pointer that the caller must wrap.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_zipio_Mgd", EntryPoint="CSharp_OdZipIO_OdZipIOTranslatorBase_createObject")]
  public static extern global::System.IntPtr OdZipIO_OdZipIOTranslatorBase_createObject();

  /// <summary>
  /// Unlike the module and IfcZip, TranslatorBase has no SwigExplicit serialize or deserialize
  /// variant, so only these plain entry points exist.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_zipio_Mgd", EntryPoint="CSharp_OdZipIO_OdZipIOTranslatorBase_serialize")]
  public static extern int OdZipIO_OdZipIOTranslatorBase_serialize(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_zipio_Mgd", EntryPoint="CSharp_OdZipIO_OdZipIOTranslatorBase_deserialize")]
  public static extern int OdZipIO_OdZipIOTranslatorBase_deserialize(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_zipio_Mgd", EntryPoint="CSharp_OdZipIO_OdZipIOTranslatorBase_getRealClassName")]
  public static extern string OdZipIO_OdZipIOTranslatorBase_getRealClassName(global::System.IntPtr jarg1);

  /// <summary>
  /// Creates a native TranslatorBase and hands back its raw pointer;
  /// delete_OdZipIO_OdZipIOTranslatorBase frees it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_zipio_Mgd", EntryPoint="CSharp_new_OdZipIO_OdZipIOTranslatorBase")]
  public static extern global::System.IntPtr new_OdZipIO_OdZipIOTranslatorBase();

  /// <summary>
  /// Five delegates here against twelve for the module; the same reachability rule holds for each
  /// of them.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_zipio_Mgd", EntryPoint="CSharp_OdZipIO_OdZipIOTranslatorBase_director_connect")]
  public static extern void OdZipIO_OdZipIOTranslatorBase_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Sdai.zipio.OdZipIO_OdZipIOTranslatorBase.SwigDelegateOdZipIO_OdZipIOTranslatorBase_0 delegate0, global::QUALENIX.Sdai.zipio.OdZipIO_OdZipIOTranslatorBase.SwigDelegateOdZipIO_OdZipIOTranslatorBase_1 delegate1, global::QUALENIX.Sdai.zipio.OdZipIO_OdZipIOTranslatorBase.SwigDelegateOdZipIO_OdZipIOTranslatorBase_2 delegate2, global::QUALENIX.Sdai.zipio.OdZipIO_OdZipIOTranslatorBase.SwigDelegateOdZipIO_OdZipIOTranslatorBase_3 delegate3, global::QUALENIX.Sdai.zipio.OdZipIO_OdZipIOTranslatorBase.SwigDelegateOdZipIO_OdZipIOTranslatorBase_4 delegate4);

  /// <summary>
  /// IfcZip has its own upcast entry point, which takes and returns raw pointers like the others.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_zipio_Mgd", EntryPoint="CSharp_OdZipIO_OdZipIOTranslatorIfcZip_SWIGUpcast")]
  public static extern global::System.IntPtr OdZipIO_OdZipIOTranslatorIfcZip_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Frees the native IfcZip object; its handle must not be used after this call returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_zipio_Mgd", EntryPoint="CSharp_delete_OdZipIO_OdZipIOTranslatorIfcZip")]
  public static extern void delete_OdZipIO_OdZipIOTranslatorIfcZip(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_zipio_Mgd", EntryPoint="CSharp_OdZipIO_OdZipIOTranslatorIfcZip_cast")]
  public static extern global::System.IntPtr OdZipIO_OdZipIOTranslatorIfcZip_cast(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_zipio_Mgd", EntryPoint="CSharp_OdZipIO_OdZipIOTranslatorIfcZip_desc")]
  public static extern global::System.IntPtr OdZipIO_OdZipIOTranslatorIfcZip_desc();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_zipio_Mgd", EntryPoint="CSharp_OdZipIO_OdZipIOTranslatorIfcZip_isASwigExplicitOdZipIO_OdZipIOTranslatorIfcZip")]
  public static extern global::System.IntPtr OdZipIO_OdZipIOTranslatorIfcZip_isASwigExplicitOdZipIO_OdZipIOTranslatorIfcZip(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_zipio_Mgd", EntryPoint="CSharp_OdZipIO_OdZipIOTranslatorIfcZip_isA")]
  public static extern global::System.IntPtr OdZipIO_OdZipIOTranslatorIfcZip_isA(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_zipio_Mgd", EntryPoint="CSharp_OdZipIO_OdZipIOTranslatorIfcZip_queryXSwigExplicitOdZipIO_OdZipIOTranslatorIfcZip")]
  public static extern global::System.IntPtr OdZipIO_OdZipIOTranslatorIfcZip_queryXSwigExplicitOdZipIO_OdZipIOTranslatorIfcZip(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_zipio_Mgd", EntryPoint="CSharp_OdZipIO_OdZipIOTranslatorIfcZip_queryX")]
  public static extern global::System.IntPtr OdZipIO_OdZipIOTranslatorIfcZip_queryX(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// IfcZip gets SwigExplicit twins for both serialize and deserialize, but only one deserialize
  /// overload, without the ref IntPtr form.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_zipio_Mgd", EntryPoint="CSharp_OdZipIO_OdZipIOTranslatorIfcZip_serializeSwigExplicitOdZipIO_OdZipIOTranslatorIfcZip")]
  public static extern int OdZipIO_OdZipIOTranslatorIfcZip_serializeSwigExplicitOdZipIO_OdZipIOTranslatorIfcZip(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_zipio_Mgd", EntryPoint="CSharp_OdZipIO_OdZipIOTranslatorIfcZip_serialize")]
  public static extern int OdZipIO_OdZipIOTranslatorIfcZip_serialize(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_zipio_Mgd", EntryPoint="CSharp_OdZipIO_OdZipIOTranslatorIfcZip_deserializeSwigExplicitOdZipIO_OdZipIOTranslatorIfcZip")]
  public static extern int OdZipIO_OdZipIOTranslatorIfcZip_deserializeSwigExplicitOdZipIO_OdZipIOTranslatorIfcZip(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_zipio_Mgd", EntryPoint="CSharp_OdZipIO_OdZipIOTranslatorIfcZip_deserialize")]
  public static extern int OdZipIO_OdZipIOTranslatorIfcZip_deserialize(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_zipio_Mgd", EntryPoint="CSharp_OdZipIO_OdZipIOTranslatorIfcZip_getRealClassName")]
  public static extern string OdZipIO_OdZipIOTranslatorIfcZip_getRealClassName(global::System.IntPtr jarg1);

  /// <summary>
  /// Takes no arguments and returns a raw pointer for the caller to wrap.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_zipio_Mgd", EntryPoint="CSharp_OdZipIO_OdZipIOTranslatorIfcZip_createObject")]
  public static extern global::System.IntPtr OdZipIO_OdZipIOTranslatorIfcZip_createObject();

  /// <summary>
  /// Creates a native IfcZip object; the returned pointer has to be wrapped before any HandleRef
  /// entry point can use it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_zipio_Mgd", EntryPoint="CSharp_new_OdZipIO_OdZipIOTranslatorIfcZip")]
  public static extern global::System.IntPtr new_OdZipIO_OdZipIOTranslatorIfcZip();

  /// <summary>
  /// Five function pointers for IfcZip; each delegate must stay reachable while native code can
  /// still call it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_zipio_Mgd", EntryPoint="CSharp_OdZipIO_OdZipIOTranslatorIfcZip_director_connect")]
  public static extern void OdZipIO_OdZipIOTranslatorIfcZip_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Sdai.zipio.OdZipIO_OdZipIOTranslatorIfcZip.SwigDelegateOdZipIO_OdZipIOTranslatorIfcZip_0 delegate0, global::QUALENIX.Sdai.zipio.OdZipIO_OdZipIOTranslatorIfcZip.SwigDelegateOdZipIO_OdZipIOTranslatorIfcZip_1 delegate1, global::QUALENIX.Sdai.zipio.OdZipIO_OdZipIOTranslatorIfcZip.SwigDelegateOdZipIO_OdZipIOTranslatorIfcZip_2 delegate2, global::QUALENIX.Sdai.zipio.OdZipIO_OdZipIOTranslatorIfcZip.SwigDelegateOdZipIO_OdZipIOTranslatorIfcZip_3 delegate3, global::QUALENIX.Sdai.zipio.OdZipIO_OdZipIOTranslatorIfcZip.SwigDelegateOdZipIO_OdZipIOTranslatorIfcZip_4 delegate4);

}
}
