/*
 * Declares the managed side of an interop layer. Each extern method forwards one call through
 * P/Invoke into the OBJ toolkit library or DbRoot.dll. The nested helper classes give native code
 * managed callbacks, so errors and strings produced natively come back as .NET exceptions and
 * managed strings. The helpers register themselves as static fields of the enclosing class are
 * initialized, and each callback delegate is kept in a static field so the garbage collector
 * cannot reclaim it while native code holds its function pointer. The remaining declarations come
 * in families for each native type: creation and deletion, field accessors, iterator steps,
 * director hookups that route native virtual calls into managed overrides, upcasts, and array
 * operations for three element types.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Components.OBJToolkit {
internal partial class OBJToolkit_GlobalsPINVOKE {
// ExceptionHelper class to throw exceptions from C++ to C#
  protected class SWIGExceptionHelper {

    /// <summary>
    /// Callback shape for errors that carry only a message. Native code receives a function pointer
    /// made from a delegate of this type. No UnmanagedFunctionPointer attribute is applied, so the
    /// callback uses the platform default calling convention. With no MarshalAs on the parameter,
    /// the message text is converted by the runtime's default string marshaling for callbacks.
    /// </summary>
    public delegate void SWIGExceptionDelegate(System.String message);
    /// <summary>
    /// Callback shape for the two argument errors, which carry a parameter name as well as the
    /// message. Native code must pass the message first and the parameter name second; the handlers
    /// below read them in that order.
    /// </summary>
    public delegate void SWIGExceptionArgumentDelegate(System.String message, string paramName);

    /// <summary>
    /// Each handler is wrapped in a delegate once and held in a static field. Native code keeps
    /// only the function pointer made from the delegate, and the garbage collector does not track
    /// that pointer. Holding the delegate here keeps it reachable for the life of the process, so a
    /// later native error never calls into a collected delegate. Creating the first instance of
    /// this class triggers its static initialization, so these fields are set before the
    /// constructor body registers them.
    /// </summary>
    static SWIGExceptionDelegate outOfMemoryDelegate = new SWIGExceptionDelegate(SetPendingOutOfMemoryException);
    /// <summary>
    /// Together with the out-of-range delegate on the next line, this is one of the two delegates
    /// also handed, one at a time, to the argument-only registration call in the constructor.
    /// </summary>
    static SWIGExceptionArgumentDelegate argumentNullDelegate = new SWIGExceptionArgumentDelegate(SetPendingArgumentNullException);
    static SWIGExceptionArgumentDelegate argumentOutOfRangeDelegate = new SWIGExceptionArgumentDelegate(SetPendingArgumentOutOfRangeException);
    static SWIGExceptionDelegate invalidOperationDelegate = new SWIGExceptionDelegate(SetPendingInvalidOperationException);
    /// <summary>
    /// This and the next four delegates cover file-system errors; each wraps a handler that maps to
    /// a System.IO exception type.
    /// </summary>
    static SWIGExceptionDelegate ioDelegate = new SWIGExceptionDelegate(SetPendingIOException);
    static SWIGExceptionDelegate dirNotFoundDelegate = new SWIGExceptionDelegate(SetPendingDirectoryNotFoundException);
    static SWIGExceptionDelegate fileNotFoundDelegate = new SWIGExceptionDelegate(SetPendingFileNotFoundException);
    static SWIGExceptionDelegate pathTooLongDelegate = new SWIGExceptionDelegate(SetPendingPathTooLongException);
    static SWIGExceptionDelegate driveNotFoundDelegate = new SWIGExceptionDelegate(SetPendingDriveNotFoundException);
    /// <summary>
    /// Division-by-zero and index errors map onto the matching System exceptions, not onto the
    /// ArgumentException family.
    /// </summary>
    static SWIGExceptionDelegate divideByZeroDelegate = new SWIGExceptionDelegate(SetPendingDivideByZeroException);
    static SWIGExceptionDelegate indexOutOfRangeDelegate = new SWIGExceptionDelegate(SetPendingIndexOutOfRangeException);

    /// <summary>
    /// Hands all eleven handlers to the native library in one call. Native code receives these
    /// function pointers by position, so the parameter order here and the argument order in the
    /// constructor must match slot for slot. Swapping two arguments would raise the wrong managed
    /// exception type for a native error. No CallingConvention is given, so the platform default
    /// applies.
    /// </summary>
    [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_SWIGRegisterExceptionCallbacks_")]
    public static extern void SWIGRegisterExceptionCallbacks_(SWIGExceptionDelegate outOfMemoryDelegate
                                                              , SWIGExceptionArgumentDelegate argumentNullDelegate
                                                              , SWIGExceptionArgumentDelegate argumentOutOfRangeDelegate 
                                                              , SWIGExceptionDelegate invalidOperationDelegate 
                                                              , SWIGExceptionDelegate ioDelegate 
                                                              , SWIGExceptionDelegate dirNotFoundDelegate 
                                                              , SWIGExceptionDelegate fileNotFoundDelegate 
                                                              , SWIGExceptionDelegate pathTooLongDelegate 
                                                              , SWIGExceptionDelegate driveNotFoundDelegate 
                                                              , SWIGExceptionDelegate divideByZeroDelegate
                                                              , SWIGExceptionDelegate indexOutOfRangeDelegate);

    /// <summary>
    /// A second registration entry point that takes a single two-string delegate. The constructor
    /// calls it once for each of the two argument-error handlers, after the full registration.
    /// </summary>
    [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_SWIGRegisterExceptionCallbacksArgument_")]
    public static extern void SWIGRegisterExceptionCallbacksArgument_(SWIGExceptionArgumentDelegate argumentNullDelegate);

    /// <summary>
    /// Each SetPending handler runs when native code invokes its callback and throws the managed
    /// exception at once. It stores nothing, so the exception starts inside the callback invoked
    /// from native code.
    /// </summary>
    static void SetPendingOutOfMemoryException(System.String message)
    { throw new System.OutOfMemoryException(message); }

    /// <summary>
    /// Builds an ArgumentNullException from the native message and, if one is present, the
    /// parameter name.
    /// </summary>
    static void SetPendingArgumentNullException(System.String message, string paramName)
      {
        // IsNullOrEmpty treats both null and the empty string as no name, so native code that
        // cannot name the parameter may pass either. Only a non-empty name selects the
        // two-argument constructor, which takes the parameter name first and the message second,
        // the reverse of this callback's own parameter order.
        if (string.IsNullOrEmpty(paramName))
          throw new System.ArgumentNullException(message);
        else throw new System.ArgumentNullException(paramName, message);
      }

    /// <summary>
    /// Same pattern as the null-argument handler, producing ArgumentOutOfRangeException.
    /// </summary>
    static void SetPendingArgumentOutOfRangeException(System.String message, string paramName)
      {
        // A null or empty name selects the one-argument constructor. Otherwise the name goes first
        // and the message second, again reversing the callback's parameter order.
        if (string.IsNullOrEmpty(paramName))
          throw new System.ArgumentOutOfRangeException(message);
        else throw new System.ArgumentOutOfRangeException(paramName, message);
      }

    /// <summary>
    /// Maps a native invalid-operation error to InvalidOperationException and carries the native
    /// message unchanged.
    /// </summary>
    static void SetPendingInvalidOperationException(System.String message)
    {
      throw new System.InvalidOperationException(message);
    }

    /// <summary>
    /// This and the next four handlers map native file-system errors one to one onto System.IO
    /// types. None has a parameter name, so they all use the one-string delegate type.
    /// </summary>
    static void SetPendingIOException(string message)
    { throw new System.IO.IOException(message); }

    /// <summary>
    /// DirectoryNotFoundException, FileNotFoundException, PathTooLongException and
    /// DriveNotFoundException all derive from IOException. A caller that catches IOException
    /// therefore also catches these four.
    /// </summary>
    static void SetPendingDirectoryNotFoundException(string message)
    { throw new System.IO.DirectoryNotFoundException(message); }

    /// <summary>
    /// Only the message crosses over. The one-string constructor leaves the exception's FileName
    /// property unset.
    /// </summary>
    static void SetPendingFileNotFoundException(string message)
    { throw new System.IO.FileNotFoundException(message); }

    static void SetPendingPathTooLongException(string message)
    { throw new System.IO.PathTooLongException(message); }

    static void SetPendingDriveNotFoundException(string message)
    { throw new System.IO.DriveNotFoundException(message); }

    /// <summary>
    /// DivideByZeroException derives from ArithmeticException, so catch blocks for arithmetic
    /// errors see it too.
    /// </summary>
    static void SetPendingDivideByZeroException(string message)
    { throw new System.DivideByZeroException(message); }

    /// <summary>
    /// Carries only the message; this callback gives the native side no way to pass an index or
    /// parameter name.
    /// </summary>
    static void SetPendingIndexOutOfRangeException(string message)
    { throw new System.IndexOutOfRangeException(message); }

    /// <summary>
    /// Registration runs in the constructor, so it happens each time an instance is created. In
    /// this code only the static field below creates one.
    /// </summary>
    public SWIGExceptionHelper() {
			// throw exceptions from C++ to C# (register callbacks)
      SWIGRegisterExceptionCallbacks_(
        outOfMemoryDelegate, argumentNullDelegate, argumentOutOfRangeDelegate, invalidOperationDelegate,
          ioDelegate, dirNotFoundDelegate, fileNotFoundDelegate, pathTooLongDelegate, driveNotFoundDelegate,
        divideByZeroDelegate, indexOutOfRangeDelegate);
      // After the full registration, the argument-only entry point is called first with the
      // null-argument delegate and then with the out-of-range delegate. Both are the same static
      // instances already passed above, so no further delegate objects need to be kept alive.
      SWIGRegisterExceptionCallbacksArgument_(argumentNullDelegate);
      SWIGRegisterExceptionCallbacksArgument_(argumentOutOfRangeDelegate);
    }
  }

  /// <summary>
  /// Creating this instance runs the registration as part of the enclosing class's static field
  /// initialization. Static field initializers run in the order they appear in the file, so this
  /// one runs before the string helper and the custom-exception helper further down.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

// ExceptionArgumentHelper class to throw exceptions from C++ to C#
  public class ExceptionArgument {

    /// <summary>
    /// Callback shape for the DbRoot.dll argument-error hooks: message first, parameter name
    /// second. The delegate type carries no UnmanagedFunctionPointer attribute. The Cdecl setting
    /// on the registration imports below governs only those registration calls, not how native code
    /// later calls this delegate.
    /// </summary>
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    /// <summary>
    /// A single static QUALENIX.DllExportDecl value, shared by both registration calls in the
    /// static constructor and passed by reference to each.
    /// </summary>
    static QUALENIX.DllExportDecl odt_args = new QUALENIX.DllExportDecl();

    /// <summary>
    /// Imports a registration function from DbRoot.dll under an explicit entry point with the Cdecl
    /// calling convention. CharSet.Unicode applies to string parameters of this import itself. The
    /// strings passed later through the delegate are governed by the delegate type, not by this
    /// attribute.
    /// </summary>
    [DllImport("DbRoot.dll", EntryPoint="OdError_ArgumentNullException_ExceptionArgumentRegisterCallback", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Unicode)]
    public static extern void ExceptionArgumentRegisterCallback(ExceptionArgumentDelegate exceptionArgumentDelegate, ref QUALENIX.DllExportDecl dll_arg);

    /// <summary>
    /// Same as the previous import, for out-of-range errors. It takes the same delegate type and
    /// the same shared odt_args value.
    /// </summary>
    [DllImport("DbRoot.dll", EntryPoint="OdError_ArgumentOutOfRangeException_ExceptionArgumentOutOfRangeRegisterCallback", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Unicode)]
    public static extern void ExceptionArgumentOutOfRangeRegisterCallback(ExceptionArgumentDelegate exceptionArgumentDelegate, ref QUALENIX.DllExportDecl dll_arg);

    /// <summary>
    /// Unlike the matching handler in SWIGExceptionHelper, this one always uses the two-argument
    /// constructor. A null or empty parameter name goes straight into the exception instead of
    /// selecting a different overload.
    /// </summary>
    static void ThrowArgumentNullException(string message, string paramName) {
      throw new System.ArgumentNullException(paramName, message);
    }

    /// <summary>
    /// Same rule as the null-argument handler here: the two-argument constructor is always used,
    /// parameter name first and message second.
    /// </summary>
    static void ThrowArgumentOutOfRangeException(string message, string paramName) {
      throw new System.ArgumentOutOfRangeException(paramName, message);
    }
	
    /// <summary>
    /// Declared after the handler methods, but still set before the static constructor body runs,
    /// because all static field initializers execute first in textual order. Keeping both delegates
    /// in static fields keeps them reachable while DbRoot.dll holds their function pointers.
    /// </summary>
    static ExceptionArgumentDelegate resArgumentNullDelegate = new ExceptionArgumentDelegate(ThrowArgumentNullException);
    static ExceptionArgumentDelegate resArgumentOutOfRangeDelegate = new ExceptionArgumentDelegate(ThrowArgumentOutOfRangeException);

    /// <summary>
    /// An explicit static constructor runs exactly once, at the first access to a static member or
    /// the first instance of ExceptionArgument. Because it is explicit, the runtime does not run it
    /// any earlier than that first use.
    /// </summary>
    static ExceptionArgument() {
      // The null-argument hook is registered first and the out-of-range hook second. Each call
      // passes the shared odt_args by reference.
      ExceptionArgumentRegisterCallback(resArgumentNullDelegate, ref odt_args);
      ExceptionArgumentOutOfRangeRegisterCallback(resArgumentOutOfRangeDelegate, ref odt_args);
    }
  }

  /// <summary>
  /// Lets native code produce a managed string. Native code calls the registered callback with its
  /// text, the runtime marshals that text into a System.String on entry, and the same string is
  /// marshaled back as the callback's return value. The class registers from its constructor, which
  /// only the static field below invokes.
  /// </summary>
  protected class SWIGStringHelper {

    /// <summary>
    /// Both the parameter and the return are plain string with no MarshalAs, so both directions use
    /// the runtime's default string marshaling for callbacks.
    /// </summary>
    public delegate string SWIGStringDelegate(string message);
    /// <summary>
    /// Held in a static field for the same reason as the exception delegates: native code keeps
    /// only the function pointer, and the delegate must outlive every call made through it.
    /// </summary>
    static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

    /// <summary>
    /// Registers the string callback with the OBJ toolkit library under the platform default
    /// calling convention.
    /// </summary>
    [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_SWIGRegisterStringCallback_")]
    public static extern void SWIGRegisterStringCallback_(SWIGStringDelegate stringDelegate);

    /// <summary>
    /// Returns its argument unchanged; all the conversion happens in the marshaling of the
    /// delegate's parameter and return value, not in this body. A null native pointer arrives as
    /// null and goes back out as null.
    /// </summary>
    static string CreateString(string cString) {
      return cString;
    }

    /// <summary>
    /// Each construction would register the same static delegate again. In this code only the
    /// static field below creates an instance.
    /// </summary>
    public SWIGStringHelper() {
      SWIGRegisterStringCallback_(stringDelegate);
    }
  }

  /// <summary>
  /// Set after swigExceptionHelper, following the textual order of static field initializers in
  /// this file.
  /// </summary>
  protected static SWIGStringHelper swigStringHelper = new SWIGStringHelper();

// CustomException class to throw exceptions from C++ to C#
  [StructLayout(LayoutKind.Sequential)]
  struct SwigCustomException {
    /// <summary>
    /// Sequential layout keeps Message before Type with no reordering. Each field is pointer-sized,
    /// so the struct spans two pointer widths, for example 16 bytes in a 64-bit process and 8 in a
    /// 32-bit one.
    /// </summary>
    public IntPtr Message;
    /// <summary>
    /// Both fields are raw IntPtr values; the struct neither copies nor frees what they point to.
    /// </summary>
    public IntPtr Type;
  };
  /// <summary>
  /// Connects DbRoot.dll's custom-exception hook. Native code calls ThrowCustomException with two
  /// pointers, and the callback's string result is passed back to native code. Registration happens
  /// in the constructor, which the static field declared after the class runs once.
  /// </summary>
  public class CustomExceptionHelper {

    /// <summary>
    /// Takes two raw pointers and returns a string. The string travels back to native code through
    /// the runtime's default return marshaling for callbacks.
    /// </summary>
    public delegate string CustomExceptionDelegate(IntPtr message, IntPtr type);
    /// <summary>
    /// Static so that the delegate outlives the registration call and stays valid for later native
    /// callbacks.
    /// </summary>
    static CustomExceptionDelegate customDelegate = new CustomExceptionDelegate(ThrowCustomException);

    /// <summary>
    /// No EntryPoint is given, so the runtime looks the function up by this method's own name;
    /// renaming the method changes which native symbol is bound. No CallingConvention is given
    /// either, whereas the two ExceptionArgument imports from the same library specify Cdecl.
    /// </summary>
    [DllImport("DbRoot.dll")]
    public static extern void OdError_Exception_CustomExceptionRegisterCallback(CustomExceptionDelegate customDelegate, ref QUALENIX.DllExportDecl dll_arg);
    /// <summary>
    /// Private, and separate from the DllExportDecl field of ExceptionArgument; each helper passes
    /// its own instance by reference.
    /// </summary>
    private static QUALENIX.DllExportDecl odt_args = new QUALENIX.DllExportDecl();

    /// <summary>
    /// Receives a native exception pointer and a type pointer. It first constructs a
    /// QUALENIX.DllException from the exception pointer. It then reads the type pointer as a
    /// null-terminated UTF-16 string with Marshal.PtrToStringUni and returns that text. For a zero
    /// type pointer, PtrToStringUni yields null, so null is returned.
    /// </summary>
    static string ThrowCustomException(IntPtr swigExcept, IntPtr swigType) {
      QUALENIX.DllException exCopy = new QUALENIX.DllException(swigExcept);
      return Marshal.PtrToStringUni(swigType);	 	
    }
  
    /// <summary>
    /// Each construction passes the static delegate and the class's static odt_args to the
    /// registration import.
    /// </summary>
    public CustomExceptionHelper() {
      OdError_Exception_CustomExceptionRegisterCallback(customDelegate, ref odt_args);
    }
  }
/// <summary>
/// A static field initializer of the enclosing class. By textual order it runs after the string
/// helper is created, making it the last of the three helper registrations in this file.
/// </summary>
private static CustomExceptionHelper exceptionHelper = new CustomExceptionHelper();



  /// <summary>
  /// A getter with no arguments whose result arrives as a 32-bit unsigned integer. With a 32-bit
  /// native unsigned int, the value equals uint.MaxValue, 4294967295.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_UINT_MAX_get___")]
  public static extern uint UINT_MAX_get();

  /// <summary>
  /// Declared with a uint result, the same managed width as the previous getter.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_ULONG_MAX_get___")]
  public static extern uint ULONG_MAX_get();

  /// <summary>
  /// Returns an int from the native library as is; nothing here interprets the value.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit__MSC_VER_get___")]
  public static extern int _MSC_VER_get();

  /// <summary>
  /// Exposes a native value as an int. The binding does no conversion to bool, so callers compare
  /// the result against zero themselves.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_ODCHAR_IS_INT16LE_get___")]
  public static extern int ODCHAR_IS_INT16LE_get();

  /// <summary>
  /// This and the next getter return native sizes as plain ints, exactly as the native side reports
  /// them. Managed code can use them to check layout assumptions at run time.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OD_SIZEOF_INT_get___")]
  public static extern int OD_SIZEOF_INT_get();

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OD_SIZEOF_LONG_get___")]
  public static extern int OD_SIZEOF_LONG_get();

  /// <summary>
  /// String getters without a MarshalAs attribute use the default return marshaling for string,
  /// which reads a null-terminated narrow-character string. The getters further down marked LPWStr
  /// read UTF-16 instead.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_PERCENT18LONG_get___")]
  public static extern string PERCENT18LONG_get();

  /// <summary>
  /// Same default narrow string marshaling as the previous getter; each call crosses into native
  /// code again, because nothing is cached here.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_HANDLEFORMAT_get___")]
  public static extern string HANDLEFORMAT_get();

  /// <summary>
  /// This and the next three getters are named after the C inttypes.h format macros. Each returns
  /// its text through the same default string marshaling, so the managed string is a fresh copy on
  /// every call.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_PRId64_get___")]
  public static extern string PRId64_get();

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_PRIu64_get___")]
  public static extern string PRIu64_get();

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_PRIx64_get___")]
  public static extern string PRIx64_get();

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_PRIX64_get___")]
  public static extern string PRIX64_get();

  /// <summary>
  /// Reports the native pointer width as an int. Comparing it with IntPtr.Size shows whether the
  /// managed process and the native library agree on bitness.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OD_SIZEOF_PTR_get___")]
  public static extern int OD_SIZEOF_PTR_get();

  /// <summary>
  /// The LPWStr attribute passes jarg1 as a null-terminated UTF-16 pointer that is valid only for
  /// the duration of the call. A null string is passed as a null pointer.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_throw_native_exception_string___")]
  public static extern void throw_native_exception_string([MarshalAs(UnmanagedType.LPWStr)] string jarg1);

  /// <summary>
  /// The three overloads share one managed signature and differ only in native entry point. The
  /// __SWIG_n suffix picks which native overload runs, so callers choose by suffix, because the
  /// argument types cannot tell them apart.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_throw_native_OdError__SWIG_0___")]
  public static extern void throw_native_OdError__SWIG_0(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_throw_native_OdError__SWIG_1___")]
  public static extern void throw_native_OdError__SWIG_1(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_throw_native_OdError__SWIG_2___")]
  public static extern void throw_native_OdError__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// The tm accessors read and write fields of a native C struct tm through a handle. Each set and
  /// each get is a separate native call, and no range check is made on this side.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_tm_tm_sec_set___")]
  public static extern void tm_tm_sec_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// tm_sec holds seconds after the minute. The C standard allows 0 to 60, which leaves room for a
  /// leap second.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_tm_tm_sec_get___")]
  public static extern int tm_tm_sec_get(HandleRef jarg1);

  /// <summary>
  /// tm_min holds minutes after the hour, 0 to 59.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_tm_tm_min_set___")]
  public static extern void tm_tm_min_set(HandleRef jarg1, int jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_tm_tm_min_get___")]
  public static extern int tm_tm_min_get(HandleRef jarg1);

  /// <summary>
  /// tm_hour counts hours since midnight, 0 to 23; for example, 13 means one in the afternoon.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_tm_tm_hour_set___")]
  public static extern void tm_tm_hour_set(HandleRef jarg1, int jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_tm_tm_hour_get___")]
  public static extern int tm_tm_hour_get(HandleRef jarg1);

  /// <summary>
  /// tm_mday is the day of the month. Unlike the other fields it starts at 1, ranging from 1 to 31.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_tm_tm_mday_set___")]
  public static extern void tm_tm_mday_set(HandleRef jarg1, int jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_tm_tm_mday_get___")]
  public static extern int tm_tm_mday_get(HandleRef jarg1);

  /// <summary>
  /// tm_mon counts months since January, so 0 is January and 11 is December. Passing a one-based
  /// month number shifts the result by one month.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_tm_tm_mon_set___")]
  public static extern void tm_tm_mon_set(HandleRef jarg1, int jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_tm_tm_mon_get___")]
  public static extern int tm_tm_mon_get(HandleRef jarg1);

  /// <summary>
  /// tm_year counts years since 1900 instead of holding the full year, so the full year is this
  /// value plus 1900.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_tm_tm_year_set___")]
  public static extern void tm_tm_year_set(HandleRef jarg1, int jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_tm_tm_year_get___")]
  public static extern int tm_tm_year_get(HandleRef jarg1);

  /// <summary>
  /// tm_wday counts days since Sunday, 0 to 6, so 0 is Sunday and 6 is Saturday.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_tm_tm_wday_set___")]
  public static extern void tm_tm_wday_set(HandleRef jarg1, int jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_tm_tm_wday_get___")]
  public static extern int tm_tm_wday_get(HandleRef jarg1);

  /// <summary>
  /// tm_yday counts days since the first day of the year, 0 to 365; that first day is 0.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_tm_tm_yday_set___")]
  public static extern void tm_tm_yday_set(HandleRef jarg1, int jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_tm_tm_yday_get___")]
  public static extern int tm_tm_yday_get(HandleRef jarg1);

  /// <summary>
  /// tm_isdst is positive when daylight saving time is in effect, zero when it is not, and negative
  /// when unknown. Because three states are possible, it is exposed as an int, not a bool.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_tm_tm_isdst_set___")]
  public static extern void tm_tm_isdst_set(HandleRef jarg1, int jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_tm_tm_isdst_get___")]
  public static extern int tm_tm_isdst_get(HandleRef jarg1);

  /// <summary>
  /// Allocates a native struct tm and returns its raw address. The managed caller owns it until
  /// handing it to delete_tm.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_new_tm___")]
  public static extern IntPtr new_tm();

  /// <summary>
  /// Frees a struct tm created by new_tm. The pointer behind the handle must not reach any other
  /// call afterwards, and must not be freed a second time.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_delete_tm___")]
  public static extern void delete_tm(HandleRef jarg1);

  /// <summary>
  /// The cast, desc, isA and queryX calls repeat for each wrapped class below. They return raw
  /// native pointers, and this binding does no wrapping or reference handling of its own, so any
  /// lifetime management is up to the caller.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlOptions_cast___")]
  public static extern IntPtr OBJToolkit_OdMtlOptions_cast(HandleRef jarg1);

  /// <summary>
  /// desc takes no instance, so it can be called before any object of the class exists.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlOptions_desc___")]
  public static extern IntPtr OBJToolkit_OdMtlOptions_desc();

  /// <summary>
  /// isA takes the instance and so can answer according to the object's actual native type. The
  /// SwigExplicit form on the next declaration calls the class's own implementation directly.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlOptions_isA___")]
  public static extern IntPtr OBJToolkit_OdMtlOptions_isA(HandleRef jarg1);

  /// <summary>
  /// The SwigExplicit form calls the native class's own implementation instead of dispatching
  /// virtually. This lets a managed override reach the base behaviour without being called back
  /// into itself.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlOptions_isASwigExplicitOBJToolkit_OdMtlOptions___")]
  public static extern IntPtr OBJToolkit_OdMtlOptions_isASwigExplicitOBJToolkit_OdMtlOptions(HandleRef jarg1);

  /// <summary>
  /// queryX passes two handles, both kept reachable by HandleRef until the call returns, and gets
  /// back a raw pointer.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlOptions_queryX___")]
  public static extern IntPtr OBJToolkit_OdMtlOptions_queryX(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Explicit, non-virtual variant of queryX, for a managed override that needs the native
  /// implementation.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlOptions_queryXSwigExplicitOBJToolkit_OdMtlOptions___")]
  public static extern IntPtr OBJToolkit_OdMtlOptions_queryXSwigExplicitOBJToolkit_OdMtlOptions(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a raw pointer from a static native factory; it takes no instance argument.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlOptions_createObject___")]
  public static extern IntPtr OBJToolkit_OdMtlOptions_createObject();

  /// <summary>
  /// getOption passes its int selector through unchecked, so any range handling for the selector
  /// happens on the native side. The result is a raw pointer.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlOptions_getOption___")]
  public static extern IntPtr OBJToolkit_OdMtlOptions_getOption(HandleRef jarg1, int jarg2);

  /// <summary>
  /// getRealClassName takes an IntPtr, not a HandleRef, so nothing here keeps a managed wrapper
  /// reachable during the call. The caller must make sure the native object stays valid until the
  /// call returns. The name comes back through default narrow string marshaling.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlOptions_getRealClassName___")]
  public static extern string OBJToolkit_OdMtlOptions_getRealClassName(IntPtr jarg1);

  /// <summary>
  /// Runs the native constructor and returns the new object's address; pairs with
  /// delete_OBJToolkit_OdMtlOptions.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_new_OBJToolkit_OdMtlOptions___")]
  public static extern IntPtr new_OBJToolkit_OdMtlOptions();

  /// <summary>
  /// Destroys the native object behind the handle; the same pointer must not be passed to any other
  /// call afterwards.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_delete_OBJToolkit_OdMtlOptions___")]
  public static extern void delete_OBJToolkit_OdMtlOptions(HandleRef jarg1);

  /// <summary>
  /// Hands four managed delegates to the native object so that its virtual methods can be forwarded
  /// into managed overrides. The native side keeps only function pointers, so the delegates must
  /// stay referenced from managed code for as long as the native object may call them. Each
  /// delegate fills the slot matching its position, so the parameter order must not change.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlOptions_director_connect___")]
  public static extern void OBJToolkit_OdMtlOptions_director_connect(HandleRef jarg1, OBJToolkit_OdMtlOptions.SwigDelegateOBJToolkit_OdMtlOptions_0 delegate0, OBJToolkit_OdMtlOptions.SwigDelegateOBJToolkit_OdMtlOptions_1 delegate1, OBJToolkit_OdMtlOptions.SwigDelegateOBJToolkit_OdMtlOptions_2 delegate2, OBJToolkit_OdMtlOptions.SwigDelegateOBJToolkit_OdMtlOptions_3 delegate3);

  /// <summary>
  /// The material class's cast, desc, isA and queryX declarations follow the same pattern as those
  /// of the options class above.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtl_cast___")]
  public static extern IntPtr OBJToolkit_OdMtl_cast(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtl_desc___")]
  public static extern IntPtr OBJToolkit_OdMtl_desc();

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtl_isA___")]
  public static extern IntPtr OBJToolkit_OdMtl_isA(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtl_isASwigExplicitOBJToolkit_OdMtl___")]
  public static extern IntPtr OBJToolkit_OdMtl_isASwigExplicitOBJToolkit_OdMtl(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtl_queryX___")]
  public static extern IntPtr OBJToolkit_OdMtl_queryX(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtl_queryXSwigExplicitOBJToolkit_OdMtl___")]
  public static extern IntPtr OBJToolkit_OdMtl_queryXSwigExplicitOBJToolkit_OdMtl(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Static factory for a material object, returning a raw pointer.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtl_createObject___")]
  public static extern IntPtr OBJToolkit_OdMtl_createObject();

  /// <summary>
  /// The LPWStr return attribute makes the marshaler read UTF-16 text, copy it into a new managed
  /// string and free the native buffer with the COM task allocator.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtl_getName___")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string OBJToolkit_OdMtl_getName(HandleRef jarg1);

  /// <summary>
  /// Same UTF-16 return marshaling as getName, with the same copy and free on every call.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtl_getPath___")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string OBJToolkit_OdMtl_getPath(HandleRef jarg1);

  /// <summary>
  /// This getter and most of the material values after it come paired with a has-function returning
  /// bool. The binding does not combine the two, so a caller that needs both makes two native
  /// calls.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtl_getNs___")]
  public static extern double OBJToolkit_OdMtl_getNs(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtl_hasNs___")]
  public static extern bool OBJToolkit_OdMtl_hasNs(HandleRef jarg1);

  /// <summary>
  /// Returned as ushort, so the managed value ranges from 0 to 65535.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtl_getSharpness___")]
  public static extern ushort OBJToolkit_OdMtl_getSharpness(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtl_hasSharpness___")]
  public static extern bool OBJToolkit_OdMtl_hasSharpness(HandleRef jarg1);

  /// <summary>
  /// Here both the value and its has-check are bool, read through the default bool marshaling as
  /// 4-byte values where zero means false.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtl_getAntiAliasing___")]
  public static extern bool OBJToolkit_OdMtl_getAntiAliasing(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtl_hasAntiAliasing___")]
  public static extern bool OBJToolkit_OdMtl_hasAntiAliasing(HandleRef jarg1);

  /// <summary>
  /// Returns a double; the has-function on the following declaration reports its presence
  /// separately.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtl_getNi___")]
  public static extern double OBJToolkit_OdMtl_getNi(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtl_hasNi___")]
  public static extern bool OBJToolkit_OdMtl_hasNi(HandleRef jarg1);

  /// <summary>
  /// Returns a double with a paired has-function, like its neighbours.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtl_getD___")]
  public static extern double OBJToolkit_OdMtl_getD(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtl_hasD___")]
  public static extern bool OBJToolkit_OdMtl_hasD(HandleRef jarg1);

  /// <summary>
  /// Unlike the neighbouring value getters, this one returns bool, not double.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtl_getDHalo___")]
  public static extern bool OBJToolkit_OdMtl_getDHalo(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtl_hasDHalo___")]
  public static extern bool OBJToolkit_OdMtl_hasDHalo(HandleRef jarg1);

  /// <summary>
  /// Another double value with a paired has-function.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtl_getTr___")]
  public static extern double OBJToolkit_OdMtl_getTr(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtl_hasTr___")]
  public static extern bool OBJToolkit_OdMtl_hasTr(HandleRef jarg1);

  /// <summary>
  /// Opacity and its has-check form another get/has pair, returning double and bool.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtl_getOpacity___")]
  public static extern double OBJToolkit_OdMtl_getOpacity(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtl_hasOpacity___")]
  public static extern bool OBJToolkit_OdMtl_hasOpacity(HandleRef jarg1);

  /// <summary>
  /// Returned as a byte, 0 to 255; no mapping to an enum happens here.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtl_getIllumination___")]
  public static extern byte OBJToolkit_OdMtl_getIllumination(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtl_hasIllumination___")]
  public static extern bool OBJToolkit_OdMtl_hasIllumination(HandleRef jarg1);

  /// <summary>
  /// Returns an int and also fills three doubles, a pointer and a final double. The out doubles
  /// need no starting value. The IntPtr is passed by ref, so the native side can both read the
  /// caller's variable and replace its value, and any pointer written back is raw and unwrapped.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtl_getAmbientReflectivity___")]
  public static extern int OBJToolkit_OdMtl_getAmbientReflectivity(HandleRef jarg1, out double jarg2, out double jarg3, out double jarg4, ref IntPtr jarg5, out double jarg6);

  /// <summary>
  /// Same parameter layout as the previous call; this one and the next two differ only in native
  /// entry point.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtl_getDiffuseReflectivity___")]
  public static extern int OBJToolkit_OdMtl_getDiffuseReflectivity(HandleRef jarg1, out double jarg2, out double jarg3, out double jarg4, ref IntPtr jarg5, out double jarg6);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtl_getSpecularReflectivity___")]
  public static extern int OBJToolkit_OdMtl_getSpecularReflectivity(HandleRef jarg1, out double jarg2, out double jarg3, out double jarg4, ref IntPtr jarg5, out double jarg6);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtl_getTransmissionFilter___")]
  public static extern int OBJToolkit_OdMtl_getTransmissionFilter(HandleRef jarg1, out double jarg2, out double jarg3, out double jarg4, ref IntPtr jarg5, out double jarg6);

  /// <summary>
  /// Takes an int selector and returns a raw pointer, with the same shape as the options class's
  /// getOption.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtl_getOptions___")]
  public static extern IntPtr OBJToolkit_OdMtl_getOptions(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Takes an IntPtr, so the caller must keep the native object alive across the call.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtl_getRealClassName___")]
  public static extern string OBJToolkit_OdMtl_getRealClassName(IntPtr jarg1);

  /// <summary>
  /// Runs the native constructor; pairs with delete_OBJToolkit_OdMtl.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_new_OBJToolkit_OdMtl___")]
  public static extern IntPtr new_OBJToolkit_OdMtl();

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_delete_OBJToolkit_OdMtl___")]
  public static extern void delete_OBJToolkit_OdMtl(HandleRef jarg1);

  /// <summary>
  /// Passes twenty-eight delegates, numbered 0 to 27, in one call. Each fills the native slot at
  /// its position, so their order must stay fixed, and each must stay referenced while the native
  /// object can call it.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtl_director_connect___")]
  public static extern void OBJToolkit_OdMtl_director_connect(HandleRef jarg1, OBJToolkit_OdMtl.SwigDelegateOBJToolkit_OdMtl_0 delegate0, OBJToolkit_OdMtl.SwigDelegateOBJToolkit_OdMtl_1 delegate1, OBJToolkit_OdMtl.SwigDelegateOBJToolkit_OdMtl_2 delegate2, OBJToolkit_OdMtl.SwigDelegateOBJToolkit_OdMtl_3 delegate3, OBJToolkit_OdMtl.SwigDelegateOBJToolkit_OdMtl_4 delegate4, OBJToolkit_OdMtl.SwigDelegateOBJToolkit_OdMtl_5 delegate5, OBJToolkit_OdMtl.SwigDelegateOBJToolkit_OdMtl_6 delegate6, OBJToolkit_OdMtl.SwigDelegateOBJToolkit_OdMtl_7 delegate7, OBJToolkit_OdMtl.SwigDelegateOBJToolkit_OdMtl_8 delegate8, OBJToolkit_OdMtl.SwigDelegateOBJToolkit_OdMtl_9 delegate9, OBJToolkit_OdMtl.SwigDelegateOBJToolkit_OdMtl_10 delegate10, OBJToolkit_OdMtl.SwigDelegateOBJToolkit_OdMtl_11 delegate11, OBJToolkit_OdMtl.SwigDelegateOBJToolkit_OdMtl_12 delegate12, OBJToolkit_OdMtl.SwigDelegateOBJToolkit_OdMtl_13 delegate13, OBJToolkit_OdMtl.SwigDelegateOBJToolkit_OdMtl_14 delegate14, OBJToolkit_OdMtl.SwigDelegateOBJToolkit_OdMtl_15 delegate15, OBJToolkit_OdMtl.SwigDelegateOBJToolkit_OdMtl_16 delegate16, OBJToolkit_OdMtl.SwigDelegateOBJToolkit_OdMtl_17 delegate17, OBJToolkit_OdMtl.SwigDelegateOBJToolkit_OdMtl_18 delegate18, OBJToolkit_OdMtl.SwigDelegateOBJToolkit_OdMtl_19 delegate19, OBJToolkit_OdMtl.SwigDelegateOBJToolkit_OdMtl_20 delegate20, OBJToolkit_OdMtl.SwigDelegateOBJToolkit_OdMtl_21 delegate21, OBJToolkit_OdMtl.SwigDelegateOBJToolkit_OdMtl_22 delegate22, OBJToolkit_OdMtl.SwigDelegateOBJToolkit_OdMtl_23 delegate23, OBJToolkit_OdMtl.SwigDelegateOBJToolkit_OdMtl_24 delegate24, OBJToolkit_OdMtl.SwigDelegateOBJToolkit_OdMtl_25 delegate25, OBJToolkit_OdMtl.SwigDelegateOBJToolkit_OdMtl_26 delegate26, OBJToolkit_OdMtl.SwigDelegateOBJToolkit_OdMtl_27 delegate27);

  /// <summary>
  /// Iterator classes have the same cast, desc, isA and queryX set as the other classes.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlIterator_cast___")]
  public static extern IntPtr OBJToolkit_OdMtlIterator_cast(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlIterator_desc___")]
  public static extern IntPtr OBJToolkit_OdMtlIterator_desc();

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlIterator_isA___")]
  public static extern IntPtr OBJToolkit_OdMtlIterator_isA(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlIterator_isASwigExplicitOBJToolkit_OdMtlIterator___")]
  public static extern IntPtr OBJToolkit_OdMtlIterator_isASwigExplicitOBJToolkit_OdMtlIterator(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlIterator_queryX___")]
  public static extern IntPtr OBJToolkit_OdMtlIterator_queryX(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlIterator_queryXSwigExplicitOBJToolkit_OdMtlIterator___")]
  public static extern IntPtr OBJToolkit_OdMtlIterator_queryXSwigExplicitOBJToolkit_OdMtlIterator(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Static factory for an iterator object, returning a raw pointer.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlIterator_createObject___")]
  public static extern IntPtr OBJToolkit_OdMtlIterator_createObject();

  /// <summary>
  /// Iteration state lives entirely in the native object. start, done, item, step and element are
  /// separate native calls, and nothing on the managed side records the position.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlIterator_start___")]
  public static extern void OBJToolkit_OdMtlIterator_start(HandleRef jarg1);

  /// <summary>
  /// The bool result uses the default 4-byte bool marshaling.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlIterator_done___")]
  public static extern bool OBJToolkit_OdMtlIterator_done(HandleRef jarg1);

  /// <summary>
  /// The current entry comes back as UTF-16 text, copied into a new managed string on each call.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlIterator_item___")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string OBJToolkit_OdMtlIterator_item(HandleRef jarg1);

  /// <summary>
  /// Advances the native iterator; it returns nothing, so the next done call is the only way to
  /// learn whether entries remain.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlIterator_step___")]
  public static extern void OBJToolkit_OdMtlIterator_step(HandleRef jarg1);

  /// <summary>
  /// Returns the current element as a raw pointer instead of text.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlIterator_element___")]
  public static extern IntPtr OBJToolkit_OdMtlIterator_element(HandleRef jarg1);

  /// <summary>
  /// Takes an IntPtr, so the caller must keep the iterator alive across the call.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlIterator_getRealClassName___")]
  public static extern string OBJToolkit_OdMtlIterator_getRealClassName(IntPtr jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_new_OBJToolkit_OdMtlIterator___")]
  public static extern IntPtr new_OBJToolkit_OdMtlIterator();

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_delete_OBJToolkit_OdMtlIterator___")]
  public static extern void delete_OBJToolkit_OdMtlIterator(HandleRef jarg1);

  /// <summary>
  /// Eight delegates connect the iterator's virtual methods to managed overrides. Their order and
  /// lifetime carry the same rules as every other director hookup in this file.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlIterator_director_connect___")]
  public static extern void OBJToolkit_OdMtlIterator_director_connect(HandleRef jarg1, OBJToolkit_OdMtlIterator.SwigDelegateOBJToolkit_OdMtlIterator_0 delegate0, OBJToolkit_OdMtlIterator.SwigDelegateOBJToolkit_OdMtlIterator_1 delegate1, OBJToolkit_OdMtlIterator.SwigDelegateOBJToolkit_OdMtlIterator_2 delegate2, OBJToolkit_OdMtlIterator.SwigDelegateOBJToolkit_OdMtlIterator_3 delegate3, OBJToolkit_OdMtlIterator.SwigDelegateOBJToolkit_OdMtlIterator_4 delegate4, OBJToolkit_OdMtlIterator.SwigDelegateOBJToolkit_OdMtlIterator_5 delegate5, OBJToolkit_OdMtlIterator.SwigDelegateOBJToolkit_OdMtlIterator_6 delegate6, OBJToolkit_OdMtlIterator.SwigDelegateOBJToolkit_OdMtlIterator_7 delegate7);

  /// <summary>
  /// The setter takes the field's new value as a handle, while the getter on the next declaration
  /// returns a raw pointer.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlDb_m_pImg_set___")]
  public static extern void OBJToolkit_OdMtlDb_m_pImg_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlDb_m_pImg_get___")]
  public static extern IntPtr OBJToolkit_OdMtlDb_m_pImg_get(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlDb_cast___")]
  public static extern IntPtr OBJToolkit_OdMtlDb_cast(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlDb_desc___")]
  public static extern IntPtr OBJToolkit_OdMtlDb_desc();

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlDb_isA___")]
  public static extern IntPtr OBJToolkit_OdMtlDb_isA(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlDb_isASwigExplicitOBJToolkit_OdMtlDb___")]
  public static extern IntPtr OBJToolkit_OdMtlDb_isASwigExplicitOBJToolkit_OdMtlDb(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlDb_queryX___")]
  public static extern IntPtr OBJToolkit_OdMtlDb_queryX(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlDb_queryXSwigExplicitOBJToolkit_OdMtlDb___")]
  public static extern IntPtr OBJToolkit_OdMtlDb_queryXSwigExplicitOBJToolkit_OdMtlDb(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Static factory for a material database object, returning a raw pointer.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlDb_createObject___")]
  public static extern IntPtr OBJToolkit_OdMtlDb_createObject();

  /// <summary>
  /// Returns the count as a uint, so the managed caller receives 0 to 4294967295.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlDb_getMaterialsCount___")]
  public static extern uint OBJToolkit_OdMtlDb_getMaterialsCount(HandleRef jarg1);

  /// <summary>
  /// Takes a pointer by ref plus a bool and returns a raw pointer. SWIG_1 below is the same call
  /// without the trailing bool.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlDb_getMaterial__SWIG_0___")]
  public static extern IntPtr OBJToolkit_OdMtlDb_getMaterial__SWIG_0(HandleRef jarg1, ref IntPtr jarg2, bool jarg3);

  /// <summary>
  /// Overload of getMaterial without the bool argument.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlDb_getMaterial__SWIG_1___")]
  public static extern IntPtr OBJToolkit_OdMtlDb_getMaterial__SWIG_1(HandleRef jarg1, ref IntPtr jarg2);

  /// <summary>
  /// Returns a raw pointer to an iterator object, which is then driven through the material
  /// iterator calls above.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlDb_createMtlIterator___")]
  public static extern IntPtr OBJToolkit_OdMtlDb_createMtlIterator(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlDb_getRealClassName___")]
  public static extern string OBJToolkit_OdMtlDb_getRealClassName(IntPtr jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_new_OBJToolkit_OdMtlDb___")]
  public static extern IntPtr new_OBJToolkit_OdMtlDb();

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_delete_OBJToolkit_OdMtlDb___")]
  public static extern void delete_OBJToolkit_OdMtlDb(HandleRef jarg1);

  /// <summary>
  /// Seven delegates, numbered 0 to 6, for the material database's overridable methods.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlDb_director_connect___")]
  public static extern void OBJToolkit_OdMtlDb_director_connect(HandleRef jarg1, OBJToolkit_OdMtlDb.SwigDelegateOBJToolkit_OdMtlDb_0 delegate0, OBJToolkit_OdMtlDb.SwigDelegateOBJToolkit_OdMtlDb_1 delegate1, OBJToolkit_OdMtlDb.SwigDelegateOBJToolkit_OdMtlDb_2 delegate2, OBJToolkit_OdMtlDb.SwigDelegateOBJToolkit_OdMtlDb_3 delegate3, OBJToolkit_OdMtlDb.SwigDelegateOBJToolkit_OdMtlDb_4 delegate4, OBJToolkit_OdMtlDb.SwigDelegateOBJToolkit_OdMtlDb_5 delegate5, OBJToolkit_OdMtlDb.SwigDelegateOBJToolkit_OdMtlDb_6 delegate6);

  /// <summary>
  /// Entity iterators carry the same cast, desc, isA and queryX set as the other classes.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjEntityIterator_cast___")]
  public static extern IntPtr OBJToolkit_OdObjEntityIterator_cast(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjEntityIterator_desc___")]
  public static extern IntPtr OBJToolkit_OdObjEntityIterator_desc();

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjEntityIterator_isA___")]
  public static extern IntPtr OBJToolkit_OdObjEntityIterator_isA(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjEntityIterator_isASwigExplicitOBJToolkit_OdObjEntityIterator___")]
  public static extern IntPtr OBJToolkit_OdObjEntityIterator_isASwigExplicitOBJToolkit_OdObjEntityIterator(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjEntityIterator_queryX___")]
  public static extern IntPtr OBJToolkit_OdObjEntityIterator_queryX(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjEntityIterator_queryXSwigExplicitOBJToolkit_OdObjEntityIterator___")]
  public static extern IntPtr OBJToolkit_OdObjEntityIterator_queryXSwigExplicitOBJToolkit_OdObjEntityIterator(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjEntityIterator_createObject___")]
  public static extern IntPtr OBJToolkit_OdObjEntityIterator_createObject();

  /// <summary>
  /// The start overloads differ only in the trailing bool that SWIG_0 passes and SWIG_1 omits.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjEntityIterator_start__SWIG_0___")]
  public static extern void OBJToolkit_OdObjEntityIterator_start__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjEntityIterator_start__SWIG_1___")]
  public static extern void OBJToolkit_OdObjEntityIterator_start__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// The bool result uses the default 4-byte bool marshaling.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjEntityIterator_done___")]
  public static extern bool OBJToolkit_OdObjEntityIterator_done(HandleRef jarg1);

  /// <summary>
  /// Returns a uint, unlike the material iterator whose item is a string.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjEntityIterator_item___")]
  public static extern uint OBJToolkit_OdObjEntityIterator_item(HandleRef jarg1);

  /// <summary>
  /// The step overloads mirror the start overloads: SWIG_0 takes a bool and SWIG_1 does not.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjEntityIterator_step__SWIG_0___")]
  public static extern void OBJToolkit_OdObjEntityIterator_step__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjEntityIterator_step__SWIG_1___")]
  public static extern void OBJToolkit_OdObjEntityIterator_step__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Passes a uint and returns a bool. The position is not checked on this side, so an out-of-range
  /// value is left to the native side.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjEntityIterator_seek___")]
  public static extern bool OBJToolkit_OdObjEntityIterator_seek(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Returns the current entity as a raw pointer.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjEntityIterator_element___")]
  public static extern IntPtr OBJToolkit_OdObjEntityIterator_element(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjEntityIterator_getRealClassName___")]
  public static extern string OBJToolkit_OdObjEntityIterator_getRealClassName(IntPtr jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_new_OBJToolkit_OdObjEntityIterator___")]
  public static extern IntPtr new_OBJToolkit_OdObjEntityIterator();

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_delete_OBJToolkit_OdObjEntityIterator___")]
  public static extern void delete_OBJToolkit_OdObjEntityIterator(HandleRef jarg1);

  /// <summary>
  /// Eleven delegates, numbered 0 to 10, for the entity iterator's overridable methods.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjEntityIterator_director_connect___")]
  public static extern void OBJToolkit_OdObjEntityIterator_director_connect(HandleRef jarg1, OBJToolkit_OdObjEntityIterator.SwigDelegateOBJToolkit_OdObjEntityIterator_0 delegate0, OBJToolkit_OdObjEntityIterator.SwigDelegateOBJToolkit_OdObjEntityIterator_1 delegate1, OBJToolkit_OdObjEntityIterator.SwigDelegateOBJToolkit_OdObjEntityIterator_2 delegate2, OBJToolkit_OdObjEntityIterator.SwigDelegateOBJToolkit_OdObjEntityIterator_3 delegate3, OBJToolkit_OdObjEntityIterator.SwigDelegateOBJToolkit_OdObjEntityIterator_4 delegate4, OBJToolkit_OdObjEntityIterator.SwigDelegateOBJToolkit_OdObjEntityIterator_5 delegate5, OBJToolkit_OdObjEntityIterator.SwigDelegateOBJToolkit_OdObjEntityIterator_6 delegate6, OBJToolkit_OdObjEntityIterator.SwigDelegateOBJToolkit_OdObjEntityIterator_7 delegate7, OBJToolkit_OdObjEntityIterator.SwigDelegateOBJToolkit_OdObjEntityIterator_8 delegate8, OBJToolkit_OdObjEntityIterator.SwigDelegateOBJToolkit_OdObjEntityIterator_9 delegate9, OBJToolkit_OdObjEntityIterator.SwigDelegateOBJToolkit_OdObjEntityIterator_10 delegate10);

  /// <summary>
  /// Group objects carry the same cast, desc, isA and queryX set as the other classes.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjGroup_cast___")]
  public static extern IntPtr OBJToolkit_OdObjGroup_cast(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjGroup_desc___")]
  public static extern IntPtr OBJToolkit_OdObjGroup_desc();

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjGroup_isA___")]
  public static extern IntPtr OBJToolkit_OdObjGroup_isA(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjGroup_isASwigExplicitOBJToolkit_OdObjGroup___")]
  public static extern IntPtr OBJToolkit_OdObjGroup_isASwigExplicitOBJToolkit_OdObjGroup(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjGroup_queryX___")]
  public static extern IntPtr OBJToolkit_OdObjGroup_queryX(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjGroup_queryXSwigExplicitOBJToolkit_OdObjGroup___")]
  public static extern IntPtr OBJToolkit_OdObjGroup_queryXSwigExplicitOBJToolkit_OdObjGroup(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjGroup_createObject___")]
  public static extern IntPtr OBJToolkit_OdObjGroup_createObject();

  /// <summary>
  /// The bool result uses the default 4-byte bool marshaling.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjGroup_isEmpty___")]
  public static extern bool OBJToolkit_OdObjGroup_isEmpty(HandleRef jarg1);

  /// <summary>
  /// The group name is returned as UTF-16 text and copied into a new managed string on each call.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjGroup_getGroupName___")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string OBJToolkit_OdObjGroup_getGroupName(HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer to an entity iterator, whose calls are declared above.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjGroup_createEntitiesIterator___")]
  public static extern IntPtr OBJToolkit_OdObjGroup_createEntitiesIterator(HandleRef jarg1);

  /// <summary>
  /// The four middle arguments are bare IntPtr values rather than HandleRef, so the call keeps
  /// nothing behind them reachable. The caller must keep whatever they point to valid until the
  /// call returns. The result is an int.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjGroup_getGroupShell___")]
  public static extern int OBJToolkit_OdObjGroup_getGroupShell(HandleRef jarg1, IntPtr jarg2, IntPtr jarg3, IntPtr jarg4, IntPtr jarg5, HandleRef jarg6);

  /// <summary>
  /// Takes a second handle and returns an int.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjGroup_getFaceMaterials___")]
  public static extern int OBJToolkit_OdObjGroup_getFaceMaterials(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjGroup_getRealClassName___")]
  public static extern string OBJToolkit_OdObjGroup_getRealClassName(IntPtr jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_new_OBJToolkit_OdObjGroup___")]
  public static extern IntPtr new_OBJToolkit_OdObjGroup();

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_delete_OBJToolkit_OdObjGroup___")]
  public static extern void delete_OBJToolkit_OdObjGroup(HandleRef jarg1);

  /// <summary>
  /// Eight delegates, numbered 0 to 7, for the group's overridable methods.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjGroup_director_connect___")]
  public static extern void OBJToolkit_OdObjGroup_director_connect(HandleRef jarg1, OBJToolkit_OdObjGroup.SwigDelegateOBJToolkit_OdObjGroup_0 delegate0, OBJToolkit_OdObjGroup.SwigDelegateOBJToolkit_OdObjGroup_1 delegate1, OBJToolkit_OdObjGroup.SwigDelegateOBJToolkit_OdObjGroup_2 delegate2, OBJToolkit_OdObjGroup.SwigDelegateOBJToolkit_OdObjGroup_3 delegate3, OBJToolkit_OdObjGroup.SwigDelegateOBJToolkit_OdObjGroup_4 delegate4, OBJToolkit_OdObjGroup.SwigDelegateOBJToolkit_OdObjGroup_5 delegate5, OBJToolkit_OdObjGroup.SwigDelegateOBJToolkit_OdObjGroup_6 delegate6, OBJToolkit_OdObjGroup.SwigDelegateOBJToolkit_OdObjGroup_7 delegate7);

  /// <summary>
  /// The group iterator mirrors the entity iterator: the same type-query calls, start and step
  /// overloads, and a seek.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjGroupIterator_cast___")]
  public static extern IntPtr OBJToolkit_OdObjGroupIterator_cast(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjGroupIterator_desc___")]
  public static extern IntPtr OBJToolkit_OdObjGroupIterator_desc();

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjGroupIterator_isA___")]
  public static extern IntPtr OBJToolkit_OdObjGroupIterator_isA(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjGroupIterator_isASwigExplicitOBJToolkit_OdObjGroupIterator___")]
  public static extern IntPtr OBJToolkit_OdObjGroupIterator_isASwigExplicitOBJToolkit_OdObjGroupIterator(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjGroupIterator_queryX___")]
  public static extern IntPtr OBJToolkit_OdObjGroupIterator_queryX(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjGroupIterator_queryXSwigExplicitOBJToolkit_OdObjGroupIterator___")]
  public static extern IntPtr OBJToolkit_OdObjGroupIterator_queryXSwigExplicitOBJToolkit_OdObjGroupIterator(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjGroupIterator_createObject___")]
  public static extern IntPtr OBJToolkit_OdObjGroupIterator_createObject();

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjGroupIterator_start__SWIG_0___")]
  public static extern void OBJToolkit_OdObjGroupIterator_start__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjGroupIterator_start__SWIG_1___")]
  public static extern void OBJToolkit_OdObjGroupIterator_start__SWIG_1(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjGroupIterator_done___")]
  public static extern bool OBJToolkit_OdObjGroupIterator_done(HandleRef jarg1);

  /// <summary>
  /// Returns a uint, the same shape as the entity iterator's item.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjGroupIterator_item___")]
  public static extern uint OBJToolkit_OdObjGroupIterator_item(HandleRef jarg1);

  /// <summary>
  /// Returns the current group as a raw pointer.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjGroupIterator_element___")]
  public static extern IntPtr OBJToolkit_OdObjGroupIterator_element(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjGroupIterator_step__SWIG_0___")]
  public static extern void OBJToolkit_OdObjGroupIterator_step__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjGroupIterator_step__SWIG_1___")]
  public static extern void OBJToolkit_OdObjGroupIterator_step__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Passes a uint and returns a bool, with no range check on this side.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjGroupIterator_seek___")]
  public static extern bool OBJToolkit_OdObjGroupIterator_seek(HandleRef jarg1, uint jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjGroupIterator_getRealClassName___")]
  public static extern string OBJToolkit_OdObjGroupIterator_getRealClassName(IntPtr jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_new_OBJToolkit_OdObjGroupIterator___")]
  public static extern IntPtr new_OBJToolkit_OdObjGroupIterator();

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_delete_OBJToolkit_OdObjGroupIterator___")]
  public static extern void delete_OBJToolkit_OdObjGroupIterator(HandleRef jarg1);

  /// <summary>
  /// Eleven delegates, numbered 0 to 10, for the group iterator's overridable methods.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjGroupIterator_director_connect___")]
  public static extern void OBJToolkit_OdObjGroupIterator_director_connect(HandleRef jarg1, OBJToolkit_OdObjGroupIterator.SwigDelegateOBJToolkit_OdObjGroupIterator_0 delegate0, OBJToolkit_OdObjGroupIterator.SwigDelegateOBJToolkit_OdObjGroupIterator_1 delegate1, OBJToolkit_OdObjGroupIterator.SwigDelegateOBJToolkit_OdObjGroupIterator_2 delegate2, OBJToolkit_OdObjGroupIterator.SwigDelegateOBJToolkit_OdObjGroupIterator_3 delegate3, OBJToolkit_OdObjGroupIterator.SwigDelegateOBJToolkit_OdObjGroupIterator_4 delegate4, OBJToolkit_OdObjGroupIterator.SwigDelegateOBJToolkit_OdObjGroupIterator_5 delegate5, OBJToolkit_OdObjGroupIterator.SwigDelegateOBJToolkit_OdObjGroupIterator_6 delegate6, OBJToolkit_OdObjGroupIterator.SwigDelegateOBJToolkit_OdObjGroupIterator_7 delegate7, OBJToolkit_OdObjGroupIterator.SwigDelegateOBJToolkit_OdObjGroupIterator_8 delegate8, OBJToolkit_OdObjGroupIterator.SwigDelegateOBJToolkit_OdObjGroupIterator_9 delegate9, OBJToolkit_OdObjGroupIterator.SwigDelegateOBJToolkit_OdObjGroupIterator_10 delegate10);

  /// <summary>
  /// The OBJ database class carries the same cast, desc, isA and queryX set as the other classes.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjDb_cast___")]
  public static extern IntPtr OBJToolkit_OdObjDb_cast(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjDb_desc___")]
  public static extern IntPtr OBJToolkit_OdObjDb_desc();

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjDb_isA___")]
  public static extern IntPtr OBJToolkit_OdObjDb_isA(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjDb_isASwigExplicitOBJToolkit_OdObjDb___")]
  public static extern IntPtr OBJToolkit_OdObjDb_isASwigExplicitOBJToolkit_OdObjDb(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjDb_queryX___")]
  public static extern IntPtr OBJToolkit_OdObjDb_queryX(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjDb_queryXSwigExplicitOBJToolkit_OdObjDb___")]
  public static extern IntPtr OBJToolkit_OdObjDb_queryXSwigExplicitOBJToolkit_OdObjDb(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjDb_createObject___")]
  public static extern IntPtr OBJToolkit_OdObjDb_createObject();

  /// <summary>
  /// The bool result uses the default 4-byte bool marshaling.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjDb_isEmpty___")]
  public static extern bool OBJToolkit_OdObjDb_isEmpty(HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer to a group iterator.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjDb_createGroupsIterator___")]
  public static extern IntPtr OBJToolkit_OdObjDb_createGroupsIterator(HandleRef jarg1);

  /// <summary>
  /// Returns the associated material database as a raw pointer.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjDb_getMtlDb___")]
  public static extern IntPtr OBJToolkit_OdObjDb_getMtlDb(HandleRef jarg1);

  /// <summary>
  /// Compared with the group's own getGroupShell, this takes an extra leading handle; it then
  /// passes the same four raw pointers and a final handle.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjDb_getGroupShell___")]
  public static extern int OBJToolkit_OdObjDb_getGroupShell(HandleRef jarg1, HandleRef jarg2, IntPtr jarg3, IntPtr jarg4, IntPtr jarg5, IntPtr jarg6, HandleRef jarg7);

  /// <summary>
  /// Passes three handles, all kept reachable for the call by HandleRef, and returns an int.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjDb_getBrep___")]
  public static extern int OBJToolkit_OdObjDb_getBrep(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// This and the next three calls share one shape: a handle and two raw pointers in, a bool out.
  /// The caller must keep the pointed-to memory valid during the call.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjDb_getVS___")]
  public static extern bool OBJToolkit_OdObjDb_getVS(HandleRef jarg1, IntPtr jarg2, IntPtr jarg3);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjDb_getVTS___")]
  public static extern bool OBJToolkit_OdObjDb_getVTS(HandleRef jarg1, IntPtr jarg2, IntPtr jarg3);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjDb_getVNS___")]
  public static extern bool OBJToolkit_OdObjDb_getVNS(HandleRef jarg1, IntPtr jarg2, IntPtr jarg3);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjDb_getVPS___")]
  public static extern bool OBJToolkit_OdObjDb_getVPS(HandleRef jarg1, IntPtr jarg2, IntPtr jarg3);

  /// <summary>
  /// Passes two handles and returns nothing, so the native side reports no result through this
  /// binding.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjDb_calculateVertexNormals___")]
  public static extern void OBJToolkit_OdObjDb_calculateVertexNormals(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjDb_getRealClassName___")]
  public static extern string OBJToolkit_OdObjDb_getRealClassName(IntPtr jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_new_OBJToolkit_OdObjDb___")]
  public static extern IntPtr new_OBJToolkit_OdObjDb();

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_delete_OBJToolkit_OdObjDb___")]
  public static extern void delete_OBJToolkit_OdObjDb(HandleRef jarg1);

  /// <summary>
  /// Thirteen delegates, numbered 0 to 12, for the database's overridable methods.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjDb_director_connect___")]
  public static extern void OBJToolkit_OdObjDb_director_connect(HandleRef jarg1, OBJToolkit_OdObjDb.SwigDelegateOBJToolkit_OdObjDb_0 delegate0, OBJToolkit_OdObjDb.SwigDelegateOBJToolkit_OdObjDb_1 delegate1, OBJToolkit_OdObjDb.SwigDelegateOBJToolkit_OdObjDb_2 delegate2, OBJToolkit_OdObjDb.SwigDelegateOBJToolkit_OdObjDb_3 delegate3, OBJToolkit_OdObjDb.SwigDelegateOBJToolkit_OdObjDb_4 delegate4, OBJToolkit_OdObjDb.SwigDelegateOBJToolkit_OdObjDb_5 delegate5, OBJToolkit_OdObjDb.SwigDelegateOBJToolkit_OdObjDb_6 delegate6, OBJToolkit_OdObjDb.SwigDelegateOBJToolkit_OdObjDb_7 delegate7, OBJToolkit_OdObjDb.SwigDelegateOBJToolkit_OdObjDb_8 delegate8, OBJToolkit_OdObjDb.SwigDelegateOBJToolkit_OdObjDb_9 delegate9, OBJToolkit_OdObjDb.SwigDelegateOBJToolkit_OdObjDb_10 delegate10, OBJToolkit_OdObjDb.SwigDelegateOBJToolkit_OdObjDb_11 delegate11, OBJToolkit_OdObjDb.SwigDelegateOBJToolkit_OdObjDb_12 delegate12);

  /// <summary>
  /// Import options expose only field accessors, a constructor and a destructor. Each bool is set
  /// and read as a separate native call.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjImportOptions_m_bFlipUVForBRepSurfaces_set___")]
  public static extern void OBJToolkit_OdObjImportOptions_m_bFlipUVForBRepSurfaces_set(HandleRef jarg1, bool jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjImportOptions_m_bFlipUVForBRepSurfaces_get___")]
  public static extern bool OBJToolkit_OdObjImportOptions_m_bFlipUVForBRepSurfaces_get(HandleRef jarg1);

  /// <summary>
  /// The setter and the getter for this flag each cross into native code; nothing is cached on the
  /// managed side.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjImportOptions_m_bCalculateNormals_set___")]
  public static extern void OBJToolkit_OdObjImportOptions_m_bCalculateNormals_set(HandleRef jarg1, bool jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjImportOptions_m_bCalculateNormals_get___")]
  public static extern bool OBJToolkit_OdObjImportOptions_m_bCalculateNormals_get(HandleRef jarg1);

  /// <summary>
  /// Returns the address of new native options; pairs with delete_OBJToolkit_OdObjImportOptions.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_new_OBJToolkit_OdObjImportOptions___")]
  public static extern IntPtr new_OBJToolkit_OdObjImportOptions();

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_delete_OBJToolkit_OdObjImportOptions___")]
  public static extern void delete_OBJToolkit_OdObjImportOptions(HandleRef jarg1);

  /// <summary>
  /// The OBJ importer carries the same cast, desc, isA and queryX set as the other classes.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjImport_cast___")]
  public static extern IntPtr OBJToolkit_OdObjImport_cast(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjImport_desc___")]
  public static extern IntPtr OBJToolkit_OdObjImport_desc();

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjImport_isA___")]
  public static extern IntPtr OBJToolkit_OdObjImport_isA(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjImport_isASwigExplicitOBJToolkit_OdObjImport___")]
  public static extern IntPtr OBJToolkit_OdObjImport_isASwigExplicitOBJToolkit_OdObjImport(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjImport_queryX___")]
  public static extern IntPtr OBJToolkit_OdObjImport_queryX(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjImport_queryXSwigExplicitOBJToolkit_OdObjImport___")]
  public static extern IntPtr OBJToolkit_OdObjImport_queryXSwigExplicitOBJToolkit_OdObjImport(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjImport_createObject___")]
  public static extern IntPtr OBJToolkit_OdObjImport_createObject();

  /// <summary>
  /// Four overloads. SWIG_0 and SWIG_1 pass the path as a UTF-16 pointer, while SWIG_2 and SWIG_3
  /// pass a handle in its place. SWIG_0 and SWIG_2 add a trailing handle that SWIG_1 and SWIG_3
  /// omit. All return an int.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjImport_importFile__SWIG_0___")]
  public static extern int OBJToolkit_OdObjImport_importFile__SWIG_0(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, HandleRef jarg3);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjImport_importFile__SWIG_1___")]
  public static extern int OBJToolkit_OdObjImport_importFile__SWIG_1(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjImport_importFile__SWIG_2___")]
  public static extern int OBJToolkit_OdObjImport_importFile__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjImport_importFile__SWIG_3___")]
  public static extern int OBJToolkit_OdObjImport_importFile__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns the importer's database as a raw pointer.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjImport_getObjDb___")]
  public static extern IntPtr OBJToolkit_OdObjImport_getObjDb(HandleRef jarg1);

  /// <summary>
  /// The name is returned as UTF-16 and copied into a new managed string.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjImport_getDrawingName___")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string OBJToolkit_OdObjImport_getDrawingName(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjImport_getRealClassName___")]
  public static extern string OBJToolkit_OdObjImport_getRealClassName(IntPtr jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_new_OBJToolkit_OdObjImport___")]
  public static extern IntPtr new_OBJToolkit_OdObjImport();

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_delete_OBJToolkit_OdObjImport___")]
  public static extern void delete_OBJToolkit_OdObjImport(HandleRef jarg1);

  /// <summary>
  /// Nine delegates, numbered 0 to 8, for the importer's overridable methods.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjImport_director_connect___")]
  public static extern void OBJToolkit_OdObjImport_director_connect(HandleRef jarg1, OBJToolkit_OdObjImport.SwigDelegateOBJToolkit_OdObjImport_0 delegate0, OBJToolkit_OdObjImport.SwigDelegateOBJToolkit_OdObjImport_1 delegate1, OBJToolkit_OdObjImport.SwigDelegateOBJToolkit_OdObjImport_2 delegate2, OBJToolkit_OdObjImport.SwigDelegateOBJToolkit_OdObjImport_3 delegate3, OBJToolkit_OdObjImport.SwigDelegateOBJToolkit_OdObjImport_4 delegate4, OBJToolkit_OdObjImport.SwigDelegateOBJToolkit_OdObjImport_5 delegate5, OBJToolkit_OdObjImport.SwigDelegateOBJToolkit_OdObjImport_6 delegate6, OBJToolkit_OdObjImport.SwigDelegateOBJToolkit_OdObjImport_7 delegate7, OBJToolkit_OdObjImport.SwigDelegateOBJToolkit_OdObjImport_8 delegate8);

  /// <summary>
  /// The OBJ exporter carries the same cast, desc, isA and queryX set as the other classes.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjExport_cast___")]
  public static extern IntPtr OBJToolkit_OdObjExport_cast(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjExport_desc___")]
  public static extern IntPtr OBJToolkit_OdObjExport_desc();

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjExport_isA___")]
  public static extern IntPtr OBJToolkit_OdObjExport_isA(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjExport_isASwigExplicitOBJToolkit_OdObjExport___")]
  public static extern IntPtr OBJToolkit_OdObjExport_isASwigExplicitOBJToolkit_OdObjExport(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjExport_queryX___")]
  public static extern IntPtr OBJToolkit_OdObjExport_queryX(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjExport_queryXSwigExplicitOBJToolkit_OdObjExport___")]
  public static extern IntPtr OBJToolkit_OdObjExport_queryXSwigExplicitOBJToolkit_OdObjExport(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjExport_createObject___")]
  public static extern IntPtr OBJToolkit_OdObjExport_createObject();

  /// <summary>
  /// The setter takes the database as a handle, and the getter on the next declaration returns a
  /// raw pointer.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjExport_setObjDb___")]
  public static extern void OBJToolkit_OdObjExport_setObjDb(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjExport_getObjDb___")]
  public static extern IntPtr OBJToolkit_OdObjExport_getObjDb(HandleRef jarg1);

  /// <summary>
  /// SWIG_0 passes two UTF-16 strings. SWIG_1 on the next declaration replaces the first string
  /// with a handle and keeps the second. Both return an int.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjExport_exportFile__SWIG_0___")]
  public static extern int OBJToolkit_OdObjExport_exportFile__SWIG_0(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjExport_exportFile__SWIG_1___")]
  public static extern int OBJToolkit_OdObjExport_exportFile__SWIG_1(HandleRef jarg1, HandleRef jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjExport_getRealClassName___")]
  public static extern string OBJToolkit_OdObjExport_getRealClassName(IntPtr jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_new_OBJToolkit_OdObjExport___")]
  public static extern IntPtr new_OBJToolkit_OdObjExport();

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_delete_OBJToolkit_OdObjExport___")]
  public static extern void delete_OBJToolkit_OdObjExport(HandleRef jarg1);

  /// <summary>
  /// Seven delegates, numbered 0 to 6, for the exporter's overridable methods.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjExport_director_connect___")]
  public static extern void OBJToolkit_OdObjExport_director_connect(HandleRef jarg1, OBJToolkit_OdObjExport.SwigDelegateOBJToolkit_OdObjExport_0 delegate0, OBJToolkit_OdObjExport.SwigDelegateOBJToolkit_OdObjExport_1 delegate1, OBJToolkit_OdObjExport.SwigDelegateOBJToolkit_OdObjExport_2 delegate2, OBJToolkit_OdObjExport.SwigDelegateOBJToolkit_OdObjExport_3 delegate3, OBJToolkit_OdObjExport.SwigDelegateOBJToolkit_OdObjExport_4 delegate4, OBJToolkit_OdObjExport.SwigDelegateOBJToolkit_OdObjExport_5 delegate5, OBJToolkit_OdObjExport.SwigDelegateOBJToolkit_OdObjExport_6 delegate6);

  /// <summary>
  /// The material importer carries the same cast, desc, isA and queryX set as the other classes.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlImport_cast___")]
  public static extern IntPtr OBJToolkit_OdMtlImport_cast(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlImport_desc___")]
  public static extern IntPtr OBJToolkit_OdMtlImport_desc();

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlImport_isA___")]
  public static extern IntPtr OBJToolkit_OdMtlImport_isA(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlImport_isASwigExplicitOBJToolkit_OdMtlImport___")]
  public static extern IntPtr OBJToolkit_OdMtlImport_isASwigExplicitOBJToolkit_OdMtlImport(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlImport_queryX___")]
  public static extern IntPtr OBJToolkit_OdMtlImport_queryX(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlImport_queryXSwigExplicitOBJToolkit_OdMtlImport___")]
  public static extern IntPtr OBJToolkit_OdMtlImport_queryXSwigExplicitOBJToolkit_OdMtlImport(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlImport_createObject___")]
  public static extern IntPtr OBJToolkit_OdMtlImport_createObject();

  /// <summary>
  /// Returns the importer's material database as a raw pointer.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlImport_getMtlDb___")]
  public static extern IntPtr OBJToolkit_OdMtlImport_getMtlDb(HandleRef jarg1);

  /// <summary>
  /// SWIG_0 passes a UTF-16 path; SWIG_1 on the next declaration passes a handle in its place. Both
  /// return an int.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlImport_importFile__SWIG_0___")]
  public static extern int OBJToolkit_OdMtlImport_importFile__SWIG_0(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlImport_importFile__SWIG_1___")]
  public static extern int OBJToolkit_OdMtlImport_importFile__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlImport_getRealClassName___")]
  public static extern string OBJToolkit_OdMtlImport_getRealClassName(IntPtr jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_new_OBJToolkit_OdMtlImport___")]
  public static extern IntPtr new_OBJToolkit_OdMtlImport();

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_delete_OBJToolkit_OdMtlImport___")]
  public static extern void delete_OBJToolkit_OdMtlImport(HandleRef jarg1);

  /// <summary>
  /// Six delegates, numbered 0 to 5, for the material importer's overridable methods.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlImport_director_connect___")]
  public static extern void OBJToolkit_OdMtlImport_director_connect(HandleRef jarg1, OBJToolkit_OdMtlImport.SwigDelegateOBJToolkit_OdMtlImport_0 delegate0, OBJToolkit_OdMtlImport.SwigDelegateOBJToolkit_OdMtlImport_1 delegate1, OBJToolkit_OdMtlImport.SwigDelegateOBJToolkit_OdMtlImport_2 delegate2, OBJToolkit_OdMtlImport.SwigDelegateOBJToolkit_OdMtlImport_3 delegate3, OBJToolkit_OdMtlImport.SwigDelegateOBJToolkit_OdMtlImport_4 delegate4, OBJToolkit_OdMtlImport.SwigDelegateOBJToolkit_OdMtlImport_5 delegate5);

  /// <summary>
  /// The material exporter carries the same cast, desc, isA and queryX set as the other classes.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlExport_cast___")]
  public static extern IntPtr OBJToolkit_OdMtlExport_cast(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlExport_desc___")]
  public static extern IntPtr OBJToolkit_OdMtlExport_desc();

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlExport_isA___")]
  public static extern IntPtr OBJToolkit_OdMtlExport_isA(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlExport_isASwigExplicitOBJToolkit_OdMtlExport___")]
  public static extern IntPtr OBJToolkit_OdMtlExport_isASwigExplicitOBJToolkit_OdMtlExport(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlExport_queryX___")]
  public static extern IntPtr OBJToolkit_OdMtlExport_queryX(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlExport_queryXSwigExplicitOBJToolkit_OdMtlExport___")]
  public static extern IntPtr OBJToolkit_OdMtlExport_queryXSwigExplicitOBJToolkit_OdMtlExport(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlExport_createObject___")]
  public static extern IntPtr OBJToolkit_OdMtlExport_createObject();

  /// <summary>
  /// The setter takes the material database as a handle, and the getter returns a raw pointer.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlExport_setMtlDb___")]
  public static extern void OBJToolkit_OdMtlExport_setMtlDb(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlExport_getMtlDb___")]
  public static extern IntPtr OBJToolkit_OdMtlExport_getMtlDb(HandleRef jarg1);

  /// <summary>
  /// Same overload shape as the OBJ exporter: two UTF-16 strings, or a handle followed by one
  /// string.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlExport_exportFile__SWIG_0___")]
  public static extern int OBJToolkit_OdMtlExport_exportFile__SWIG_0(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlExport_exportFile__SWIG_1___")]
  public static extern int OBJToolkit_OdMtlExport_exportFile__SWIG_1(HandleRef jarg1, HandleRef jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlExport_getRealClassName___")]
  public static extern string OBJToolkit_OdMtlExport_getRealClassName(IntPtr jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_new_OBJToolkit_OdMtlExport___")]
  public static extern IntPtr new_OBJToolkit_OdMtlExport();

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_delete_OBJToolkit_OdMtlExport___")]
  public static extern void delete_OBJToolkit_OdMtlExport(HandleRef jarg1);

  /// <summary>
  /// Seven delegates, numbered 0 to 6, for the material exporter's overridable methods.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlExport_director_connect___")]
  public static extern void OBJToolkit_OdMtlExport_director_connect(HandleRef jarg1, OBJToolkit_OdMtlExport.SwigDelegateOBJToolkit_OdMtlExport_0 delegate0, OBJToolkit_OdMtlExport.SwigDelegateOBJToolkit_OdMtlExport_1 delegate1, OBJToolkit_OdMtlExport.SwigDelegateOBJToolkit_OdMtlExport_2 delegate2, OBJToolkit_OdMtlExport.SwigDelegateOBJToolkit_OdMtlExport_3 delegate3, OBJToolkit_OdMtlExport.SwigDelegateOBJToolkit_OdMtlExport_4 delegate4, OBJToolkit_OdMtlExport.SwigDelegateOBJToolkit_OdMtlExport_5 delegate5, OBJToolkit_OdMtlExport.SwigDelegateOBJToolkit_OdMtlExport_6 delegate6);

  /// <summary>
  /// The comment crosses as UTF-16 in both directions. A null string passed to the setter arrives
  /// natively as a null pointer.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjExportOptions_m_applicationComment_set___")]
  public static extern void OBJToolkit_OdObjExportOptions_m_applicationComment_set(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjExportOptions_m_applicationComment_get___")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string OBJToolkit_OdObjExportOptions_m_applicationComment_get(HandleRef jarg1);

  /// <summary>
  /// A plain bool field with separate set and get calls.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjExportOptions_m_keepTexturesNearObj_set___")]
  public static extern void OBJToolkit_OdObjExportOptions_m_keepTexturesNearObj_set(HandleRef jarg1, bool jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjExportOptions_m_keepTexturesNearObj_get___")]
  public static extern bool OBJToolkit_OdObjExportOptions_m_keepTexturesNearObj_get(HandleRef jarg1);

  /// <summary>
  /// An int field passed through unchecked in both directions.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjExportOptions_m_nView_set___")]
  public static extern void OBJToolkit_OdObjExportOptions_m_nView_set(HandleRef jarg1, int jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjExportOptions_m_nView_get___")]
  public static extern int OBJToolkit_OdObjExportOptions_m_nView_get(HandleRef jarg1);

  /// <summary>
  /// A bool field; like the others, it is read and written one native call at a time.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjExportOptions_m_bFillDb_set___")]
  public static extern void OBJToolkit_OdObjExportOptions_m_bFillDb_set(HandleRef jarg1, bool jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjExportOptions_m_bFillDb_get___")]
  public static extern bool OBJToolkit_OdObjExportOptions_m_bFillDb_get(HandleRef jarg1);

  /// <summary>
  /// The setter takes the pointer by ref, so the native side receives the address of the caller's
  /// IntPtr variable for the duration of the call. The getter on the next declaration returns the
  /// pointer by value.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjExportOptions_m_pObjDb_set___")]
  public static extern void OBJToolkit_OdObjExportOptions_m_pObjDb_set(HandleRef jarg1, ref IntPtr jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjExportOptions_m_pObjDb_get___")]
  public static extern IntPtr OBJToolkit_OdObjExportOptions_m_pObjDb_get(HandleRef jarg1);

  /// <summary>
  /// Returns the address of new native export options; pairs with
  /// delete_OBJToolkit_OdObjExportOptions.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_new_OBJToolkit_OdObjExportOptions___")]
  public static extern IntPtr new_OBJToolkit_OdObjExportOptions();

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_delete_OBJToolkit_OdObjExportOptions___")]
  public static extern void delete_OBJToolkit_OdObjExportOptions(HandleRef jarg1);

  /// <summary>
  /// Four exportObj overloads. SWIG_0 passes three handles, a UTF-16 string and a handle; SWIG_1
  /// drops that last handle. SWIG_2 and SWIG_3 repeat the pattern with one fewer leading handle.
  /// All return an int.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjToolkitModule_exportObj__SWIG_0___")]
  public static extern int OBJToolkit_OdObjToolkitModule_exportObj__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, [MarshalAs(UnmanagedType.LPWStr)] string jarg4, HandleRef jarg5);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjToolkitModule_exportObj__SWIG_1___")]
  public static extern int OBJToolkit_OdObjToolkitModule_exportObj__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, [MarshalAs(UnmanagedType.LPWStr)] string jarg4);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjToolkitModule_exportObj__SWIG_2___")]
  public static extern int OBJToolkit_OdObjToolkitModule_exportObj__SWIG_2(HandleRef jarg1, HandleRef jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3, HandleRef jarg4);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjToolkitModule_exportObj__SWIG_3___")]
  public static extern int OBJToolkit_OdObjToolkitModule_exportObj__SWIG_3(HandleRef jarg1, HandleRef jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  /// <summary>
  /// These four module calls each take only the module handle and return a raw pointer to the
  /// object they produce.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjToolkitModule_createObjImporter___")]
  public static extern IntPtr OBJToolkit_OdObjToolkitModule_createObjImporter(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjToolkitModule_createObjExporter___")]
  public static extern IntPtr OBJToolkit_OdObjToolkitModule_createObjExporter(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjToolkitModule_createMtlImporter___")]
  public static extern IntPtr OBJToolkit_OdObjToolkitModule_createMtlImporter(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjToolkitModule_createMtlExporter___")]
  public static extern IntPtr OBJToolkit_OdObjToolkitModule_createMtlExporter(HandleRef jarg1);

  /// <summary>
  /// SWIG_0 passes two handles, a UTF-16 string and a trailing handle; SWIG_1 omits the trailing
  /// handle. Neither returns a value.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjToolkitModule_updateTexturesPaths__SWIG_0___")]
  public static extern void OBJToolkit_OdObjToolkitModule_updateTexturesPaths__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, [MarshalAs(UnmanagedType.LPWStr)] string jarg4, HandleRef jarg5);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjToolkitModule_updateTexturesPaths__SWIG_1___")]
  public static extern void OBJToolkit_OdObjToolkitModule_updateTexturesPaths__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, [MarshalAs(UnmanagedType.LPWStr)] string jarg4);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjToolkitModule_getRealClassName___")]
  public static extern string OBJToolkit_OdObjToolkitModule_getRealClassName(IntPtr jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_new_OBJToolkit_OdObjToolkitModule___")]
  public static extern IntPtr new_OBJToolkit_OdObjToolkitModule();

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_delete_OBJToolkit_OdObjToolkitModule___")]
  public static extern void delete_OBJToolkit_OdObjToolkitModule(HandleRef jarg1);

  /// <summary>
  /// Eighteen delegates, numbered 0 to 17, for the module's overridable methods.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjToolkitModule_director_connect___")]
  public static extern void OBJToolkit_OdObjToolkitModule_director_connect(HandleRef jarg1, OBJToolkit_OdObjToolkitModule.SwigDelegateOBJToolkit_OdObjToolkitModule_0 delegate0, OBJToolkit_OdObjToolkitModule.SwigDelegateOBJToolkit_OdObjToolkitModule_1 delegate1, OBJToolkit_OdObjToolkitModule.SwigDelegateOBJToolkit_OdObjToolkitModule_2 delegate2, OBJToolkit_OdObjToolkitModule.SwigDelegateOBJToolkit_OdObjToolkitModule_3 delegate3, OBJToolkit_OdObjToolkitModule.SwigDelegateOBJToolkit_OdObjToolkitModule_4 delegate4, OBJToolkit_OdObjToolkitModule.SwigDelegateOBJToolkit_OdObjToolkitModule_5 delegate5, OBJToolkit_OdObjToolkitModule.SwigDelegateOBJToolkit_OdObjToolkitModule_6 delegate6, OBJToolkit_OdObjToolkitModule.SwigDelegateOBJToolkit_OdObjToolkitModule_7 delegate7, OBJToolkit_OdObjToolkitModule.SwigDelegateOBJToolkit_OdObjToolkitModule_8 delegate8, OBJToolkit_OdObjToolkitModule.SwigDelegateOBJToolkit_OdObjToolkitModule_9 delegate9, OBJToolkit_OdObjToolkitModule.SwigDelegateOBJToolkit_OdObjToolkitModule_10 delegate10, OBJToolkit_OdObjToolkitModule.SwigDelegateOBJToolkit_OdObjToolkitModule_11 delegate11, OBJToolkit_OdObjToolkitModule.SwigDelegateOBJToolkit_OdObjToolkitModule_12 delegate12, OBJToolkit_OdObjToolkitModule.SwigDelegateOBJToolkit_OdObjToolkitModule_13 delegate13, OBJToolkit_OdObjToolkitModule.SwigDelegateOBJToolkit_OdObjToolkitModule_14 delegate14, OBJToolkit_OdObjToolkitModule.SwigDelegateOBJToolkit_OdObjToolkitModule_15 delegate15, OBJToolkit_OdObjToolkitModule.SwigDelegateOBJToolkit_OdObjToolkitModule_16 delegate16, OBJToolkit_OdObjToolkitModule.SwigDelegateOBJToolkit_OdObjToolkitModule_17 delegate17);

  /// <summary>
  /// Free functions with no instance argument; each returns a raw pointer.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_loadObjToolkitModule___")]
  public static extern IntPtr OBJToolkit_loadObjToolkitModule();

  /// <summary>
  /// These take no module handle, unlike the module members of the same names declared above.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_createObjImporter___")]
  public static extern IntPtr OBJToolkit_createObjImporter();

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_createObjExporter___")]
  public static extern IntPtr OBJToolkit_createObjExporter();

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_createMtlImporter___")]
  public static extern IntPtr OBJToolkit_createMtlImporter();

  /// <summary>
  /// Entity classes from here on have constructors, destructors, type queries and field accessors,
  /// but no cast, desc or queryX calls.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_new_OBJToolkit_OdObjEntity___")]
  public static extern IntPtr new_OBJToolkit_OdObjEntity();

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_delete_OBJToolkit_OdObjEntity___")]
  public static extern void delete_OBJToolkit_OdObjEntity(HandleRef jarg1);

  /// <summary>
  /// Returns the entity kind as an int; this binding defines no enum for it.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjEntity_type___")]
  public static extern int OBJToolkit_OdObjEntity_type(HandleRef jarg1);

  /// <summary>
  /// A single delegate connects the entity's one overridable method.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjEntity_director_connect___")]
  public static extern void OBJToolkit_OdObjEntity_director_connect(HandleRef jarg1, OBJToolkit_OdObjEntity.SwigDelegateOBJToolkit_OdObjEntity_0 delegate0);

  /// <summary>
  /// The index data is set and read as a raw pointer. The binding does not wrap it, so the
  /// pointed-to native data must stay valid while in use.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjGeomEntity_m_vind_set___")]
  public static extern void OBJToolkit_OdObjGeomEntity_m_vind_set(HandleRef jarg1, IntPtr jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjGeomEntity_m_vind_get___")]
  public static extern IntPtr OBJToolkit_OdObjGeomEntity_m_vind_get(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_new_OBJToolkit_OdObjGeomEntity___")]
  public static extern IntPtr new_OBJToolkit_OdObjGeomEntity();

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_delete_OBJToolkit_OdObjGeomEntity___")]
  public static extern void delete_OBJToolkit_OdObjGeomEntity(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjGeomEntity_director_connect___")]
  public static extern void OBJToolkit_OdObjGeomEntity_director_connect(HandleRef jarg1, OBJToolkit_OdObjGeomEntity.SwigDelegateOBJToolkit_OdObjGeomEntity_0 delegate0);

  /// <summary>
  /// The type query comes in a virtual form and a SwigExplicit form that calls the class's own
  /// implementation directly.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjPoints_type___")]
  public static extern int OBJToolkit_OdObjPoints_type(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjPoints_typeSwigExplicitOBJToolkit_OdObjPoints___")]
  public static extern int OBJToolkit_OdObjPoints_typeSwigExplicitOBJToolkit_OdObjPoints(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_new_OBJToolkit_OdObjPoints___")]
  public static extern IntPtr new_OBJToolkit_OdObjPoints();

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_delete_OBJToolkit_OdObjPoints___")]
  public static extern void delete_OBJToolkit_OdObjPoints(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjPoints_director_connect___")]
  public static extern void OBJToolkit_OdObjPoints_director_connect(HandleRef jarg1, OBJToolkit_OdObjPoints.SwigDelegateOBJToolkit_OdObjPoints_0 delegate0);

  /// <summary>
  /// An int field, passed through unchecked.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjCurve_m_cstype_set___")]
  public static extern void OBJToolkit_OdObjCurve_m_cstype_set(HandleRef jarg1, int jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjCurve_m_cstype_get___")]
  public static extern int OBJToolkit_OdObjCurve_m_cstype_get(HandleRef jarg1);

  /// <summary>
  /// A bool field with separate set and get calls.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjCurve_m_rational_set___")]
  public static extern void OBJToolkit_OdObjCurve_m_rational_set(HandleRef jarg1, bool jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjCurve_m_rational_get___")]
  public static extern bool OBJToolkit_OdObjCurve_m_rational_get(HandleRef jarg1);

  /// <summary>
  /// The degree crosses as a byte, so only 0 to 255 can be represented; a larger managed value must
  /// be narrowed before this call.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjCurve_m_degree_set___")]
  public static extern void OBJToolkit_OdObjCurve_m_degree_set(HandleRef jarg1, byte jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjCurve_m_degree_get___")]
  public static extern byte OBJToolkit_OdObjCurve_m_degree_get(HandleRef jarg1);

  /// <summary>
  /// A bool field with separate set and get calls.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjCurve_m_periodic_set___")]
  public static extern void OBJToolkit_OdObjCurve_m_periodic_set(HandleRef jarg1, bool jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjCurve_m_periodic_get___")]
  public static extern bool OBJToolkit_OdObjCurve_m_periodic_get(HandleRef jarg1);

  /// <summary>
  /// This and the following parameter field are doubles, set and read one call at a time.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjCurve_m_startU_set___")]
  public static extern void OBJToolkit_OdObjCurve_m_startU_set(HandleRef jarg1, double jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjCurve_m_startU_get___")]
  public static extern double OBJToolkit_OdObjCurve_m_startU_get(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjCurve_m_endU_set___")]
  public static extern void OBJToolkit_OdObjCurve_m_endU_set(HandleRef jarg1, double jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjCurve_m_endU_get___")]
  public static extern double OBJToolkit_OdObjCurve_m_endU_get(HandleRef jarg1);

  /// <summary>
  /// The knot data is set and read as a raw pointer, with no managed copy kept here.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjCurve_m_knots_set___")]
  public static extern void OBJToolkit_OdObjCurve_m_knots_set(HandleRef jarg1, IntPtr jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjCurve_m_knots_get___")]
  public static extern IntPtr OBJToolkit_OdObjCurve_m_knots_get(HandleRef jarg1);

  /// <summary>
  /// The weights are likewise passed and returned as a raw pointer.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjCurve_m_weights_set___")]
  public static extern void OBJToolkit_OdObjCurve_m_weights_set(HandleRef jarg1, IntPtr jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjCurve_m_weights_get___")]
  public static extern IntPtr OBJToolkit_OdObjCurve_m_weights_get(HandleRef jarg1);

  /// <summary>
  /// The type query comes in a virtual form and a SwigExplicit form, as for the other entity kinds.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjCurve_type___")]
  public static extern int OBJToolkit_OdObjCurve_type(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjCurve_typeSwigExplicitOBJToolkit_OdObjCurve___")]
  public static extern int OBJToolkit_OdObjCurve_typeSwigExplicitOBJToolkit_OdObjCurve(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_new_OBJToolkit_OdObjCurve___")]
  public static extern IntPtr new_OBJToolkit_OdObjCurve();

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_delete_OBJToolkit_OdObjCurve___")]
  public static extern void delete_OBJToolkit_OdObjCurve(HandleRef jarg1);

  /// <summary>
  /// One delegate for the curve's overridable type query.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjCurve_director_connect___")]
  public static extern void OBJToolkit_OdObjCurve_director_connect(HandleRef jarg1, OBJToolkit_OdObjCurve.SwigDelegateOBJToolkit_OdObjCurve_0 delegate0);

  /// <summary>
  /// A raw-pointer field set and read like the geometry index above.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjTextureEntity_m_vtind_set___")]
  public static extern void OBJToolkit_OdObjTextureEntity_m_vtind_set(HandleRef jarg1, IntPtr jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjTextureEntity_m_vtind_get___")]
  public static extern IntPtr OBJToolkit_OdObjTextureEntity_m_vtind_get(HandleRef jarg1);

  /// <summary>
  /// The setter takes the pointer by ref, so the native side receives the address of the caller's
  /// variable; the getter returns the pointer by value.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjTextureEntity_m_material_set___")]
  public static extern void OBJToolkit_OdObjTextureEntity_m_material_set(HandleRef jarg1, ref IntPtr jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjTextureEntity_m_material_get___")]
  public static extern IntPtr OBJToolkit_OdObjTextureEntity_m_material_get(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_new_OBJToolkit_OdObjTextureEntity___")]
  public static extern IntPtr new_OBJToolkit_OdObjTextureEntity();

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_delete_OBJToolkit_OdObjTextureEntity___")]
  public static extern void delete_OBJToolkit_OdObjTextureEntity(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjTextureEntity_director_connect___")]
  public static extern void OBJToolkit_OdObjTextureEntity_director_connect(HandleRef jarg1, OBJToolkit_OdObjTextureEntity.SwigDelegateOBJToolkit_OdObjTextureEntity_0 delegate0);

  /// <summary>
  /// The polyline exposes only type queries, a constructor, a destructor and a one-delegate
  /// director hookup.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjPolyline_type___")]
  public static extern int OBJToolkit_OdObjPolyline_type(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjPolyline_typeSwigExplicitOBJToolkit_OdObjPolyline___")]
  public static extern int OBJToolkit_OdObjPolyline_typeSwigExplicitOBJToolkit_OdObjPolyline(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_new_OBJToolkit_OdObjPolyline___")]
  public static extern IntPtr new_OBJToolkit_OdObjPolyline();

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_delete_OBJToolkit_OdObjPolyline___")]
  public static extern void delete_OBJToolkit_OdObjPolyline(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjPolyline_director_connect___")]
  public static extern void OBJToolkit_OdObjPolyline_director_connect(HandleRef jarg1, OBJToolkit_OdObjPolyline.SwigDelegateOBJToolkit_OdObjPolyline_0 delegate0);

  /// <summary>
  /// A raw-pointer field set and read like the other index fields.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjNormalEntity_m_vnind_set___")]
  public static extern void OBJToolkit_OdObjNormalEntity_m_vnind_set(HandleRef jarg1, IntPtr jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjNormalEntity_m_vnind_get___")]
  public static extern IntPtr OBJToolkit_OdObjNormalEntity_m_vnind_get(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_new_OBJToolkit_OdObjNormalEntity___")]
  public static extern IntPtr new_OBJToolkit_OdObjNormalEntity();

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_delete_OBJToolkit_OdObjNormalEntity___")]
  public static extern void delete_OBJToolkit_OdObjNormalEntity(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjNormalEntity_director_connect___")]
  public static extern void OBJToolkit_OdObjNormalEntity_director_connect(HandleRef jarg1, OBJToolkit_OdObjNormalEntity.SwigDelegateOBJToolkit_OdObjNormalEntity_0 delegate0);

  /// <summary>
  /// The face exposes only type queries, a constructor, a destructor and a one-delegate director
  /// hookup.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjFace_type___")]
  public static extern int OBJToolkit_OdObjFace_type(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjFace_typeSwigExplicitOBJToolkit_OdObjFace___")]
  public static extern int OBJToolkit_OdObjFace_typeSwigExplicitOBJToolkit_OdObjFace(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_new_OBJToolkit_OdObjFace___")]
  public static extern IntPtr new_OBJToolkit_OdObjFace();

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_delete_OBJToolkit_OdObjFace___")]
  public static extern void delete_OBJToolkit_OdObjFace(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjFace_director_connect___")]
  public static extern void OBJToolkit_OdObjFace_director_connect(HandleRef jarg1, OBJToolkit_OdObjFace.SwigDelegateOBJToolkit_OdObjFace_0 delegate0);

  /// <summary>
  /// The two parameter fields are doubles, each set and read in its own call.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdObjLoopCurve2d_m_u0_set___")]
  public static extern void OdObjLoopCurve2d_m_u0_set(HandleRef jarg1, double jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdObjLoopCurve2d_m_u0_get___")]
  public static extern double OdObjLoopCurve2d_m_u0_get(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdObjLoopCurve2d_m_u1_set___")]
  public static extern void OdObjLoopCurve2d_m_u1_set(HandleRef jarg1, double jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdObjLoopCurve2d_m_u1_get___")]
  public static extern double OdObjLoopCurve2d_m_u1_get(HandleRef jarg1);

  /// <summary>
  /// Stored as a signed int, so negative values pass through unchanged in both directions.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdObjLoopCurve2d_m_curve2d_index_set___")]
  public static extern void OdObjLoopCurve2d_m_curve2d_index_set(HandleRef jarg1, int jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdObjLoopCurve2d_m_curve2d_index_get___")]
  public static extern int OdObjLoopCurve2d_m_curve2d_index_get(HandleRef jarg1);

  /// <summary>
  /// An int field, passed through unchecked.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdObjLoop_m_type_set___")]
  public static extern void OdObjLoop_m_type_set(HandleRef jarg1, int jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdObjLoop_m_type_get___")]
  public static extern int OdObjLoop_m_type_get(HandleRef jarg1);

  /// <summary>
  /// The setter takes a handle; the getter returns a raw pointer to the native field.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdObjLoop_m_loop_set___")]
  public static extern void OdObjLoop_m_loop_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdObjLoop_m_loop_get___")]
  public static extern IntPtr OdObjLoop_m_loop_get(HandleRef jarg1);

  /// <summary>
  /// An int field, passed through unchecked.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjSurface_m_cstype_set___")]
  public static extern void OBJToolkit_OdObjSurface_m_cstype_set(HandleRef jarg1, int jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjSurface_m_cstype_get___")]
  public static extern int OBJToolkit_OdObjSurface_m_cstype_get(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjSurface_m_rational_set___")]
  public static extern void OBJToolkit_OdObjSurface_m_rational_set(HandleRef jarg1, bool jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjSurface_m_rational_get___")]
  public static extern bool OBJToolkit_OdObjSurface_m_rational_get(HandleRef jarg1);

  /// <summary>
  /// Each surface degree crosses as a byte, so only 0 to 255 can be represented.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjSurface_m_degreeU_set___")]
  public static extern void OBJToolkit_OdObjSurface_m_degreeU_set(HandleRef jarg1, byte jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjSurface_m_degreeU_get___")]
  public static extern byte OBJToolkit_OdObjSurface_m_degreeU_get(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjSurface_m_degreeV_set___")]
  public static extern void OBJToolkit_OdObjSurface_m_degreeV_set(HandleRef jarg1, byte jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjSurface_m_degreeV_get___")]
  public static extern byte OBJToolkit_OdObjSurface_m_degreeV_get(HandleRef jarg1);

  /// <summary>
  /// The start and end values for each parameter direction are doubles, each set and read in its
  /// own call.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjSurface_m_startU_set___")]
  public static extern void OBJToolkit_OdObjSurface_m_startU_set(HandleRef jarg1, double jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjSurface_m_startU_get___")]
  public static extern double OBJToolkit_OdObjSurface_m_startU_get(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjSurface_m_endU_set___")]
  public static extern void OBJToolkit_OdObjSurface_m_endU_set(HandleRef jarg1, double jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjSurface_m_endU_get___")]
  public static extern double OBJToolkit_OdObjSurface_m_endU_get(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjSurface_m_startV_set___")]
  public static extern void OBJToolkit_OdObjSurface_m_startV_set(HandleRef jarg1, double jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjSurface_m_startV_get___")]
  public static extern double OBJToolkit_OdObjSurface_m_startV_get(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjSurface_m_endV_set___")]
  public static extern void OBJToolkit_OdObjSurface_m_endV_set(HandleRef jarg1, double jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjSurface_m_endV_get___")]
  public static extern double OBJToolkit_OdObjSurface_m_endV_get(HandleRef jarg1);

  /// <summary>
  /// Knot data for each direction, and the weights below, are passed and returned as raw pointers.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjSurface_m_knotsU_set___")]
  public static extern void OBJToolkit_OdObjSurface_m_knotsU_set(HandleRef jarg1, IntPtr jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjSurface_m_knotsU_get___")]
  public static extern IntPtr OBJToolkit_OdObjSurface_m_knotsU_get(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjSurface_m_knotsV_set___")]
  public static extern void OBJToolkit_OdObjSurface_m_knotsV_set(HandleRef jarg1, IntPtr jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjSurface_m_knotsV_get___")]
  public static extern IntPtr OBJToolkit_OdObjSurface_m_knotsV_get(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjSurface_m_weights_set___")]
  public static extern void OBJToolkit_OdObjSurface_m_weights_set(HandleRef jarg1, IntPtr jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjSurface_m_weights_get___")]
  public static extern IntPtr OBJToolkit_OdObjSurface_m_weights_get(HandleRef jarg1);

  /// <summary>
  /// The setter takes a loop array handle, and the getter returns a raw pointer to the native
  /// array.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjSurface_m_loops_set___")]
  public static extern void OBJToolkit_OdObjSurface_m_loops_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjSurface_m_loops_get___")]
  public static extern IntPtr OBJToolkit_OdObjSurface_m_loops_get(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_new_OBJToolkit_OdObjSurface___")]
  public static extern IntPtr new_OBJToolkit_OdObjSurface();

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_delete_OBJToolkit_OdObjSurface___")]
  public static extern void delete_OBJToolkit_OdObjSurface(HandleRef jarg1);

  /// <summary>
  /// The type query comes in a virtual form and a SwigExplicit form that calls the class's own
  /// implementation directly.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjSurface_type___")]
  public static extern int OBJToolkit_OdObjSurface_type(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjSurface_typeSwigExplicitOBJToolkit_OdObjSurface___")]
  public static extern int OBJToolkit_OdObjSurface_typeSwigExplicitOBJToolkit_OdObjSurface(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjSurface_director_connect___")]
  public static extern void OBJToolkit_OdObjSurface_director_connect(HandleRef jarg1, OBJToolkit_OdObjSurface.SwigDelegateOBJToolkit_OdObjSurface_0 delegate0);

  /// <summary>
  /// The 2D curve mirrors the curve fields above, without the periodic flag and parameter range,
  /// and adds the index field below.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjCurve2D_m_cstype_set___")]
  public static extern void OBJToolkit_OdObjCurve2D_m_cstype_set(HandleRef jarg1, int jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjCurve2D_m_cstype_get___")]
  public static extern int OBJToolkit_OdObjCurve2D_m_cstype_get(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjCurve2D_m_rational_set___")]
  public static extern void OBJToolkit_OdObjCurve2D_m_rational_set(HandleRef jarg1, bool jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjCurve2D_m_rational_get___")]
  public static extern bool OBJToolkit_OdObjCurve2D_m_rational_get(HandleRef jarg1);

  /// <summary>
  /// The degree crosses as a byte, limited to 0 to 255.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjCurve2D_m_degree_set___")]
  public static extern void OBJToolkit_OdObjCurve2D_m_degree_set(HandleRef jarg1, byte jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjCurve2D_m_degree_get___")]
  public static extern byte OBJToolkit_OdObjCurve2D_m_degree_get(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjCurve2D_m_knots_set___")]
  public static extern void OBJToolkit_OdObjCurve2D_m_knots_set(HandleRef jarg1, IntPtr jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjCurve2D_m_knots_get___")]
  public static extern IntPtr OBJToolkit_OdObjCurve2D_m_knots_get(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjCurve2D_m_weights_set___")]
  public static extern void OBJToolkit_OdObjCurve2D_m_weights_set(HandleRef jarg1, IntPtr jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjCurve2D_m_weights_get___")]
  public static extern IntPtr OBJToolkit_OdObjCurve2D_m_weights_get(HandleRef jarg1);

  /// <summary>
  /// A raw-pointer field, set and read as an unwrapped pointer.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjCurve2D_m_vpind_set___")]
  public static extern void OBJToolkit_OdObjCurve2D_m_vpind_set(HandleRef jarg1, IntPtr jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjCurve2D_m_vpind_get___")]
  public static extern IntPtr OBJToolkit_OdObjCurve2D_m_vpind_get(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjCurve2D_type___")]
  public static extern int OBJToolkit_OdObjCurve2D_type(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjCurve2D_typeSwigExplicitOBJToolkit_OdObjCurve2D___")]
  public static extern int OBJToolkit_OdObjCurve2D_typeSwigExplicitOBJToolkit_OdObjCurve2D(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_new_OBJToolkit_OdObjCurve2D___")]
  public static extern IntPtr new_OBJToolkit_OdObjCurve2D();

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_delete_OBJToolkit_OdObjCurve2D___")]
  public static extern void delete_OBJToolkit_OdObjCurve2D(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjCurve2D_director_connect___")]
  public static extern void OBJToolkit_OdObjCurve2D_director_connect(HandleRef jarg1, OBJToolkit_OdObjCurve2D.SwigDelegateOBJToolkit_OdObjCurve2D_0 delegate0);

  /// <summary>
  /// The three array constructors take no argument, an existing array handle, or an int. Their
  /// entry point names use a different prefix and suffix pattern from the rest of this file and
  /// must match exactly.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_new_OdArray_OBJToolkit_OdObjLoop__p_OdObjectsAllocator__SWIG_0")]
  public static extern IntPtr new_OdArray_OBJToolkit_OdObjLoop__p_OdObjectsAllocator__SWIG_0();

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_new_OdArray_OBJToolkit_OdObjLoop__p_OdObjectsAllocator__SWIG_1")]
  public static extern IntPtr new_OdArray_OBJToolkit_OdObjLoop__p_OdObjectsAllocator__SWIG_1(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_new_OdArray_OBJToolkit_OdObjLoop__p_OdObjectsAllocator__SWIG_2")]
  public static extern IntPtr new_OdArray_OBJToolkit_OdObjLoop__p_OdObjectsAllocator__SWIG_2(int jarg1);

  /// <summary>
  /// Size and capacity come back as uint, while the element operations below take int indices. A
  /// count above int.MaxValue therefore cannot be addressed by index.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OBJToolkit_OdObjLoop__p_OdObjectsAllocator_size___")]
  public static extern uint OdArray_OBJToolkit_OdObjLoop__p_OdObjectsAllocator_size(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OBJToolkit_OdObjLoop__p_OdObjectsAllocator_capacity___")]
  public static extern uint OdArray_OBJToolkit_OdObjLoop__p_OdObjectsAllocator_capacity(HandleRef jarg1);

  /// <summary>
  /// Reserve and resize take a uint count, passed through without checks on this side.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OBJToolkit_OdObjLoop__p_OdObjectsAllocator_reserve___")]
  public static extern void OdArray_OBJToolkit_OdObjLoop__p_OdObjectsAllocator_reserve(HandleRef jarg1, uint jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OBJToolkit_OdObjLoop__p_OdObjectsAllocator_resize___")]
  public static extern void OdArray_OBJToolkit_OdObjLoop__p_OdObjectsAllocator_resize(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Clears the native array in place.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OBJToolkit_OdObjLoop__p_OdObjectsAllocator_Clear___")]
  public static extern void OdArray_OBJToolkit_OdObjLoop__p_OdObjectsAllocator_Clear(HandleRef jarg1);

  /// <summary>
  /// Appends the element behind the second handle; both objects are kept reachable for the call.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OBJToolkit_OdObjLoop__p_OdObjectsAllocator_Add___")]
  public static extern void OdArray_OBJToolkit_OdObjLoop__p_OdObjectsAllocator_Add(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Both getitem forms return a raw pointer for an int index; the native side handles an index
  /// outside the array.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OBJToolkit_OdObjLoop__p_OdObjectsAllocator_getitemcopy___")]
  public static extern IntPtr OdArray_OBJToolkit_OdObjLoop__p_OdObjectsAllocator_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OBJToolkit_OdObjLoop__p_OdObjectsAllocator_getitem___")]
  public static extern IntPtr OdArray_OBJToolkit_OdObjLoop__p_OdObjectsAllocator_getitem(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Writes the element behind the handle at the given int index.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OBJToolkit_OdObjLoop__p_OdObjectsAllocator_setitem___")]
  public static extern void OdArray_OBJToolkit_OdObjLoop__p_OdObjectsAllocator_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// AddRange appends the contents of another array, passed as a handle.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OBJToolkit_OdObjLoop__p_OdObjectsAllocator_AddRange___")]
  public static extern void OdArray_OBJToolkit_OdObjLoop__p_OdObjectsAllocator_AddRange(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// GetRange takes two ints and returns a raw pointer to a native array.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OBJToolkit_OdObjLoop__p_OdObjectsAllocator_GetRange___")]
  public static extern IntPtr OdArray_OBJToolkit_OdObjLoop__p_OdObjectsAllocator_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Insert and InsertRange take an int position followed by an element or an array handle.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OBJToolkit_OdObjLoop__p_OdObjectsAllocator_Insert___")]
  public static extern void OdArray_OBJToolkit_OdObjLoop__p_OdObjectsAllocator_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OBJToolkit_OdObjLoop__p_OdObjectsAllocator_InsertRange___")]
  public static extern void OdArray_OBJToolkit_OdObjLoop__p_OdObjectsAllocator_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// RemoveAt takes one int index; RemoveRange on the next declaration takes two ints.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OBJToolkit_OdObjLoop__p_OdObjectsAllocator_RemoveAt___")]
  public static extern void OdArray_OBJToolkit_OdObjLoop__p_OdObjectsAllocator_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OBJToolkit_OdObjLoop__p_OdObjectsAllocator_RemoveRange___")]
  public static extern void OdArray_OBJToolkit_OdObjLoop__p_OdObjectsAllocator_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Repeat takes an int and returns a raw pointer to a native array.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OBJToolkit_OdObjLoop__p_OdObjectsAllocator_Repeat___")]
  public static extern IntPtr OdArray_OBJToolkit_OdObjLoop__p_OdObjectsAllocator_Repeat(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reverse has a whole-array overload and one taking two ints.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OBJToolkit_OdObjLoop__p_OdObjectsAllocator_Reverse__SWIG_0___")]
  public static extern void OdArray_OBJToolkit_OdObjLoop__p_OdObjectsAllocator_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OBJToolkit_OdObjLoop__p_OdObjectsAllocator_Reverse__SWIG_1___")]
  public static extern void OdArray_OBJToolkit_OdObjLoop__p_OdObjectsAllocator_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// SetRange takes an int position and an array handle.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OBJToolkit_OdObjLoop__p_OdObjectsAllocator_SetRange___")]
  public static extern void OdArray_OBJToolkit_OdObjLoop__p_OdObjectsAllocator_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Contains, IndexOf, LastIndexOf and Remove each take an element handle. Contains and Remove
  /// return bool, and the two index searches return int.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OBJToolkit_OdObjLoop__p_OdObjectsAllocator_Contains___")]
  public static extern bool OdArray_OBJToolkit_OdObjLoop__p_OdObjectsAllocator_Contains(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OBJToolkit_OdObjLoop__p_OdObjectsAllocator_IndexOf___")]
  public static extern int OdArray_OBJToolkit_OdObjLoop__p_OdObjectsAllocator_IndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OBJToolkit_OdObjLoop__p_OdObjectsAllocator_LastIndexOf___")]
  public static extern int OdArray_OBJToolkit_OdObjLoop__p_OdObjectsAllocator_LastIndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OBJToolkit_OdObjLoop__p_OdObjectsAllocator_Remove___")]
  public static extern bool OdArray_OBJToolkit_OdObjLoop__p_OdObjectsAllocator_Remove(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Frees the native array; its handle must not be used afterwards.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_delete_OdArray_OBJToolkit_OdObjLoop__p_OdObjectsAllocator___")]
  public static extern void delete_OdArray_OBJToolkit_OdObjLoop__p_OdObjectsAllocator(HandleRef jarg1);

  /// <summary>
  /// The array of loop curves repeats the loop-array operations with the same signatures and the
  /// same rules.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_new_OdArray_OBJToolkit_OdObjLoopCurve2d__p_OdObjectsAllocator__SWIG_0")]
  public static extern IntPtr new_OdArray_OBJToolkit_OdObjLoopCurve2d__p_OdObjectsAllocator__SWIG_0();

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_new_OdArray_OBJToolkit_OdObjLoopCurve2d__p_OdObjectsAllocator__SWIG_1")]
  public static extern IntPtr new_OdArray_OBJToolkit_OdObjLoopCurve2d__p_OdObjectsAllocator__SWIG_1(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_new_OdArray_OBJToolkit_OdObjLoopCurve2d__p_OdObjectsAllocator__SWIG_2")]
  public static extern IntPtr new_OdArray_OBJToolkit_OdObjLoopCurve2d__p_OdObjectsAllocator__SWIG_2(int jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OBJToolkit_OdObjLoopCurve2d__p_OdObjectsAllocator_size___")]
  public static extern uint OdArray_OBJToolkit_OdObjLoopCurve2d__p_OdObjectsAllocator_size(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OBJToolkit_OdObjLoopCurve2d__p_OdObjectsAllocator_capacity___")]
  public static extern uint OdArray_OBJToolkit_OdObjLoopCurve2d__p_OdObjectsAllocator_capacity(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OBJToolkit_OdObjLoopCurve2d__p_OdObjectsAllocator_reserve___")]
  public static extern void OdArray_OBJToolkit_OdObjLoopCurve2d__p_OdObjectsAllocator_reserve(HandleRef jarg1, uint jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OBJToolkit_OdObjLoopCurve2d__p_OdObjectsAllocator_resize___")]
  public static extern void OdArray_OBJToolkit_OdObjLoopCurve2d__p_OdObjectsAllocator_resize(HandleRef jarg1, uint jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OBJToolkit_OdObjLoopCurve2d__p_OdObjectsAllocator_Clear___")]
  public static extern void OdArray_OBJToolkit_OdObjLoopCurve2d__p_OdObjectsAllocator_Clear(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OBJToolkit_OdObjLoopCurve2d__p_OdObjectsAllocator_Add___")]
  public static extern void OdArray_OBJToolkit_OdObjLoopCurve2d__p_OdObjectsAllocator_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OBJToolkit_OdObjLoopCurve2d__p_OdObjectsAllocator_getitemcopy___")]
  public static extern IntPtr OdArray_OBJToolkit_OdObjLoopCurve2d__p_OdObjectsAllocator_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OBJToolkit_OdObjLoopCurve2d__p_OdObjectsAllocator_getitem___")]
  public static extern IntPtr OdArray_OBJToolkit_OdObjLoopCurve2d__p_OdObjectsAllocator_getitem(HandleRef jarg1, int jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OBJToolkit_OdObjLoopCurve2d__p_OdObjectsAllocator_setitem___")]
  public static extern void OdArray_OBJToolkit_OdObjLoopCurve2d__p_OdObjectsAllocator_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OBJToolkit_OdObjLoopCurve2d__p_OdObjectsAllocator_AddRange___")]
  public static extern void OdArray_OBJToolkit_OdObjLoopCurve2d__p_OdObjectsAllocator_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OBJToolkit_OdObjLoopCurve2d__p_OdObjectsAllocator_GetRange___")]
  public static extern IntPtr OdArray_OBJToolkit_OdObjLoopCurve2d__p_OdObjectsAllocator_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OBJToolkit_OdObjLoopCurve2d__p_OdObjectsAllocator_Insert___")]
  public static extern void OdArray_OBJToolkit_OdObjLoopCurve2d__p_OdObjectsAllocator_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OBJToolkit_OdObjLoopCurve2d__p_OdObjectsAllocator_InsertRange___")]
  public static extern void OdArray_OBJToolkit_OdObjLoopCurve2d__p_OdObjectsAllocator_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OBJToolkit_OdObjLoopCurve2d__p_OdObjectsAllocator_RemoveAt___")]
  public static extern void OdArray_OBJToolkit_OdObjLoopCurve2d__p_OdObjectsAllocator_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OBJToolkit_OdObjLoopCurve2d__p_OdObjectsAllocator_RemoveRange___")]
  public static extern void OdArray_OBJToolkit_OdObjLoopCurve2d__p_OdObjectsAllocator_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OBJToolkit_OdObjLoopCurve2d__p_OdObjectsAllocator_Repeat___")]
  public static extern IntPtr OdArray_OBJToolkit_OdObjLoopCurve2d__p_OdObjectsAllocator_Repeat(HandleRef jarg1, int jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OBJToolkit_OdObjLoopCurve2d__p_OdObjectsAllocator_Reverse__SWIG_0___")]
  public static extern void OdArray_OBJToolkit_OdObjLoopCurve2d__p_OdObjectsAllocator_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OBJToolkit_OdObjLoopCurve2d__p_OdObjectsAllocator_Reverse__SWIG_1___")]
  public static extern void OdArray_OBJToolkit_OdObjLoopCurve2d__p_OdObjectsAllocator_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OBJToolkit_OdObjLoopCurve2d__p_OdObjectsAllocator_SetRange___")]
  public static extern void OdArray_OBJToolkit_OdObjLoopCurve2d__p_OdObjectsAllocator_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OBJToolkit_OdObjLoopCurve2d__p_OdObjectsAllocator_Contains___")]
  public static extern bool OdArray_OBJToolkit_OdObjLoopCurve2d__p_OdObjectsAllocator_Contains(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OBJToolkit_OdObjLoopCurve2d__p_OdObjectsAllocator_IndexOf___")]
  public static extern int OdArray_OBJToolkit_OdObjLoopCurve2d__p_OdObjectsAllocator_IndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OBJToolkit_OdObjLoopCurve2d__p_OdObjectsAllocator_LastIndexOf___")]
  public static extern int OdArray_OBJToolkit_OdObjLoopCurve2d__p_OdObjectsAllocator_LastIndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OBJToolkit_OdObjLoopCurve2d__p_OdObjectsAllocator_Remove___")]
  public static extern bool OdArray_OBJToolkit_OdObjLoopCurve2d__p_OdObjectsAllocator_Remove(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Frees the native array of loop curves.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_delete_OdArray_OBJToolkit_OdObjLoopCurve2d__p_OdObjectsAllocator___")]
  public static extern void delete_OdArray_OBJToolkit_OdObjLoopCurve2d__p_OdObjectsAllocator(HandleRef jarg1);

  /// <summary>
  /// The array of material smart pointers repeats the same operations with the same signatures.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_new_OdArray_OdSmartPtr_OBJToolkit_OdMtl_OdObjectsAllocator__SWIG_0")]
  public static extern IntPtr new_OdArray_OdSmartPtr_OBJToolkit_OdMtl_OdObjectsAllocator__SWIG_0();

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_new_OdArray_OdSmartPtr_OBJToolkit_OdMtl_OdObjectsAllocator__SWIG_1")]
  public static extern IntPtr new_OdArray_OdSmartPtr_OBJToolkit_OdMtl_OdObjectsAllocator__SWIG_1(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_new_OdArray_OdSmartPtr_OBJToolkit_OdMtl_OdObjectsAllocator__SWIG_2")]
  public static extern IntPtr new_OdArray_OdSmartPtr_OBJToolkit_OdMtl_OdObjectsAllocator__SWIG_2(int jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OdSmartPtr_OBJToolkit_OdMtl_OdObjectsAllocator_size___")]
  public static extern uint OdArray_OdSmartPtr_OBJToolkit_OdMtl_OdObjectsAllocator_size(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OdSmartPtr_OBJToolkit_OdMtl_OdObjectsAllocator_capacity___")]
  public static extern uint OdArray_OdSmartPtr_OBJToolkit_OdMtl_OdObjectsAllocator_capacity(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OdSmartPtr_OBJToolkit_OdMtl_OdObjectsAllocator_reserve___")]
  public static extern void OdArray_OdSmartPtr_OBJToolkit_OdMtl_OdObjectsAllocator_reserve(HandleRef jarg1, uint jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OdSmartPtr_OBJToolkit_OdMtl_OdObjectsAllocator_resize___")]
  public static extern void OdArray_OdSmartPtr_OBJToolkit_OdMtl_OdObjectsAllocator_resize(HandleRef jarg1, uint jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OdSmartPtr_OBJToolkit_OdMtl_OdObjectsAllocator_Clear___")]
  public static extern void OdArray_OdSmartPtr_OBJToolkit_OdMtl_OdObjectsAllocator_Clear(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OdSmartPtr_OBJToolkit_OdMtl_OdObjectsAllocator_Add___")]
  public static extern void OdArray_OdSmartPtr_OBJToolkit_OdMtl_OdObjectsAllocator_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OdSmartPtr_OBJToolkit_OdMtl_OdObjectsAllocator_getitemcopy___")]
  public static extern IntPtr OdArray_OdSmartPtr_OBJToolkit_OdMtl_OdObjectsAllocator_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OdSmartPtr_OBJToolkit_OdMtl_OdObjectsAllocator_getitem___")]
  public static extern IntPtr OdArray_OdSmartPtr_OBJToolkit_OdMtl_OdObjectsAllocator_getitem(HandleRef jarg1, int jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OdSmartPtr_OBJToolkit_OdMtl_OdObjectsAllocator_setitem___")]
  public static extern void OdArray_OdSmartPtr_OBJToolkit_OdMtl_OdObjectsAllocator_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OdSmartPtr_OBJToolkit_OdMtl_OdObjectsAllocator_AddRange___")]
  public static extern void OdArray_OdSmartPtr_OBJToolkit_OdMtl_OdObjectsAllocator_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OdSmartPtr_OBJToolkit_OdMtl_OdObjectsAllocator_GetRange___")]
  public static extern IntPtr OdArray_OdSmartPtr_OBJToolkit_OdMtl_OdObjectsAllocator_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OdSmartPtr_OBJToolkit_OdMtl_OdObjectsAllocator_Insert___")]
  public static extern void OdArray_OdSmartPtr_OBJToolkit_OdMtl_OdObjectsAllocator_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OdSmartPtr_OBJToolkit_OdMtl_OdObjectsAllocator_InsertRange___")]
  public static extern void OdArray_OdSmartPtr_OBJToolkit_OdMtl_OdObjectsAllocator_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OdSmartPtr_OBJToolkit_OdMtl_OdObjectsAllocator_RemoveAt___")]
  public static extern void OdArray_OdSmartPtr_OBJToolkit_OdMtl_OdObjectsAllocator_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OdSmartPtr_OBJToolkit_OdMtl_OdObjectsAllocator_RemoveRange___")]
  public static extern void OdArray_OdSmartPtr_OBJToolkit_OdMtl_OdObjectsAllocator_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OdSmartPtr_OBJToolkit_OdMtl_OdObjectsAllocator_Repeat___")]
  public static extern IntPtr OdArray_OdSmartPtr_OBJToolkit_OdMtl_OdObjectsAllocator_Repeat(HandleRef jarg1, int jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OdSmartPtr_OBJToolkit_OdMtl_OdObjectsAllocator_Reverse__SWIG_0___")]
  public static extern void OdArray_OdSmartPtr_OBJToolkit_OdMtl_OdObjectsAllocator_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OdSmartPtr_OBJToolkit_OdMtl_OdObjectsAllocator_Reverse__SWIG_1___")]
  public static extern void OdArray_OdSmartPtr_OBJToolkit_OdMtl_OdObjectsAllocator_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OdSmartPtr_OBJToolkit_OdMtl_OdObjectsAllocator_SetRange___")]
  public static extern void OdArray_OdSmartPtr_OBJToolkit_OdMtl_OdObjectsAllocator_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OdSmartPtr_OBJToolkit_OdMtl_OdObjectsAllocator_Contains___")]
  public static extern bool OdArray_OdSmartPtr_OBJToolkit_OdMtl_OdObjectsAllocator_Contains(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OdSmartPtr_OBJToolkit_OdMtl_OdObjectsAllocator_IndexOf___")]
  public static extern int OdArray_OdSmartPtr_OBJToolkit_OdMtl_OdObjectsAllocator_IndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OdSmartPtr_OBJToolkit_OdMtl_OdObjectsAllocator_LastIndexOf___")]
  public static extern int OdArray_OdSmartPtr_OBJToolkit_OdMtl_OdObjectsAllocator_LastIndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OdArray_OdSmartPtr_OBJToolkit_OdMtl_OdObjectsAllocator_Remove___")]
  public static extern bool OdArray_OdSmartPtr_OBJToolkit_OdMtl_OdObjectsAllocator_Remove(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Frees the native array of material smart pointers.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_delete_OdArray_OdSmartPtr_OBJToolkit_OdMtl_OdObjectsAllocator___")]
  public static extern void delete_OdArray_OdSmartPtr_OBJToolkit_OdMtl_OdObjectsAllocator(HandleRef jarg1);

  /// <summary>
  /// Each SWIGUpcast takes a raw pointer to an object of the named class and returns the pointer to
  /// use for its base type. In C++ that address can differ from the input, so base-class calls must
  /// use the returned pointer, not the input reinterpreted.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlOptions_SWIGUpcast___")]
  public static extern IntPtr OBJToolkit_OdMtlOptions_SWIGUpcast(IntPtr jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtl_SWIGUpcast___")]
  public static extern IntPtr OBJToolkit_OdMtl_SWIGUpcast(IntPtr jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlIterator_SWIGUpcast___")]
  public static extern IntPtr OBJToolkit_OdMtlIterator_SWIGUpcast(IntPtr jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlDb_SWIGUpcast___")]
  public static extern IntPtr OBJToolkit_OdMtlDb_SWIGUpcast(IntPtr jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjEntityIterator_SWIGUpcast___")]
  public static extern IntPtr OBJToolkit_OdObjEntityIterator_SWIGUpcast(IntPtr jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjGroup_SWIGUpcast___")]
  public static extern IntPtr OBJToolkit_OdObjGroup_SWIGUpcast(IntPtr jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjGroupIterator_SWIGUpcast___")]
  public static extern IntPtr OBJToolkit_OdObjGroupIterator_SWIGUpcast(IntPtr jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjDb_SWIGUpcast___")]
  public static extern IntPtr OBJToolkit_OdObjDb_SWIGUpcast(IntPtr jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjImport_SWIGUpcast___")]
  public static extern IntPtr OBJToolkit_OdObjImport_SWIGUpcast(IntPtr jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjExport_SWIGUpcast___")]
  public static extern IntPtr OBJToolkit_OdObjExport_SWIGUpcast(IntPtr jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlImport_SWIGUpcast___")]
  public static extern IntPtr OBJToolkit_OdMtlImport_SWIGUpcast(IntPtr jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdMtlExport_SWIGUpcast___")]
  public static extern IntPtr OBJToolkit_OdMtlExport_SWIGUpcast(IntPtr jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjToolkitModule_SWIGUpcast___")]
  public static extern IntPtr OBJToolkit_OdObjToolkitModule_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The entity-type upcasts follow the same rule as the class upcasts above: use the pointer
  /// returned here for the base type.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjGeomEntity_SWIGUpcast___")]
  public static extern IntPtr OBJToolkit_OdObjGeomEntity_SWIGUpcast(IntPtr jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjPoints_SWIGUpcast___")]
  public static extern IntPtr OBJToolkit_OdObjPoints_SWIGUpcast(IntPtr jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjCurve_SWIGUpcast___")]
  public static extern IntPtr OBJToolkit_OdObjCurve_SWIGUpcast(IntPtr jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjTextureEntity_SWIGUpcast___")]
  public static extern IntPtr OBJToolkit_OdObjTextureEntity_SWIGUpcast(IntPtr jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjPolyline_SWIGUpcast___")]
  public static extern IntPtr OBJToolkit_OdObjPolyline_SWIGUpcast(IntPtr jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjNormalEntity_SWIGUpcast___")]
  public static extern IntPtr OBJToolkit_OdObjNormalEntity_SWIGUpcast(IntPtr jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjFace_SWIGUpcast___")]
  public static extern IntPtr OBJToolkit_OdObjFace_SWIGUpcast(IntPtr jarg1);

  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjSurface_SWIGUpcast___")]
  public static extern IntPtr OBJToolkit_OdObjSurface_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The last upcast in the list; like the rest, it works on raw pointers and keeps nothing
  /// reachable.
  /// </summary>
  [DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_ODAfComponentsfOBJToolkit_OBJToolkit_OdObjCurve2D_SWIGUpcast___")]
  public static extern IntPtr OBJToolkit_OdObjCurve2D_SWIGUpcast(IntPtr jarg1);
}
}
