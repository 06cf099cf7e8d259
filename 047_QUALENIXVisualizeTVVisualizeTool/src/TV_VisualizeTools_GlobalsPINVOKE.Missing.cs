// Glue declarations derived from this module's call sites (kernel wrapper glue).
namespace QUALENIX.Visualize.TV_VisualizeTools {

/// <summary>
/// The entry points and helpers of this glue class that its wrappers call and the other pieces
/// of the class lack. Declared as the call sites call them.
/// </summary>
partial class TV_VisualizeTools_GlobalsPINVOKE {
  /// <summary>
  /// Registers one managed handler per native error kind; the handlers throw at once.
  /// </summary>
  protected class SWIGExceptionHelper {

    /// <summary>
    /// Shape of the one-string handlers: native code passes only a message, so each handler maps
    /// one native error kind to one fixed managed exception type.
    /// </summary>
    public delegate void SWIGExceptionDelegate(string message);
    public delegate void SWIGExceptionArgumentDelegate(string message, string paramName);

    /// <summary>
    /// Each delegate sits in a static field because native code keeps only the function pointer
    /// made from it. Without a managed reference, the collector could reclaim the delegate, and a
    /// later native error would call into freed code.
    /// </summary>
    static SWIGExceptionDelegate outOfMemoryDelegate = new SWIGExceptionDelegate(SetPendingOutOfMemoryException);
    static SWIGExceptionArgumentDelegate argumentNullDelegate = new SWIGExceptionArgumentDelegate(SetPendingArgumentNullException);
    static SWIGExceptionArgumentDelegate argumentOutOfRangeDelegate = new SWIGExceptionArgumentDelegate(SetPendingArgumentOutOfRangeException);
    static SWIGExceptionDelegate invalidOperationDelegate = new SWIGExceptionDelegate(SetPendingInvalidOperationException);
    static SWIGExceptionDelegate ioDelegate = new SWIGExceptionDelegate(SetPendingIOException);
    static SWIGExceptionDelegate dirNotFoundDelegate = new SWIGExceptionDelegate(SetPendingDirectoryNotFoundException);
    static SWIGExceptionDelegate fileNotFoundDelegate = new SWIGExceptionDelegate(SetPendingFileNotFoundException);
    static SWIGExceptionDelegate pathTooLongDelegate = new SWIGExceptionDelegate(SetPendingPathTooLongException);
    static SWIGExceptionDelegate driveNotFoundDelegate = new SWIGExceptionDelegate(SetPendingDriveNotFoundException);
    static SWIGExceptionDelegate divideByZeroDelegate = new SWIGExceptionDelegate(SetPendingDivideByZeroException);
    static SWIGExceptionDelegate indexOutOfRangeDelegate = new SWIGExceptionDelegate(SetPendingIndexOutOfRangeException);

    /// <summary>
    /// The eleven handlers are matched to native slots by position, not by name. The argument order
    /// here and in the constructor must therefore follow the native signature exactly.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_QUALENIXfVisualizefTV_VisualizeTools_SWIGRegisterExceptionCallbacks_")]
    public static extern void SWIGRegisterExceptionCallbacks_(SWIGExceptionDelegate outOfMemoryDelegate,
      SWIGExceptionArgumentDelegate argumentNullDelegate, SWIGExceptionArgumentDelegate argumentOutOfRangeDelegate,
      SWIGExceptionDelegate invalidOperationDelegate, SWIGExceptionDelegate ioDelegate, SWIGExceptionDelegate dirNotFoundDelegate,
      SWIGExceptionDelegate fileNotFoundDelegate, SWIGExceptionDelegate pathTooLongDelegate, SWIGExceptionDelegate driveNotFoundDelegate,
      SWIGExceptionDelegate divideByZeroDelegate, SWIGExceptionDelegate indexOutOfRangeDelegate);

    /// <summary>
    /// Takes one two-string handler per call. The constructor calls it twice, first with the
    /// null-argument handler and then with the out-of-range handler, after the eleven-slot
    /// registration.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_QUALENIXfVisualizefTV_VisualizeTools_SWIGRegisterExceptionCallbacksArgument_")]
    public static extern void SWIGRegisterExceptionCallbacksArgument_(SWIGExceptionArgumentDelegate argumentNullDelegate);

    static void SetPendingOutOfMemoryException(string message)
    { throw new global::System.OutOfMemoryException(message); }

    static void SetPendingArgumentNullException(string message, string paramName) {
      // When a parameter name is present, the two-argument overload takes the name first and the
      // message second. For a report ("count is negative", "count"), ParamName becomes "count".
      if (string.IsNullOrEmpty(paramName))
        throw new global::System.ArgumentNullException(message);
      else throw new global::System.ArgumentNullException(paramName, message);
    }

    static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      if (string.IsNullOrEmpty(paramName))
        throw new global::System.ArgumentOutOfRangeException(message);
      else throw new global::System.ArgumentOutOfRangeException(paramName, message);
    }

    static void SetPendingInvalidOperationException(string message)
    { throw new global::System.InvalidOperationException(message); }

    static void SetPendingIOException(string message)
    { throw new global::System.IO.IOException(message); }

    static void SetPendingDirectoryNotFoundException(string message)
    { throw new global::System.IO.DirectoryNotFoundException(message); }

    static void SetPendingFileNotFoundException(string message)
    { throw new global::System.IO.FileNotFoundException(message); }

    static void SetPendingPathTooLongException(string message)
    { throw new global::System.IO.PathTooLongException(message); }

    static void SetPendingDriveNotFoundException(string message)
    { throw new global::System.IO.DriveNotFoundException(message); }

    static void SetPendingDivideByZeroException(string message)
    { throw new global::System.DivideByZeroException(message); }

