// Glue declarations derived from this module's call sites (kernel wrapper glue).
namespace QUALENIX.CommonApplications.Prc2Visualize {

/// <summary>
/// Holds the native entry points of the OdSwig_Prc2Visualize_Mgd library that the wrappers of this
/// module call, and connects native error reporting to managed exceptions before any entry
/// point runs. Each wrapper checks SWIGPendingException right after its native call.
/// </summary>
partial class Prc2Visualize_GlobalsPINVOKE {

  /// <summary>
  /// Turns the errors that native code reports into managed exceptions. Native code cannot throw
  /// across the interop boundary, so it calls one of these callbacks, which leaves the exception
  /// pending for the wrapper to throw right after its native call.
  /// </summary>
  public class SWIGExceptionHelper {

    /// <summary>
    /// Native code calls back with one message string; the same delegate type serves all four error
    /// kinds that the registration below accepts.
    /// </summary>
    public delegate void SWIGDelegate(string message);

    /// <summary>
    /// When native code calls back during a call, this runs on that same thread, which is why the
    /// thread-static slot in SWIGPendingException holds the exception for the wrapper that made the
    /// call.
    /// </summary>
    public static void SetPendingApplicationException(string message) {
      // Retrieve clears an exception already pending on this thread, so Set does not hit its
      // "missed" check; the earlier one becomes the inner exception.
      SWIGPendingException.Set(new global::System.ApplicationException(message, SWIGPendingException.Retrieve()));
    }
  }

  /// <summary>
  /// Created during type initialisation; the class it instantiates has only static members, so the
  /// instance carries no state of its own.
  /// </summary>
  public static SWIGExceptionHelper SWIGExceptionHelperInstance = new SWIGExceptionHelper();

  /// <summary>
  /// Static fields keep the delegates reachable for as long as native code holds their function
  /// pointers.
  /// </summary>
  static SWIGExceptionHelper.SWIGDelegate applicationDelegate = new SWIGExceptionHelper.SWIGDelegate(SWIGExceptionHelper.SetPendingApplicationException);
  /// <summary>
  /// Bound to the ArgumentNull helper; the native side gets a two-string callback, so it can pass
  /// the parameter name as well as the message.
  /// </summary>
  static SWIGExceptionArgumentHelper.ExceptionArgumentDelegate argumentNullDelegate = new SWIGExceptionArgumentHelper.ExceptionArgumentDelegate(SWIGExceptionArgumentHelper.SetPendingArgumentNullException);
  /// <summary>
  /// Same two-string shape for out-of-range errors; it is kept in a static field for the same
  /// reason as applicationDelegate.
  /// </summary>
  static SWIGExceptionArgumentHelper.ExceptionArgumentDelegate argumentOutOfRangeDelegate = new SWIGExceptionArgumentHelper.ExceptionArgumentDelegate(SWIGExceptionArgumentHelper.SetPendingArgumentOutOfRangeException);

  /// <summary>
  /// Takes four callbacks in parameter order; the static constructor puts applicationDelegate in
  /// every slot, so each of these error kinds surfaces as ApplicationException.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="SWIGRegisterExceptionCallbacks_Prc2Visualize_Globals")]
  static extern void SWIGRegisterExceptionCallbacks_Prc2Visualize_Globals(SWIGExceptionHelper.SWIGDelegate OdErrorDelegate, SWIGExceptionHelper.SWIGDelegate OdEdCancelDelegate, SWIGExceptionHelper.SWIGDelegate OdEdKeyword, SWIGExceptionHelper.SWIGDelegate ExceptionDelegate);
  /// <summary>
  /// Registers the two argument callbacks separately because their delegate type carries a
  /// parameter name next to the message.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="SWIGRegisterExceptionCallbacksArgument_Prc2Visualize_Globals")]
  static extern void SWIGRegisterExceptionCallbacksArgument_Prc2Visualize_Globals(SWIGExceptionArgumentHelper.ExceptionArgumentDelegate ArgumentNullDelegate, SWIGExceptionArgumentHelper.ExceptionArgumentDelegate ArgumentOutOfRangeDelegate);

  /// <summary>
  /// Runs before the first use of any member, so every native call below can already report
  /// errors through the callbacks.
  /// </summary>
  static Prc2Visualize_GlobalsPINVOKE() {
    // Static field initialisers run in textual order before this body, so all three delegates
    // exist by now, and the swigStringHelper initialiser has already registered the string
    // callback.
    SWIGRegisterExceptionCallbacks_Prc2Visualize_Globals(applicationDelegate, applicationDelegate, applicationDelegate, applicationDelegate);
    // Both registrations run inside the type initialiser, and calling any extern method of this
    // class triggers that initialiser first, so no entry point runs before errors have somewhere
    // to go.
    SWIGRegisterExceptionCallbacksArgument_Prc2Visualize_Globals(argumentNullDelegate, argumentOutOfRangeDelegate);
  }

  /// <summary>
  /// Carries an exception raised by a native callback until the wrapper returns and throws it. The
  /// slot is per thread; the counter is shared by all threads.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// Each thread gets its own slot, so an exception raised during one thread's native call can't
    /// be thrown by another thread's wrapper. The null initialiser only runs on the thread that
    /// initialises the type; on other threads the slot starts at its default, which is also null.
    /// </summary>
    [global::System.ThreadStatic]
    private static global::System.Exception pendingException = null;
    /// <summary>
    /// Shared across threads; it lets Pending and Retrieve skip the thread-static read when nothing
    /// is pending anywhere.
    /// </summary>
    private static int numExceptionsPending = 0;
    /// <summary>
    /// Private lock object that guards only the counter updates; the thread-static slot needs no
    /// lock because only its own thread touches it.
    /// </summary>
    private static global::System.Object exceptionsLock = new global::System.Object();

    /// <summary>
    /// Wrappers poll this right after a native call. It is true only when the shared count is
    /// positive and this thread's slot is filled. For example, thread A sets an exception and the
    /// count becomes 1; thread B then reads Pending, sees count 1 but its own slot null, and gets
    /// false.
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
    /// The slot is written before the lock is taken because only this thread uses it; only the
    /// counter, which all threads share, needs the lock.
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
    /// Returns and clears this thread's exception, or returns null when there is none. For example,
    /// after one Set the count is 1; Retrieve returns the exception and leaves the count at 0, and
    /// a second Retrieve returns null.
    /// </summary>
    public static global::System.Exception Retrieve() {
      global::System.Exception e = null;
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
          pendingException = null;
          // The counter is decremented only when a filled slot was actually emptied, so each
          // decrement pairs with the increment made by the Set that filled it.
          lock (exceptionsLock) {
            numExceptionsPending--;
          }
        }
      }
      return e;
    }
  }

  /// <summary>
  /// Protected, so only this class and classes derived from it can reach these helpers; the static
  /// constructor hands their methods to native code through the two argument delegates.
  /// </summary>
  protected class SWIGExceptionArgumentHelper {

    /// <summary>
    /// The message comes first and the parameter name second, which is the reverse of the order the
    /// exception constructors below take.
    /// </summary>
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    /// <summary>
    /// Unlike SetPendingApplicationException, an earlier pending exception is not kept as an inner
    /// exception; only its Message is appended to the new text. For example, an earlier "bad id"
    /// and a new "key is null" give "key is null Inner Exception: bad id".
    /// </summary>
    public static void SetPendingArgumentNullException(string message, string paramName) {
      global::System.Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      // ArgumentNullException takes paramName first, so the two strings are passed in swapped
      // order relative to the callback's parameters.
      SWIGPendingException.Set(new global::System.ArgumentNullException(paramName, message));
    }

    /// <summary>
    /// Same folding of an earlier pending exception into the message text as the null-argument
    /// helper.
    /// </summary>
    public static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      global::System.Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      // Uses the (paramName, message) constructor, so the exception carries no actual value, only
      // the name and the text.
      SWIGPendingException.Set(new global::System.ArgumentOutOfRangeException(paramName, message));
    }
  }

  /// <summary>
  /// Lets native code hand strings back as managed strings; registered once with the library.
  /// </summary>
  protected class SWIGStringHelper {

    /// <summary>
    /// The return type is string, so the marshaller turns what the callback returns into native
    /// text for the native caller.
    /// </summary>
    public delegate string SWIGStringDelegate(string message);
    /// <summary>
    /// Created by a static initialiser, which runs before the static constructor body that
    /// registers it, so the registration never receives a null delegate.
    /// </summary>
    static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

    /// <summary>
    /// Takes the one callback that native code uses to build managed strings.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="SWIGRegisterStringCallback_Prc2Visualize_Globals")]
    public static extern void SWIGRegisterStringCallback_Prc2Visualize_Globals(SWIGStringDelegate stringDelegate);

    /// <summary>
    /// The marshaller has already made a managed string from the native text on the way in, and it
    /// converts the return value back on the way out, so returning the argument unchanged is all
    /// the callback has to do.
    /// </summary>
    static string CreateString(string cString) {
      return cString;
    }

    /// <summary>
    /// Runs once, the first time SWIGStringHelper is touched; the swigStringHelper field
    /// initialiser below is what touches it.
    /// </summary>
    static SWIGStringHelper() {
      SWIGRegisterStringCallback_Prc2Visualize_Globals(stringDelegate);
    }
  }

  /// <summary>
  /// Creating this instance forces SWIGStringHelper's static constructor, so the string callback is
  /// registered during this class's own type initialisation, before the static constructor
  /// registers the exception callbacks.
  /// </summary>
  static protected SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  /// <summary>
  /// Destroys the native object behind the handle; the wrapper has to make sure this happens once
  /// per owned object, as the Dispose methods in this module do by clearing their ownership flag
  /// first.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_delete_OdPrcBaseWithGraphics")]
  public static extern void delete_OdPrcBaseWithGraphics(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// OdTvVisualize2PrcTextStyleCacheData.Dispose calls this only while that wrapper owns its
  /// object; a borrowed pointer never gets here from that Dispose.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_delete_OdTvVisualize2PrcTextStyleCacheData")]
  public static extern void delete_OdTvVisualize2PrcTextStyleCacheData(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Called by TvViewAnimContainerMap.Dispose; the HandleRef keeps that wrapper reachable until the
  /// delete returns, even though Dispose zeroes its handle right afterwards.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_delete_TvViewAnimContainerMap")]
  public static extern void delete_TvViewAnimContainerMap(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// prcFileStructureHandleToPOAndPartDefRepeatMap.Dispose calls this inside its lock, after
  /// clearing the ownership flag.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_delete_prcFileStructureHandleToPOAndPartDefRepeatMap")]
  public static extern void delete_prcFileStructureHandleToPOAndPartDefRepeatMap(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Release entry point for prcViewNodeToTvViewMap; that wrapper's Dispose calls it at most once,
  /// because it clears the flag beforehand.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_delete_prcViewNodeToTvViewMap")]
  public static extern void delete_prcViewNodeToTvViewMap(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Release entry point for prcViewToLinkedItemsMap, reached only through an owning wrapper's
  /// Dispose in the code shown.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_delete_prcViewToLinkedItemsMap")]
  public static extern void delete_prcViewToLinkedItemsMap(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Deletes an OdTvStubToNamesMap; it is the only release shown for the pointers returned by the
  /// two constructors below.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_delete_OdTvStubToNamesMap")]
  public static extern void delete_OdTvStubToNamesMap(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer to a new empty map; it has no managed owner until a wrapper is built
  /// around it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_new_OdTvStubToNamesMap__SWIG_0")]
  public static extern global::System.IntPtr new_OdTvStubToNamesMap__SWIG_0();

  /// <summary>
  /// A second native overload that takes one existing object's handle; the __SWIG_0 and __SWIG_1
  /// suffixes give each native overload its own entry point name.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_new_OdTvStubToNamesMap__SWIG_1")]
  public static extern global::System.IntPtr new_OdTvStubToNamesMap__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The size comes back as a 32-bit uint, whatever width the native count has.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvStubToNamesMap_size")]
  public static extern uint OdTvStubToNamesMap_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// No MarshalAs is given, so the bool return is read as a 4-byte Win32 BOOL, the P/Invoke
  /// default.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvStubToNamesMap_empty")]
  public static extern bool OdTvStubToNamesMap_empty(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes only the map handle and empties the map in place.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvStubToNamesMap_Clear")]
  public static extern void OdTvStubToNamesMap_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The key is a raw IntPtr, not a HandleRef, so this call keeps no managed owner of the key
  /// alive; the value comes back as a managed string converted with the default ANSI character set.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvStubToNamesMap_getitem")]
  public static extern string OdTvStubToNamesMap_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// The value string is marshalled as ANSI text by default, since this declaration sets no
  /// CharSet.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvStubToNamesMap_setitem")]
  public static extern void OdTvStubToNamesMap_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, string jarg3);

  /// <summary>
  /// Takes the same raw IntPtr key form as getitem and setitem, so a key read from the iterator can
  /// be passed straight back in.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvStubToNamesMap_ContainsKey")]
  public static extern bool OdTvStubToNamesMap_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// Add and setitem take the same arguments, key then value, but have separate native entry
  /// points.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvStubToNamesMap_Add")]
  public static extern void OdTvStubToNamesMap_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, string jarg3);

  /// <summary>
  /// Returns a BOOL-marshalled result rather than void, so the caller learns an outcome from the
  /// removal.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvStubToNamesMap_Remove")]
  public static extern bool OdTvStubToNamesMap_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// Returns a raw native iterator pointer that no wrapper owns; it is the value the next two entry
  /// points expect.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvStubToNamesMap_create_iterator_begin")]
  public static extern global::System.IntPtr OdTvStubToNamesMap_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the map handle plus the iterator from create_iterator_begin and returns a key as IntPtr,
  /// the same type the lookup entry points take.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvStubToNamesMap_get_next_key")]
  public static extern global::System.IntPtr OdTvStubToNamesMap_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// The only release shown for an iterator; the calls go in the order begin, then get_next_key any
  /// number of times, then destroy with the same map handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvStubToNamesMap_destroy_iterator")]
  public static extern void OdTvStubToNamesMap_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// Deletes the native text-style map; the HandleRef keeps its wrapper alive until the delete
  /// returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_delete_OdTvTextStyleCacheToTextStyleMap")]
  public static extern void delete_OdTvTextStyleCacheToTextStyleMap(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Parameterless native constructor; returns a raw pointer for the caller to wrap.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_new_OdTvTextStyleCacheToTextStyleMap__SWIG_0")]
  public static extern global::System.IntPtr new_OdTvTextStyleCacheToTextStyleMap__SWIG_0();

  /// <summary>
  /// Constructor overload taking one object handle, with its own entry point name.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_new_OdTvTextStyleCacheToTextStyleMap__SWIG_1")]
  public static extern global::System.IntPtr new_OdTvTextStyleCacheToTextStyleMap__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Element count as uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvTextStyleCacheToTextStyleMap_size")]
  public static extern uint OdTvTextStyleCacheToTextStyleMap_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Emptiness test; the bool is marshalled as a 4-byte BOOL.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvTextStyleCacheToTextStyleMap_empty")]
  public static extern bool OdTvTextStyleCacheToTextStyleMap_empty(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Empties the map through its handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvTextStyleCacheToTextStyleMap_Clear")]
  public static extern void OdTvTextStyleCacheToTextStyleMap_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Keys here are HandleRefs, so the key's wrapper stays reachable during the lookup; the value
  /// comes back as a raw IntPtr, and ownership of any wrapper built on it is set by that wrapper's
  /// cMemoryOwn argument.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvTextStyleCacheToTextStyleMap_getitem")]
  public static extern global::System.IntPtr OdTvTextStyleCacheToTextStyleMap_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Both key and value are passed as HandleRefs, so both wrappers stay reachable until the native
  /// store returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvTextStyleCacheToTextStyleMap_setitem")]
  public static extern void OdTvTextStyleCacheToTextStyleMap_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Lookup by a HandleRef key, answered as a BOOL.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvTextStyleCacheToTextStyleMap_ContainsKey")]
  public static extern bool OdTvTextStyleCacheToTextStyleMap_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Same key and value form as setitem, through a separate native entry point.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvTextStyleCacheToTextStyleMap_Add")]
  public static extern void OdTvTextStyleCacheToTextStyleMap_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Removal by key; the caller gets a BOOL back.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvTextStyleCacheToTextStyleMap_Remove")]
  public static extern bool OdTvTextStyleCacheToTextStyleMap_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The iterator comes back as a raw pointer that has to go to destroy_iterator later.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvTextStyleCacheToTextStyleMap_create_iterator_begin")]
  public static extern global::System.IntPtr OdTvTextStyleCacheToTextStyleMap_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Although lookups take keys as HandleRef, the iteration returns a raw IntPtr key, so a wrapper
  /// has to be built around it before it can go back to getitem.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvTextStyleCacheToTextStyleMap_get_next_key")]
  public static extern global::System.IntPtr OdTvTextStyleCacheToTextStyleMap_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// Releases an iterator created by create_iterator_begin on the same map.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvTextStyleCacheToTextStyleMap_destroy_iterator")]
  public static extern void OdTvTextStyleCacheToTextStyleMap_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// Takes and returns raw pointers rather than HandleRefs, so it can convert a collector pointer
  /// into its base-type pointer before any wrapper exists for it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualize2PrcGeomCollector_SWIGUpcast")]
  public static extern global::System.IntPtr OdTvVisualize2PrcGeomCollector_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Deletes a native geometry collector through its handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_delete_OdTvVisualize2PrcGeomCollector")]
  public static extern void delete_OdTvVisualize2PrcGeomCollector(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the collector, the entity's handle and a flag; the entity's wrapper stays reachable
  /// while the native call uses it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualize2PrcGeomCollector_setEntity")]
  public static extern void OdTvVisualize2PrcGeomCollector_setEntity(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, bool jarg3);

  /// <summary>
  /// The folder path is converted to the system ANSI code page on the way in, since this
  /// declaration sets no CharSet.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualize2PrcGeomCollector_setCustomFontFolder")]
  public static extern void OdTvVisualize2PrcGeomCollector_setCustomFontFolder(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// The prefix string is marshalled with the same default ANSI conversion as the font folder.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualize2PrcGeomCollector_setPrefixName")]
  public static extern void OdTvVisualize2PrcGeomCollector_setPrefixName(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// Takes the collector and a transform handle; the matching pop entry point takes only the
  /// collector, so it can act only on state the collector already holds.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualize2PrcGeomCollector_pushModelTransformForConvolution")]
  public static extern void OdTvVisualize2PrcGeomCollector_pushModelTransformForConvolution(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Counterpart of pushModelTransformForConvolution that takes no transform argument.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualize2PrcGeomCollector_popModelTransformConvolution")]
  public static extern void OdTvVisualize2PrcGeomCollector_popModelTransformConvolution(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The out uint is written by native code into the caller's variable; the IntPtr return is a raw
  /// pointer, and the trailing bool is what sets this overload apart from __SWIG_1.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualize2PrcGeomCollector_getTvMaterial__SWIG_0")]
  public static extern global::System.IntPtr OdTvVisualize2PrcGeomCollector_getTvMaterial__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, out uint jarg3, bool jarg4);

  /// <summary>
  /// Same as __SWIG_0 without the trailing bool, so native code uses its own choice for that
  /// argument.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualize2PrcGeomCollector_getTvMaterial__SWIG_1")]
  public static extern global::System.IntPtr OdTvVisualize2PrcGeomCollector_getTvMaterial__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, out uint jarg3);

  /// <summary>
  /// Same result form as getTvMaterial: a raw pointer returned, plus a 32-bit value written through
  /// the out parameter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualize2PrcGeomCollector_getTvLineType")]
  public static extern global::System.IntPtr OdTvVisualize2PrcGeomCollector_getTvLineType(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, out uint jarg3);

  /// <summary>
  /// Takes the collector and one handle and returns a raw pointer for the caller to wrap.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualize2PrcGeomCollector_getTvImageId")]
  public static extern global::System.IntPtr OdTvVisualize2PrcGeomCollector_getTvImageId(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The double argument is all that separates this overload from __SWIG_1.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualize2PrcGeomCollector_getTvTextStyleId__SWIG_0")]
  public static extern global::System.IntPtr OdTvVisualize2PrcGeomCollector_getTvTextStyleId__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3);

  /// <summary>
  /// Text-style lookup without the double argument.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualize2PrcGeomCollector_getTvTextStyleId__SWIG_1")]
  public static extern global::System.IntPtr OdTvVisualize2PrcGeomCollector_getTvTextStyleId__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns a raw pointer; whether a wrapper built on it may delete the object depends on the
  /// cMemoryOwn it is given.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualize2PrcGeomCollector_context")]
  public static extern global::System.IntPtr OdTvVisualize2PrcGeomCollector_context(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw pointer return, wrapped by the caller like context.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualize2PrcGeomCollector_subEntityTraits")]
  public static extern global::System.IntPtr OdTvVisualize2PrcGeomCollector_subEntityTraits(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns an int that the calling wrapper converts to its managed type.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualize2PrcGeomCollector_regenType")]
  public static extern int OdTvVisualize2PrcGeomCollector_regenType(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The int argument and the HandleRef are passed through unchanged, and the result comes back as
  /// a double.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualize2PrcGeomCollector_deviation")]
  public static extern double OdTvVisualize2PrcGeomCollector_deviation(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Colour setter; the colour's wrapper stays reachable for the duration of the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualize2PrcGeomCollector_setTrueColor")]
  public static extern void OdTvVisualize2PrcGeomCollector_setTrueColor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Setter with the same shape, collector then value handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualize2PrcGeomCollector_setLineType")]
  public static extern void OdTvVisualize2PrcGeomCollector_setLineType(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Material setter taking a HandleRef value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualize2PrcGeomCollector_setMaterial")]
  public static extern void OdTvVisualize2PrcGeomCollector_setMaterial(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Transparency setter taking a HandleRef value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualize2PrcGeomCollector_setTransparency")]
  public static extern void OdTvVisualize2PrcGeomCollector_setTransparency(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The fill type crosses as an int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualize2PrcGeomCollector_setFillType")]
  public static extern void OdTvVisualize2PrcGeomCollector_setFillType(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Overload taking one handle argument.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualize2PrcGeomCollector_setFillPlane__SWIG_0")]
  public static extern void OdTvVisualize2PrcGeomCollector_setFillPlane__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Overload with only the collector handle, a separate native entry point.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualize2PrcGeomCollector_setFillPlane__SWIG_1")]
  public static extern void OdTvVisualize2PrcGeomCollector_setFillPlane__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Draw flags cross as a 32-bit uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualize2PrcGeomCollector_setDrawFlags")]
  public static extern void OdTvVisualize2PrcGeomCollector_setDrawFlags(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Bool argument, marshalled as a 4-byte BOOL.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualize2PrcGeomCollector_setSectionable")]
  public static extern void OdTvVisualize2PrcGeomCollector_setSectionable(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Getter returning a raw pointer rather than a value copy; the caller decides ownership when it
  /// wraps the pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualize2PrcGeomCollector_trueColor")]
  public static extern global::System.IntPtr OdTvVisualize2PrcGeomCollector_trueColor(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw-pointer getter like trueColor.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualize2PrcGeomCollector_lineType")]
  public static extern global::System.IntPtr OdTvVisualize2PrcGeomCollector_lineType(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw-pointer getter for the material.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualize2PrcGeomCollector_material")]
  public static extern global::System.IntPtr OdTvVisualize2PrcGeomCollector_material(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw-pointer getter for transparency.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualize2PrcGeomCollector_transparency")]
  public static extern global::System.IntPtr OdTvVisualize2PrcGeomCollector_transparency(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Int getter, the counterpart of setFillType's int argument.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualize2PrcGeomCollector_fillType")]
  public static extern int OdTvVisualize2PrcGeomCollector_fillType(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Uint getter matching setDrawFlags.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualize2PrcGeomCollector_drawFlags")]
  public static extern uint OdTvVisualize2PrcGeomCollector_drawFlags(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL-marshalled getter matching setSectionable.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualize2PrcGeomCollector_sectionable")]
  public static extern bool OdTvVisualize2PrcGeomCollector_sectionable(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the collector and one transform handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualize2PrcGeomCollector_pushModelTransform")]
  public static extern void OdTvVisualize2PrcGeomCollector_pushModelTransform(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Takes only the collector handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualize2PrcGeomCollector_popModelTransform")]
  public static extern void OdTvVisualize2PrcGeomCollector_popModelTransform(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The longest of three overloads: a raw IntPtr, a HandleRef and a second raw IntPtr; each
  /// shorter overload drops the trailing arguments.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualize2PrcGeomCollector_polyline__SWIG_0")]
  public static extern void OdTvVisualize2PrcGeomCollector_polyline__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.IntPtr jarg4);

  /// <summary>
  /// Drops the trailing IntPtr of __SWIG_0.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualize2PrcGeomCollector_polyline__SWIG_1")]
  public static extern void OdTvVisualize2PrcGeomCollector_polyline__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Only the collector and one raw IntPtr are passed.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualize2PrcGeomCollector_polyline__SWIG_2")]
  public static extern void OdTvVisualize2PrcGeomCollector_polyline__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// The points arrive as one raw IntPtr, so no managed object is kept alive for them during the
  /// call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualize2PrcGeomCollector_polygon")]
  public static extern void OdTvVisualize2PrcGeomCollector_polygon(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// Takes one HandleRef argument.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualize2PrcGeomCollector_nurbs")]
  public static extern void OdTvVisualize2PrcGeomCollector_nurbs(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Handle, double, handle; both wrapped arguments stay reachable during the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualize2PrcGeomCollector_circle")]
  public static extern void OdTvVisualize2PrcGeomCollector_circle(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  /// <summary>
  /// Seven arguments ending in a double and an int; __SWIG_1 is the same call without the trailing
  /// int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualize2PrcGeomCollector_circularArc__SWIG_0")]
  public static extern void OdTvVisualize2PrcGeomCollector_circularArc__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, double jarg6, int jarg7);

  /// <summary>
  /// Six-argument overload without the trailing int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualize2PrcGeomCollector_circularArc__SWIG_1")]
  public static extern void OdTvVisualize2PrcGeomCollector_circularArc__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, double jarg6);

  /// <summary>
  /// Seven arguments, including a string marshalled as ANSI and a bool marshalled as BOOL.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualize2PrcGeomCollector_text")]
  public static extern void OdTvVisualize2PrcGeomCollector_text(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, string jarg5, bool jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  /// <summary>
  /// Takes its data as one raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualize2PrcGeomCollector_shell")]
  public static extern void OdTvVisualize2PrcGeomCollector_shell(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// Same raw IntPtr argument form as shell.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualize2PrcGeomCollector_mesh")]
  public static extern void OdTvVisualize2PrcGeomCollector_mesh(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// Eight-argument form: an int count or kind, four handles, then a raw IntPtr and an int; the
  /// three overloads below drop arguments from the end.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualize2PrcGeomCollector_polypoint__SWIG_0")]
  public static extern void OdTvVisualize2PrcGeomCollector_polypoint__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.IntPtr jarg7, int jarg8);

  /// <summary>
  /// Drops the final int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualize2PrcGeomCollector_polypoint__SWIG_1")]
  public static extern void OdTvVisualize2PrcGeomCollector_polypoint__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.IntPtr jarg7);

  /// <summary>
  /// Drops the raw IntPtr as well, leaving the int and four handles.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualize2PrcGeomCollector_polypoint__SWIG_2")]
  public static extern void OdTvVisualize2PrcGeomCollector_polypoint__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  /// <summary>
  /// Shortest form: an int and three handles.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualize2PrcGeomCollector_polypoint__SWIG_3")]
  public static extern void OdTvVisualize2PrcGeomCollector_polypoint__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  /// <summary>
  /// Returns a BOOL result to the wrapper.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualize2PrcGeomCollector_brep")]
  public static extern bool OdTvVisualize2PrcGeomCollector_brep(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Takes one HandleRef argument.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualize2PrcGeomCollector_worldLine")]
  public static extern void OdTvVisualize2PrcGeomCollector_worldLine(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Takes one HandleRef argument; that object's wrapper stays reachable while native code uses it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualize2PrcGeomCollector_draw")]
  public static extern void OdTvVisualize2PrcGeomCollector_draw(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Deletes the native traversal context through its handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_delete_OdTvVisualizePrcTraverseFilerContext")]
  public static extern void delete_OdTvVisualizePrcTraverseFilerContext(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The IntPtr is passed by reference, so native code receives the address of the caller's
  /// variable and can write through it, not just read its value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraverseFilerContext_m_pDb_set")]
  public static extern void OdTvVisualizePrcTraverseFilerContext_m_pDb_set(global::System.Runtime.InteropServices.HandleRef jarg1, ref global::System.IntPtr jarg2);

  /// <summary>
  /// Returns the stored pointer as a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraverseFilerContext_m_pDb_get")]
  public static extern global::System.IntPtr OdTvVisualizePrcTraverseFilerContext_m_pDb_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Field setter taking an int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraverseFilerContext_m_parentType_set")]
  public static extern void OdTvVisualizePrcTraverseFilerContext_m_parentType_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Int getter for the same field.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraverseFilerContext_m_parentType_get")]
  public static extern int OdTvVisualizePrcTraverseFilerContext_m_parentType_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Field setters in this struct take the new value as a HandleRef, so the value's wrapper stays
  /// reachable while native code reads it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraverseFilerContext_m_dbId_set")]
  public static extern void OdTvVisualizePrcTraverseFilerContext_m_dbId_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Field getters return a raw IntPtr; a wrapper built on it with cMemoryOwn false leaves the
  /// object alone on Dispose, as the Dispose methods here show.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraverseFilerContext_m_dbId_get")]
  public static extern global::System.IntPtr OdTvVisualizePrcTraverseFilerContext_m_dbId_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Setter with the same HandleRef form.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraverseFilerContext_m_modelId_set")]
  public static extern void OdTvVisualizePrcTraverseFilerContext_m_modelId_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Getter returning a raw pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraverseFilerContext_m_modelId_get")]
  public static extern global::System.IntPtr OdTvVisualizePrcTraverseFilerContext_m_modelId_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// HandleRef setter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraverseFilerContext_m_blockId_set")]
  public static extern void OdTvVisualizePrcTraverseFilerContext_m_blockId_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Raw-pointer getter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraverseFilerContext_m_blockId_get")]
  public static extern global::System.IntPtr OdTvVisualizePrcTraverseFilerContext_m_blockId_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// HandleRef setter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraverseFilerContext_m_groupId_set")]
  public static extern void OdTvVisualizePrcTraverseFilerContext_m_groupId_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Raw-pointer getter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraverseFilerContext_m_groupId_get")]
  public static extern global::System.IntPtr OdTvVisualizePrcTraverseFilerContext_m_groupId_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// HandleRef setter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraverseFilerContext_m_pmiGroupId_set")]
  public static extern void OdTvVisualizePrcTraverseFilerContext_m_pmiGroupId_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Raw-pointer getter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraverseFilerContext_m_pmiGroupId_get")]
  public static extern global::System.IntPtr OdTvVisualizePrcTraverseFilerContext_m_pmiGroupId_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// HandleRef setter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraverseFilerContext_m_curAnnotationViewId_set")]
  public static extern void OdTvVisualizePrcTraverseFilerContext_m_curAnnotationViewId_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Raw-pointer getter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraverseFilerContext_m_curAnnotationViewId_get")]
  public static extern global::System.IntPtr OdTvVisualizePrcTraverseFilerContext_m_curAnnotationViewId_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// HandleRef setter, separate from the previous one though the names are close.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraverseFilerContext_m_curAnnotationTvViewId_set")]
  public static extern void OdTvVisualizePrcTraverseFilerContext_m_curAnnotationTvViewId_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Raw-pointer getter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraverseFilerContext_m_curAnnotationTvViewId_get")]
  public static extern global::System.IntPtr OdTvVisualizePrcTraverseFilerContext_m_curAnnotationTvViewId_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Bool field setter, BOOL-marshalled.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraverseFilerContext_m_bParentPOInView_set")]
  public static extern void OdTvVisualizePrcTraverseFilerContext_m_bParentPOInView_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Bool field getter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraverseFilerContext_m_bParentPOInView_get")]
  public static extern bool OdTvVisualizePrcTraverseFilerContext_m_bParentPOInView_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// String field setter; the text is converted to ANSI on the way in.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraverseFilerContext_m_strDefaultName_set")]
  public static extern void OdTvVisualizePrcTraverseFilerContext_m_strDefaultName_set(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// String field getter; the native text comes back converted to a managed string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraverseFilerContext_m_strDefaultName_get")]
  public static extern string OdTvVisualizePrcTraverseFilerContext_m_strDefaultName_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// HandleRef setter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraverseFilerContext_m_transForInsert_set")]
  public static extern void OdTvVisualizePrcTraverseFilerContext_m_transForInsert_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Raw-pointer getter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraverseFilerContext_m_transForInsert_get")]
  public static extern global::System.IntPtr OdTvVisualizePrcTraverseFilerContext_m_transForInsert_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// ANSI string setter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraverseFilerContext_m_strNameForInsert_set")]
  public static extern void OdTvVisualizePrcTraverseFilerContext_m_strNameForInsert_set(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// String getter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraverseFilerContext_m_strNameForInsert_get")]
  public static extern string OdTvVisualizePrcTraverseFilerContext_m_strNameForInsert_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// HandleRef setter for a map-typed field.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraverseFilerContext_m_pRepeatMap_set")]
  public static extern void OdTvVisualizePrcTraverseFilerContext_m_pRepeatMap_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Raw-pointer getter; wrapping with cMemoryOwn false keeps the context's map from being deleted
  /// when the wrapper is disposed.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraverseFilerContext_m_pRepeatMap_get")]
  public static extern global::System.IntPtr OdTvVisualizePrcTraverseFilerContext_m_pRepeatMap_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// HandleRef setter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraverseFilerContext_m_pPOAndPartDefBlockMap_set")]
  public static extern void OdTvVisualizePrcTraverseFilerContext_m_pPOAndPartDefBlockMap_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Raw-pointer getter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraverseFilerContext_m_pPOAndPartDefBlockMap_get")]
  public static extern global::System.IntPtr OdTvVisualizePrcTraverseFilerContext_m_pPOAndPartDefBlockMap_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// HandleRef setter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraverseFilerContext_m_pViewsMap_set")]
  public static extern void OdTvVisualizePrcTraverseFilerContext_m_pViewsMap_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Raw-pointer getter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraverseFilerContext_m_pViewsMap_get")]
  public static extern global::System.IntPtr OdTvVisualizePrcTraverseFilerContext_m_pViewsMap_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// HandleRef setter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraverseFilerContext_m_pViewsNodeMap_set")]
  public static extern void OdTvVisualizePrcTraverseFilerContext_m_pViewsNodeMap_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Raw-pointer getter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraverseFilerContext_m_pViewsNodeMap_get")]
  public static extern global::System.IntPtr OdTvVisualizePrcTraverseFilerContext_m_pViewsNodeMap_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// HandleRef setter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraverseFilerContext_m_ViewToLinkedItemsMap_set")]
  public static extern void OdTvVisualizePrcTraverseFilerContext_m_ViewToLinkedItemsMap_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Raw-pointer getter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraverseFilerContext_m_ViewToLinkedItemsMap_get")]
  public static extern global::System.IntPtr OdTvVisualizePrcTraverseFilerContext_m_ViewToLinkedItemsMap_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The count crosses as a 32-bit uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraverseFilerContext_m_nRepetitions_set")]
  public static extern void OdTvVisualizePrcTraverseFilerContext_m_nRepetitions_set(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Uint getter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraverseFilerContext_m_nRepetitions_get")]
  public static extern uint OdTvVisualizePrcTraverseFilerContext_m_nRepetitions_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// HandleRef setter for the collector field.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraverseFilerContext_m_pGeometryCollector_set")]
  public static extern void OdTvVisualizePrcTraverseFilerContext_m_pGeometryCollector_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Raw-pointer getter for the collector.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraverseFilerContext_m_pGeometryCollector_get")]
  public static extern global::System.IntPtr OdTvVisualizePrcTraverseFilerContext_m_pGeometryCollector_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL setter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraverseFilerContext_m_bDefaultViewWasCreated_set")]
  public static extern void OdTvVisualizePrcTraverseFilerContext_m_bDefaultViewWasCreated_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// BOOL getter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraverseFilerContext_m_bDefaultViewWasCreated_get")]
  public static extern bool OdTvVisualizePrcTraverseFilerContext_m_bDefaultViewWasCreated_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL setter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraverseFilerContext_m_bAllowParentGroupNameChangeFromPrototype_set")]
  public static extern void OdTvVisualizePrcTraverseFilerContext_m_bAllowParentGroupNameChangeFromPrototype_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// BOOL getter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraverseFilerContext_m_bAllowParentGroupNameChangeFromPrototype_get")]
  public static extern bool OdTvVisualizePrcTraverseFilerContext_m_bAllowParentGroupNameChangeFromPrototype_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// HandleRef setter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraverseFilerContext_m_viewAnimContainerMap_set")]
  public static extern void OdTvVisualizePrcTraverseFilerContext_m_viewAnimContainerMap_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Raw-pointer getter, wrapped by the caller.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraverseFilerContext_m_viewAnimContainerMap_get")]
  public static extern global::System.IntPtr OdTvVisualizePrcTraverseFilerContext_m_viewAnimContainerMap_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Double setter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraverseFilerContext_m_contextTransparency_set")]
  public static extern void OdTvVisualizePrcTraverseFilerContext_m_contextTransparency_set(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  /// <summary>
  /// Double getter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraverseFilerContext_m_contextTransparency_get")]
  public static extern double OdTvVisualizePrcTraverseFilerContext_m_contextTransparency_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// HandleRef setter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraverseFilerContext_m_pTemporaryBlocks_set")]
  public static extern void OdTvVisualizePrcTraverseFilerContext_m_pTemporaryBlocks_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Raw-pointer getter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraverseFilerContext_m_pTemporaryBlocks_get")]
  public static extern global::System.IntPtr OdTvVisualizePrcTraverseFilerContext_m_pTemporaryBlocks_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Parameterless constructor; returns a raw pointer for a wrapper to take.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_new_OdTvVisualizePrcTraverseFilerContext__SWIG_0")]
  public static extern global::System.IntPtr new_OdTvVisualizePrcTraverseFilerContext__SWIG_0();

  /// <summary>
  /// Five-handle constructor; all five wrappers stay reachable until the native constructor
  /// returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_new_OdTvVisualizePrcTraverseFilerContext__SWIG_1")]
  public static extern global::System.IntPtr new_OdTvVisualizePrcTraverseFilerContext__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  /// <summary>
  /// Takes the context and one handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraverseFilerContext_setParentBlock")]
  public static extern void OdTvVisualizePrcTraverseFilerContext_setParentBlock(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Same shape as setParentBlock.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraverseFilerContext_setParentGroup")]
  public static extern void OdTvVisualizePrcTraverseFilerContext_setParentGroup(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Hands a string to native code; the resulting error is reported through the registered
  /// callbacks and left pending for the caller to throw.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_throw_native_exception_string")]
  public static extern void throw_native_exception_string(string jarg1);

  /// <summary>
  /// Takes one HandleRef; the three overloads differ only in their native entry point.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_throw_native_OdError__SWIG_0")]
  public static extern void throw_native_OdError__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Second native overload with the same managed signature.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_throw_native_OdError__SWIG_1")]
  public static extern void throw_native_OdError__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Third native overload with the same managed signature.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_throw_native_OdError__SWIG_2")]
  public static extern void throw_native_OdError__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns an int and writes a double through the out parameter. Its eight arguments mix handles,
  /// bools, a double and one raw IntPtr, which keeps no managed owner alive.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_performDirectImport")]
  public static extern int performDirectImport(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, bool jarg3, double jarg4, bool jarg5, global::System.IntPtr jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, out double jarg8);

  /// <summary>
  /// DllImport can bind only exported functions, not constants or macros, so each native constant
  /// is read through a getter like this one at run time.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_UINT_MAX_get")]
  public static extern uint UINT_MAX_get();

  /// <summary>
  /// Returned as a 32-bit uint, the same managed type as UINT_MAX_get.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_ULONG_MAX_get")]
  public static extern uint ULONG_MAX_get();

  /// <summary>
  /// Returns as an int the value the native library was built with.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp__MSC_VER_get")]
  public static extern int _MSC_VER_get();

  /// <summary>
  /// Int getter for a native setting, read at run time.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_ODCHAR_IS_INT16LE_get")]
  public static extern int ODCHAR_IS_INT16LE_get();

  /// <summary>
  /// Reports a native type size as an int, which managed code can compare with its own sizes.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OD_SIZEOF_INT_get")]
  public static extern int OD_SIZEOF_INT_get();

  /// <summary>
  /// Int size getter like OD_SIZEOF_INT_get.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OD_SIZEOF_LONG_get")]
  public static extern int OD_SIZEOF_LONG_get();

  /// <summary>
  /// Format text comes back as a managed string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_PERCENT18LONG_get")]
  public static extern string PERCENT18LONG_get();

  /// <summary>
  /// String getter for native format text.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_HANDLEFORMAT_get")]
  public static extern string HANDLEFORMAT_get();

  /// <summary>
  /// String getter for native format text.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_PRId64_get")]
  public static extern string PRId64_get();

  /// <summary>
  /// String getter for native format text.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_PRIu64_get")]
  public static extern string PRIu64_get();

  /// <summary>
  /// String getter for native format text.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_PRIx64_get")]
  public static extern string PRIx64_get();

  /// <summary>
  /// String getter for native format text.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_PRIX64_get")]
  public static extern string PRIX64_get();

  /// <summary>
  /// Native pointer size as an int, for comparison with IntPtr.Size on the managed side.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OD_SIZEOF_PTR_get")]
  public static extern int OD_SIZEOF_PTR_get();

  /// <summary>
  /// Deletes the native source object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_delete_OdTvVisualizePrcFilerDbSource")]
  public static extern void delete_OdTvVisualizePrcFilerDbSource(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer to the database for the caller to wrap.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcFilerDbSource_getDb")]
  public static extern global::System.IntPtr OdTvVisualizePrcFilerDbSource_getDb(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Filename returned as a managed string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcFilerDbSource_getFilename")]
  public static extern string OdTvVisualizePrcFilerDbSource_getFilename(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcFilerDbSource_isSourceU3D")]
  public static extern bool OdTvVisualizePrcFilerDbSource_isSourceU3D(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Double result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcFilerDbSource_getInitTime")]
  public static extern double OdTvVisualizePrcFilerDbSource_getInitTime(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcFilerDbSource_odWasInitialized")]
  public static extern bool OdTvVisualizePrcFilerDbSource_odWasInitialized(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Deletes the native traits object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_delete_OdTvVisualizePrcTraitsAssign")]
  public static extern void delete_OdTvVisualizePrcTraitsAssign(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Two-handle constructor returning a raw pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_new_OdTvVisualizePrcTraitsAssign")]
  public static extern global::System.IntPtr new_OdTvVisualizePrcTraitsAssign(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// BOOL getter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraitsAssign_getRemovedBit")]
  public static extern bool OdTvVisualizePrcTraitsAssign_getRemovedBit(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL getter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraitsAssign_getShowBit")]
  public static extern bool OdTvVisualizePrcTraitsAssign_getShowBit(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer for the caller to wrap.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraitsAssign_getCoordinateSystemId")]
  public static extern global::System.IntPtr OdTvVisualizePrcTraitsAssign_getCoordinateSystemId(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes one handle besides the object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraitsAssign_play__SWIG_0")]
  public static extern void OdTvVisualizePrcTraitsAssign_play__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Takes two handles besides the object; a separate native entry point from __SWIG_0.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraitsAssign_play__SWIG_1")]
  public static extern void OdTvVisualizePrcTraitsAssign_play__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Takes one handle besides the object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePrcTraitsAssign_setDefaultColor")]
  public static extern void OdTvVisualizePrcTraitsAssign_setDefaultColor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Deletes the native traits record.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_delete_SubGroupTraitsData")]
  public static extern void delete_SubGroupTraitsData(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The colour field crosses as a 32-bit uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_SubGroupTraitsData_m_nColor_set")]
  public static extern void SubGroupTraitsData_m_nColor_set(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Uint getter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_SubGroupTraitsData_m_nColor_get")]
  public static extern uint SubGroupTraitsData_m_nColor_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Double setter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_SubGroupTraitsData_m_dTransparency_set")]
  public static extern void SubGroupTraitsData_m_dTransparency_set(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  /// <summary>
  /// Double getter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_SubGroupTraitsData_m_dTransparency_get")]
  public static extern double SubGroupTraitsData_m_dTransparency_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The handle field crosses as a 64-bit ulong.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_SubGroupTraitsData_m_linetypeHandle_set")]
  public static extern void SubGroupTraitsData_m_linetypeHandle_set(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2);

  /// <summary>
  /// Ulong getter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_SubGroupTraitsData_m_linetypeHandle_get")]
  public static extern ulong SubGroupTraitsData_m_linetypeHandle_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Ulong setter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_SubGroupTraitsData_m_materialHandle_set")]
  public static extern void SubGroupTraitsData_m_materialHandle_set(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2);

  /// <summary>
  /// Ulong getter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_SubGroupTraitsData_m_materialHandle_get")]
  public static extern ulong SubGroupTraitsData_m_materialHandle_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// HandleRef setter for the matrix field.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_SubGroupTraitsData_m_mtx_set")]
  public static extern void SubGroupTraitsData_m_mtx_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns a raw pointer to the matrix field.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_SubGroupTraitsData_m_mtx_get")]
  public static extern global::System.IntPtr SubGroupTraitsData_m_mtx_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Parameterless constructor returning a raw pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_new_SubGroupTraitsData")]
  public static extern global::System.IntPtr new_SubGroupTraitsData();

  /// <summary>
  /// Compares two records by handle; both wrappers stay reachable during the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_SubGroupTraitsData_IsEqual")]
  public static extern bool SubGroupTraitsData_IsEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Deletes the native block map.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_delete_prcFileStructureToPOAndPartDefTvBlockMap")]
  public static extern void delete_prcFileStructureToPOAndPartDefTvBlockMap(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Parameterless constructor.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_new_prcFileStructureToPOAndPartDefTvBlockMap__SWIG_0")]
  public static extern global::System.IntPtr new_prcFileStructureToPOAndPartDefTvBlockMap__SWIG_0();

  /// <summary>
  /// Constructor taking one handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_new_prcFileStructureToPOAndPartDefTvBlockMap__SWIG_1")]
  public static extern global::System.IntPtr new_prcFileStructureToPOAndPartDefTvBlockMap__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Size as uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_prcFileStructureToPOAndPartDefTvBlockMap_size")]
  public static extern uint prcFileStructureToPOAndPartDefTvBlockMap_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL emptiness test.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_prcFileStructureToPOAndPartDefTvBlockMap_empty")]
  public static extern bool prcFileStructureToPOAndPartDefTvBlockMap_empty(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Empties the map in place.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_prcFileStructureToPOAndPartDefTvBlockMap_Clear")]
  public static extern void prcFileStructureToPOAndPartDefTvBlockMap_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// HandleRef key in, raw IntPtr value out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_prcFileStructureToPOAndPartDefTvBlockMap_getitem")]
  public static extern global::System.IntPtr prcFileStructureToPOAndPartDefTvBlockMap_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The key is a HandleRef but the value is a raw IntPtr, so nothing keeps the value's wrapper
  /// alive during the store.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_prcFileStructureToPOAndPartDefTvBlockMap_setitem")]
  public static extern void prcFileStructureToPOAndPartDefTvBlockMap_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.IntPtr jarg3);

  /// <summary>
  /// BOOL lookup by HandleRef key.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_prcFileStructureToPOAndPartDefTvBlockMap_ContainsKey")]
  public static extern bool prcFileStructureToPOAndPartDefTvBlockMap_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Same key and value form as setitem.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_prcFileStructureToPOAndPartDefTvBlockMap_Add")]
  public static extern void prcFileStructureToPOAndPartDefTvBlockMap_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.IntPtr jarg3);

  /// <summary>
  /// Removal by HandleRef key, returning BOOL.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_prcFileStructureToPOAndPartDefTvBlockMap_Remove")]
  public static extern bool prcFileStructureToPOAndPartDefTvBlockMap_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns a raw iterator pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_prcFileStructureToPOAndPartDefTvBlockMap_create_iterator_begin")]
  public static extern global::System.IntPtr prcFileStructureToPOAndPartDefTvBlockMap_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns the next key as a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_prcFileStructureToPOAndPartDefTvBlockMap_get_next_key")]
  public static extern global::System.IntPtr prcFileStructureToPOAndPartDefTvBlockMap_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// Releases the iterator from create_iterator_begin on this map.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_prcFileStructureToPOAndPartDefTvBlockMap_destroy_iterator")]
  public static extern void prcFileStructureToPOAndPartDefTvBlockMap_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// Deletes the native repeat map.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_delete_prcHandleToPOAndPartDefRepeatMap")]
  public static extern void delete_prcHandleToPOAndPartDefRepeatMap(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Parameterless constructor.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_new_prcHandleToPOAndPartDefRepeatMap__SWIG_0")]
  public static extern global::System.IntPtr new_prcHandleToPOAndPartDefRepeatMap__SWIG_0();

  /// <summary>
  /// Constructor taking one handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_new_prcHandleToPOAndPartDefRepeatMap__SWIG_1")]
  public static extern global::System.IntPtr new_prcHandleToPOAndPartDefRepeatMap__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Size as uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_prcHandleToPOAndPartDefRepeatMap_size")]
  public static extern uint prcHandleToPOAndPartDefRepeatMap_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL emptiness test.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_prcHandleToPOAndPartDefRepeatMap_empty")]
  public static extern bool prcHandleToPOAndPartDefRepeatMap_empty(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Empties the map.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_prcHandleToPOAndPartDefRepeatMap_Clear")]
  public static extern void prcHandleToPOAndPartDefRepeatMap_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Values here are plain uint numbers, so getitem returns them directly with no pointer to wrap.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_prcHandleToPOAndPartDefRepeatMap_getitem")]
  public static extern uint prcHandleToPOAndPartDefRepeatMap_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Stores a uint value under a HandleRef key.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_prcHandleToPOAndPartDefRepeatMap_setitem")]
  public static extern void prcHandleToPOAndPartDefRepeatMap_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, uint jarg3);

  /// <summary>
  /// BOOL lookup.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_prcHandleToPOAndPartDefRepeatMap_ContainsKey")]
  public static extern bool prcHandleToPOAndPartDefRepeatMap_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Same key and value form as setitem.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_prcHandleToPOAndPartDefRepeatMap_Add")]
  public static extern void prcHandleToPOAndPartDefRepeatMap_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, uint jarg3);

  /// <summary>
  /// Removal returning BOOL.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_prcHandleToPOAndPartDefRepeatMap_Remove")]
  public static extern bool prcHandleToPOAndPartDefRepeatMap_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns a raw iterator pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_prcHandleToPOAndPartDefRepeatMap_create_iterator_begin")]
  public static extern global::System.IntPtr prcHandleToPOAndPartDefRepeatMap_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Keys come back as raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_prcHandleToPOAndPartDefRepeatMap_get_next_key")]
  public static extern global::System.IntPtr prcHandleToPOAndPartDefRepeatMap_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// Releases the iterator.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_prcHandleToPOAndPartDefRepeatMap_destroy_iterator")]
  public static extern void prcHandleToPOAndPartDefRepeatMap_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// Deletes the native block map.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_delete_prcPOAndPartDefTvBlockMap")]
  public static extern void delete_prcPOAndPartDefTvBlockMap(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Parameterless constructor.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_new_prcPOAndPartDefTvBlockMap__SWIG_0")]
  public static extern global::System.IntPtr new_prcPOAndPartDefTvBlockMap__SWIG_0();

  /// <summary>
  /// Constructor taking one handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_new_prcPOAndPartDefTvBlockMap__SWIG_1")]
  public static extern global::System.IntPtr new_prcPOAndPartDefTvBlockMap__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Size as uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_prcPOAndPartDefTvBlockMap_size")]
  public static extern uint prcPOAndPartDefTvBlockMap_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL emptiness test.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_prcPOAndPartDefTvBlockMap_empty")]
  public static extern bool prcPOAndPartDefTvBlockMap_empty(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Empties the map.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_prcPOAndPartDefTvBlockMap_Clear")]
  public static extern void prcPOAndPartDefTvBlockMap_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// HandleRef key in, raw pointer value out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_prcPOAndPartDefTvBlockMap_getitem")]
  public static extern global::System.IntPtr prcPOAndPartDefTvBlockMap_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Key and value are both HandleRefs, unlike prcFileStructureToPOAndPartDefTvBlockMap, whose
  /// value is a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_prcPOAndPartDefTvBlockMap_setitem")]
  public static extern void prcPOAndPartDefTvBlockMap_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// BOOL lookup.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_prcPOAndPartDefTvBlockMap_ContainsKey")]
  public static extern bool prcPOAndPartDefTvBlockMap_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Same form as setitem.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_prcPOAndPartDefTvBlockMap_Add")]
  public static extern void prcPOAndPartDefTvBlockMap_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Removal returning BOOL.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_prcPOAndPartDefTvBlockMap_Remove")]
  public static extern bool prcPOAndPartDefTvBlockMap_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns a raw iterator pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_prcPOAndPartDefTvBlockMap_create_iterator_begin")]
  public static extern global::System.IntPtr prcPOAndPartDefTvBlockMap_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Next key as a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_prcPOAndPartDefTvBlockMap_get_next_key")]
  public static extern global::System.IntPtr prcPOAndPartDefTvBlockMap_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// Releases the iterator.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_prcPOAndPartDefTvBlockMap_destroy_iterator")]
  public static extern void prcPOAndPartDefTvBlockMap_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// Deletes the native view map.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_delete_prcViewIdToViewNodeMap")]
  public static extern void delete_prcViewIdToViewNodeMap(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Parameterless constructor.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_new_prcViewIdToViewNodeMap__SWIG_0")]
  public static extern global::System.IntPtr new_prcViewIdToViewNodeMap__SWIG_0();

  /// <summary>
  /// Constructor taking one handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_new_prcViewIdToViewNodeMap__SWIG_1")]
  public static extern global::System.IntPtr new_prcViewIdToViewNodeMap__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Size as uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_prcViewIdToViewNodeMap_size")]
  public static extern uint prcViewIdToViewNodeMap_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL emptiness test.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_prcViewIdToViewNodeMap_empty")]
  public static extern bool prcViewIdToViewNodeMap_empty(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Empties the map.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_prcViewIdToViewNodeMap_Clear")]
  public static extern void prcViewIdToViewNodeMap_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Values are uint numbers returned directly.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_prcViewIdToViewNodeMap_getitem")]
  public static extern uint prcViewIdToViewNodeMap_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Stores a uint under a HandleRef key.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_prcViewIdToViewNodeMap_setitem")]
  public static extern void prcViewIdToViewNodeMap_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, uint jarg3);

  /// <summary>
  /// BOOL lookup.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_prcViewIdToViewNodeMap_ContainsKey")]
  public static extern bool prcViewIdToViewNodeMap_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Same form as setitem.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_prcViewIdToViewNodeMap_Add")]
  public static extern void prcViewIdToViewNodeMap_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, uint jarg3);

  /// <summary>
  /// Removal returning BOOL.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_prcViewIdToViewNodeMap_Remove")]
  public static extern bool prcViewIdToViewNodeMap_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns a raw iterator pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_prcViewIdToViewNodeMap_create_iterator_begin")]
  public static extern global::System.IntPtr prcViewIdToViewNodeMap_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Next key as a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_prcViewIdToViewNodeMap_get_next_key")]
  public static extern global::System.IntPtr prcViewIdToViewNodeMap_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// Releases the iterator.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_prcViewIdToViewNodeMap_destroy_iterator")]
  public static extern void prcViewIdToViewNodeMap_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// Deletes the native handle set.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_delete_std_set_OdDbHandle")]
  public static extern void delete_std_set_OdDbHandle(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Parameterless constructor.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_new_std_set_OdDbHandle__SWIG_0")]
  public static extern global::System.IntPtr new_std_set_OdDbHandle__SWIG_0();

  /// <summary>
  /// Constructor taking one handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_new_std_set_OdDbHandle__SWIG_1")]
  public static extern global::System.IntPtr new_std_set_OdDbHandle__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Size as uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_std_set_OdDbHandle_size")]
  public static extern uint std_set_OdDbHandle_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL emptiness test.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_std_set_OdDbHandle_empty")]
  public static extern bool std_set_OdDbHandle_empty(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Empties the set.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_std_set_OdDbHandle_Clear")]
  public static extern void std_set_OdDbHandle_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Unlike the maps' void Add, this one returns a BOOL.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_std_set_OdDbHandle_Add")]
  public static extern bool std_set_OdDbHandle_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The set's test is named Contains, not ContainsKey as on the maps.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_std_set_OdDbHandle_Contains")]
  public static extern bool std_set_OdDbHandle_Contains(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Removal returning BOOL.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_std_set_OdDbHandle_Remove")]
  public static extern bool std_set_OdDbHandle_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Takes an element handle and returns a raw pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_std_set_OdDbHandle_getitem")]
  public static extern global::System.IntPtr std_set_OdDbHandle_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns a raw iterator pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_std_set_OdDbHandle_create_iterator_begin")]
  public static extern global::System.IntPtr std_set_OdDbHandle_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Named get_next rather than get_next_key, because the set holds single elements rather than key
  /// and value pairs.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_std_set_OdDbHandle_get_next")]
  public static extern global::System.IntPtr std_set_OdDbHandle_get_next(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// Releases an iterator from create_iterator_begin on the same set.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Prc2Visualize_Mgd", EntryPoint="CSharp_std_set_OdDbHandle_destroy_iterator")]
  public static extern void std_set_OdDbHandle_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

}
}