    static void SetPendingIndexOutOfRangeException(string message)
    { throw new global::System.IndexOutOfRangeException(message); }

    /// <summary>
    /// Each new instance registers the same static delegates again. The glue class's static
    /// constructor creates one instance, so registration happens then.
    /// </summary>
    public SWIGExceptionHelper() {
      SWIGRegisterExceptionCallbacks_(
        outOfMemoryDelegate, argumentNullDelegate, argumentOutOfRangeDelegate, invalidOperationDelegate,
        ioDelegate, dirNotFoundDelegate, fileNotFoundDelegate, pathTooLongDelegate, driveNotFoundDelegate,
        divideByZeroDelegate, indexOutOfRangeDelegate);
      SWIGRegisterExceptionCallbacksArgument_(argumentNullDelegate);
      SWIGRegisterExceptionCallbacksArgument_(argumentOutOfRangeDelegate);
    }
  }


  /// <summary>
  /// Lets native code hand strings back as managed strings.
  /// </summary>
  protected class SWIGStringHelper {

    public delegate string SWIGStringDelegate(string message);
    static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

    [global::System.Runtime.InteropServices.DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_QUALENIXfVisualizefTV_VisualizeTools_SWIGRegisterStringCallback_")]
    public static extern void SWIGRegisterStringCallback_(SWIGStringDelegate stringDelegate);

    /// <summary>
    /// Returns its argument unchanged. The marshaller has already turned the native characters into
    /// a managed string on the way in, and it turns the returned string back into native characters
    /// on the way out.
    /// </summary>
    static string CreateString(string cString) {
      return cString;
    }

    public SWIGStringHelper() {
      SWIGRegisterStringCallback_(stringDelegate);
    }
  }


  /// <summary>
  /// Registers the handler of the kernel's own exception objects with the root library.
  /// </summary>
  public class CustomExceptionHelper {

    public delegate string CustomExceptionDelegate(global::System.IntPtr message, global::System.IntPtr type);
    static CustomExceptionDelegate customDelegate = new CustomExceptionDelegate(ThrowCustomException);

    /// <summary>
    /// No EntryPoint is given, so the runtime looks up the export under the method name itself.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("DbRoot.dll")]
    public static extern void OdError_Exception_CustomExceptionRegisterCallback(CustomExceptionDelegate customDelegate, ref global::QUALENIX.DllExportDecl dll_arg);

    /// <summary>
    /// Passed by ref, so the native side receives the address of this value and may read or update
    /// it. Because it is static, it outlives the registration call.
    /// </summary>
    private static global::QUALENIX.DllExportDecl odt_args = new global::QUALENIX.DllExportDecl();

    /// <summary>
    /// Wraps the native exception pointer in a DllException, then returns the type pointer read as
    /// a null-terminated UTF-16 string. A zero type pointer yields null.
    /// </summary>
    static string ThrowCustomException(global::System.IntPtr swigExcept, global::System.IntPtr swigType) {
      global::QUALENIX.DllException exCopy = new global::QUALENIX.DllException(swigExcept);
      return global::System.Runtime.InteropServices.Marshal.PtrToStringUni(swigType);
    }

    public CustomExceptionHelper() {
      OdError_Exception_CustomExceptionRegisterCallback(customDelegate, ref odt_args);
    }
  }


  /// <summary>
  /// Carries an exception raised by a native callback until the wrapper returns and throws it.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// Each thread has its own slot. The null initializer runs only on the thread that initializes
    /// the class, but every other thread's slot also starts null by default.
    /// </summary>
    [global::System.ThreadStatic]
    private static global::System.Exception pendingException = null;
    /// <summary>
    /// Shared by all threads and changed only under the lock. Pending and Retrieve test it first,
    /// so they skip the slot when nothing is pending anywhere.
    /// </summary>
    private static int numExceptionsPending = 0;

    /// <summary>
    /// True only when the shared count is positive and this thread's own slot is filled. Example:
    /// thread A calls Set, so the count is 1. Thread B then sees false because its slot is null,
    /// while A sees true until it calls Retrieve.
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

    public static void Set(global::System.Exception e) {
      // A filled slot is never overwritten. Set instead throws an ApplicationException whose
      // message carries the earlier exception's text, with e as inner, and leaves both the slot
      // and the count unchanged.
      if (pendingException != null)
        throw new global::System.ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      pendingException = e;
      // The lock is taken on the glue class's Type object and guards only the shared count. The
      // slot needs no lock because no other thread writes it.
      lock (typeof(TV_VisualizeTools_GlobalsPINVOKE)) {
        numExceptionsPending++;
      }
    }

    /// <summary>
    /// Returns null and changes nothing when the count is zero or this thread's slot is empty.
    /// Otherwise it empties the slot and lowers the count by one, so a second Retrieve on the same
    /// thread returns null.
    /// </summary>
    public static global::System.Exception Retrieve() {
      global::System.Exception e = null;
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
          pendingException = null;
          lock (typeof(TV_VisualizeTools_GlobalsPINVOKE)) {
            numExceptionsPending--;
          }
        }
      }
      return e;
    }
  }


  /// <summary>
  /// Creates the helpers declared beside the entry points, which registers their callbacks before
  /// the first native call.
  /// </summary>
  static TV_VisualizeTools_GlobalsPINVOKE() {
    // A static constructor runs once per application domain, before any static member is used. The
    // registrations therefore happen once, in this order: exception handlers, then the string
    // callback, then the root-library handler.
    swigExceptionHelper = new SWIGExceptionHelper();
    swigStringHelper = new SWIGStringHelper();
    exceptionHelper = new CustomExceptionHelper();
  }


}
}
