/*
 * Declares the managed entry points into one native library of visualize tools. Each static extern
 * method binds by its exact EntryPoint name to one exported C function. Calls run from wrapper
 * classes through these methods into native code, and results come back as plain values, raw
 * IntPtr addresses or out parameters. Native objects travel as HandleRef arguments, which keep the
 * owning managed wrapper reachable until the call returns. Objects come from new_ functions and go
 * back through the delete_ function of the same name, while director_connect functions hand
 * managed delegates to native objects so that native virtual calls can reach managed overrides.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Visualize.TV_VisualizeTools {

partial class TV_VisualizeTools_GlobalsPINVOKE {

  /// <summary>
  /// Static and protected, so one instance serves every call in the process, and classes derived
  /// from this one can reach it. Like any reference-type static field, it stays null until
  /// something assigns it.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper;
  /// <summary>
  /// Shares the rule of the exception helper above: one static instance for all callers, visible to
  /// derived classes, and null until assigned.
  /// </summary>
  protected static SWIGStringHelper swigStringHelper;
  /// <summary>
  /// Private, unlike the two helpers above, so only members of this class can read or replace it.
  /// Being static, its value is shared process-wide.
  /// </summary>
  private static CustomExceptionHelper exceptionHelper;

  /// <summary>
  /// Binding is lazy. The runtime looks up the library and this exact EntryPoint on the first call,
  /// so a missing library or a misspelled name shows up then, as DllNotFoundException or
  /// EntryPointNotFoundException, not at startup. The 32-bit uint return carries the native maximum
  /// exactly when OD_SIZEOF_INT_get reports 4, which gives 4294967295.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_UINT_MAX_get___")]
  public static extern uint UINT_MAX_get();

  /// <summary>
  /// The uint return is 32 bits wide, so the native unsigned long maximum fits it only when
  /// OD_SIZEOF_LONG_get reports 4. A caller that relies on this value can check that size first.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_ULONG_MAX_get___")]
  public static extern uint ULONG_MAX_get();

  /// <summary>
  /// Returns the native library's value of the standard _MSC_VER macro as a plain int. That macro
  /// identifies the Microsoft C++ toolset on the native side and says nothing about the managed
  /// runtime.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools__MSC_VER_get___")]
  public static extern int _MSC_VER_get();

  /// <summary>
  /// An int used as a flag, following the C convention that nonzero is true. The LPWStr strings in
  /// this class reach native code as UTF-16 code units, and this getter lets a caller check that
  /// the native character type is also a 16-bit little-endian unit.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_ODCHAR_IS_INT16LE_get___")]
  public static extern int ODCHAR_IS_INT16LE_get();

  /// <summary>
  /// Size in bytes of the native int. A value of 4 means the 32-bit int and uint parameters in this
  /// class have the same width as a native int.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OD_SIZEOF_INT_get___")]
  public static extern int OD_SIZEOF_INT_get();

  /// <summary>
  /// Size in bytes of the native long, which is the value to check before trusting ULONG_MAX_get: 4
  /// fits that uint return, 8 does not.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OD_SIZEOF_LONG_get___")]
  public static extern int OD_SIZEOF_LONG_get();

  /// <summary>
  /// Declared without MarshalAs, so the returned string uses the platform's default string
  /// marshaling (ANSI on Windows) rather than the UTF-16 LPWStr form used by the label getters
  /// further down.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_PERCENT18LONG_get___")]
  public static extern string PERCENT18LONG_get();

  /// <summary>
  /// Uses the same default return marshaling as PERCENT18LONG_get. The managed result is a
  /// converted copy, so changing the managed string has no effect on the native side.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_HANDLEFORMAT_get___")]
  public static extern string HANDLEFORMAT_get();

  /// <summary>
  /// PRId64 is the standard C inttypes.h conversion for a signed 64-bit value in decimal. The
  /// returned text is a printf-style fragment, so it cannot serve as a .NET composite format
  /// string.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_PRId64_get___")]
  public static extern string PRId64_get();

  /// <summary>
  /// The standard C conversion for an unsigned 64-bit value in decimal. With it, the largest such
  /// value prints as 18446744073709551615.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_PRIu64_get___")]
  public static extern string PRIu64_get();

  /// <summary>
  /// Lowercase hexadecimal conversion for an unsigned 64-bit value: 255 formats as ff.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_PRIx64_get___")]
  public static extern string PRIx64_get();

  /// <summary>
  /// Uppercase form of the previous conversion: 255 formats as FF and 3054 as BEE.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_PRIX64_get___")]
  public static extern string PRIX64_get();

  /// <summary>
  /// Native pointer size in bytes. Compare it with IntPtr.Size (8 in a 64-bit process, 4 in a
  /// 32-bit one) to see whether the process and the native library agree on the width that every
  /// IntPtr in this class carries.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OD_SIZEOF_PTR_get___")]
  public static extern int OD_SIZEOF_PTR_get();

  /// <summary>
  /// The LPWStr marshaler gives native code a null-terminated UTF-16 copy of the string that is
  /// valid only for the duration of the call, so native code that keeps the text must copy it. A
  /// null managed string arrives as a null pointer.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_throw_native_exception_string___")]
  public static extern void throw_native_exception_string([MarshalAs(UnmanagedType.LPWStr)] string jarg1);

  /// <summary>
  /// Each HandleRef pairs a native pointer with its managed owner. The runtime keeps that owner
  /// reachable until the call returns, so the owner's finalizer cannot release the native object in
  /// the middle of the call.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_throw_native_OdError__SWIG_0___")]
  public static extern void throw_native_OdError__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Has the same managed signature as the _SWIG_0 entry, so only the numeric suffix chooses which
  /// native overload runs. The C# compiler cannot catch a handle sent to the wrong one.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_throw_native_OdError__SWIG_1___")]
  public static extern void throw_native_OdError__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// The third entry with the identical HandleRef signature. Which of the three runs depends only
  /// on the name the caller uses.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_throw_native_OdError__SWIG_2___")]
  public static extern void throw_native_OdError__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// The tm accessors read and write fields of the C standard struct tm through the handle of an
  /// instance made by new_tm. tm_sec counts seconds from 0 to 60, with 60 kept for a leap second.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_tm_tm_sec_set___")]
  public static extern void tm_tm_sec_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns the seconds field as an int. The 0 to 60 range comes from struct tm, not from anything
  /// in this declaration.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_tm_tm_sec_get___")]
  public static extern int tm_tm_sec_get(HandleRef jarg1);

  /// <summary>
  /// Minutes after the hour, from 0 to 59.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_tm_tm_min_set___")]
  public static extern void tm_tm_min_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Together with tm_hour and tm_sec, this field gives the time of day: hour 13, minute 5 and
  /// second 9 read as 13:05:09.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_tm_tm_min_get___")]
  public static extern int tm_tm_min_get(HandleRef jarg1);

  /// <summary>
  /// Hours since midnight, from 0 to 23, so 1 PM is stored as 13.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_tm_tm_hour_set___")]
  public static extern void tm_tm_hour_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns the 24-hour value. For a 12-hour display, subtract 12 from values above 12, so 13
  /// becomes 1.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_tm_tm_hour_get___")]
  public static extern int tm_tm_hour_get(HandleRef jarg1);

  /// <summary>
  /// Day of the month, from 1 to 31. It is the only struct tm field here that starts at 1 rather
  /// than 0.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_tm_tm_mday_set___")]
  public static extern void tm_tm_mday_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The day of the month can go straight into a DateTime constructor without adjustment, unlike
  /// tm_mon and tm_year.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_tm_tm_mday_get___")]
  public static extern int tm_tm_mday_get(HandleRef jarg1);

  /// <summary>
  /// Months since January, from 0 to 11, so calendar month m is stored as m - 1: March is stored as
  /// 2.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_tm_tm_mon_set___")]
  public static extern void tm_tm_mon_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Add 1 before passing this to DateTime, whose months run from 1 to 12. Passed unchanged, a 0
  /// makes the DateTime constructor throw ArgumentOutOfRangeException, and any other value gives
  /// the previous month.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_tm_tm_mon_get___")]
  public static extern int tm_tm_mon_get(HandleRef jarg1);

  /// <summary>
  /// Years since 1900: a stored 0 means the year 1900, and a year y is written as y - 1900.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_tm_tm_year_set___")]
  public static extern void tm_tm_year_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Add 1900 to get the calendar year for DateTime. The raw value is an offset, not a year.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_tm_tm_year_get___")]
  public static extern int tm_tm_year_get(HandleRef jarg1);

  /// <summary>
  /// Days since Sunday, from 0 to 6. This matches the numbering of System.DayOfWeek, where Sunday
  /// is 0.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_tm_tm_wday_set___")]
  public static extern void tm_tm_wday_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Because both count from Sunday as 0, the value casts straight to DayOfWeek: 3 is Wednesday.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_tm_tm_wday_get___")]
  public static extern int tm_tm_wday_get(HandleRef jarg1);

  /// <summary>
  /// Days since the first of January, from 0 to 365. The year's first day is 0, whereas
  /// DateTime.DayOfYear counts from 1.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_tm_tm_yday_set___")]
  public static extern void tm_tm_yday_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Add 1 to compare with DateTime.DayOfYear: a tm_yday of 31 is a DayOfYear of 32.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_tm_tm_yday_get___")]
  public static extern int tm_tm_yday_get(HandleRef jarg1);

  /// <summary>
  /// Daylight saving flag: positive when daylight saving time is in effect, zero when it is not,
  /// and negative when that is unknown.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_tm_tm_isdst_set___")]
  public static extern void tm_tm_isdst_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Test the sign of the result rather than comparing it with 1, since any positive value means
  /// daylight saving time is in effect.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_tm_tm_isdst_get___")]
  public static extern int tm_tm_isdst_get(HandleRef jarg1);

  /// <summary>
  /// Creates a native struct tm and returns its raw address. The field accessors above expect a
  /// HandleRef built from this pointer.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_new_tm___")]
  public static extern IntPtr new_tm();

  /// <summary>
  /// Counterpart of new_tm by name. After this call, no accessor above may be given the released
  /// handle.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_delete_tm___")]
  public static extern void delete_tm(HandleRef jarg1);

  /// <summary>
  /// Creates the native view cube from one handle argument and returns its raw address for a
  /// wrapper to hold. An IntPtr.Zero result means a null pointer came back.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_new_OdTvViewCube___")]
  public static extern IntPtr new_OdTvViewCube(HandleRef jarg1);

  /// <summary>
  /// Counterpart of new_OdTvViewCube. A wrapper holding that address passes it here once.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_delete_OdTvViewCube___")]
  public static extern void delete_OdTvViewCube(HandleRef jarg1);

  /// <summary>
  /// Takes no arguments, unlike the view cube constructor, so a label-properties object can be
  /// built and filled before any view cube exists.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_new_OdTvViewCube_LabelProperties___")]
  public static extern IntPtr new_OdTvViewCube_LabelProperties();

  /// <summary>
  /// The typeface name goes to native code as a temporary UTF-16 copy. Anything native code keeps
  /// has to be copied during the call.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvViewCube_LabelProperties_typeface_set___")]
  public static extern void OdTvViewCube_LabelProperties_typeface_set(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// For a returned string marked LPWStr, the marshaler copies the UTF-16 text into a new managed
  /// string and then frees the returned native buffer with CoTaskMemFree. The native side therefore
  /// has to return memory that this routine can release.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvViewCube_LabelProperties_typeface_get___")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string OdTvViewCube_LabelProperties_typeface_get(HandleRef jarg1);

  /// <summary>
  /// Default bool marshaling sends a 4-byte Win32 BOOL, 0 for false and 1 for true, not a one-byte
  /// C++ bool.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvViewCube_LabelProperties_bBold_set___")]
  public static extern void OdTvViewCube_LabelProperties_bBold_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Comes back through the same 4-byte BOOL marshaling, so any nonzero value reads as true.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvViewCube_LabelProperties_bBold_get___")]
  public static extern bool OdTvViewCube_LabelProperties_bBold_get(HandleRef jarg1);

  /// <summary>
  /// The italic flag uses the same 4-byte BOOL marshaling as bBold.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvViewCube_LabelProperties_bItalic_set___")]
  public static extern void OdTvViewCube_LabelProperties_bItalic_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Read together with bBold: both false give a regular face, and both true give bold italic.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvViewCube_LabelProperties_bItalic_get___")]
  public static extern bool OdTvViewCube_LabelProperties_bItalic_get(HandleRef jarg1);

  /// <summary>
  /// A signed 16-bit short, so values above 32767 do not fit this parameter.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvViewCube_LabelProperties_charset_set___")]
  public static extern void OdTvViewCube_LabelProperties_charset_set(HandleRef jarg1, short jarg2);

  /// <summary>
  /// Returns the charset as a signed 16-bit value. A native value with the high bit set reads as
  /// negative here.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvViewCube_LabelProperties_charset_get___")]
  public static extern short OdTvViewCube_LabelProperties_charset_get(HandleRef jarg1);

  /// <summary>
  /// Has the same signed 16-bit width as charset, with the same 32767 ceiling.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvViewCube_LabelProperties_family_set___")]
  public static extern void OdTvViewCube_LabelProperties_family_set(HandleRef jarg1, short jarg2);

  /// <summary>
  /// Returns the family as a signed 16-bit value. Casting it to ushort gives back the raw 16-bit
  /// pattern.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvViewCube_LabelProperties_family_get___")]
  public static extern short OdTvViewCube_LabelProperties_family_get(HandleRef jarg1);

  /// <summary>
  /// The six face labels that follow all have the same shape: a setter taking a UTF-16 string
  /// copied for the call, and a getter whose returned buffer is freed with CoTaskMemFree once it
  /// has been copied.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvViewCube_LabelProperties_topLabel_set___")]
  public static extern void OdTvViewCube_LabelProperties_topLabel_set(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// Follows the LPWStr return rule described at typeface_get. Each call builds a new managed
  /// string.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvViewCube_LabelProperties_topLabel_get___")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string OdTvViewCube_LabelProperties_topLabel_get(HandleRef jarg1);

  /// <summary>
  /// A null managed string reaches native code as a null pointer, not as an empty string.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvViewCube_LabelProperties_bottomLabel_set___")]
  public static extern void OdTvViewCube_LabelProperties_bottomLabel_set(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// Two reads of the bottom label are equal by value but are separate string objects, because each
  /// return is copied afresh.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvViewCube_LabelProperties_bottomLabel_get___")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string OdTvViewCube_LabelProperties_bottomLabel_get(HandleRef jarg1);

  /// <summary>
  /// The text is copied at call time, so assigning a different string to the managed variable
  /// afterwards leaves the native label unchanged.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvViewCube_LabelProperties_leftLabel_set___")]
  public static extern void OdTvViewCube_LabelProperties_leftLabel_set(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// Returns the left label through the same copy-then-free LPWStr path as the other label getters.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvViewCube_LabelProperties_leftLabel_get___")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string OdTvViewCube_LabelProperties_leftLabel_get(HandleRef jarg1);

  /// <summary>
  /// The right label setter follows the same UTF-16 copy rule as the typeface setter.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvViewCube_LabelProperties_rightLabel_set___")]
  public static extern void OdTvViewCube_LabelProperties_rightLabel_set(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// The right label getter. An empty native string comes back as an empty managed string.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvViewCube_LabelProperties_rightLabel_get___")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string OdTvViewCube_LabelProperties_rightLabel_get(HandleRef jarg1);

  /// <summary>
  /// The front label setter. Its text is valid on the native side only during this call unless
  /// native code copies it.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvViewCube_LabelProperties_frontLabel_set___")]
  public static extern void OdTvViewCube_LabelProperties_frontLabel_set(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// The front label getter, returned through the LPWStr copy-then-free path.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvViewCube_LabelProperties_frontLabel_get___")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string OdTvViewCube_LabelProperties_frontLabel_get(HandleRef jarg1);

  /// <summary>
  /// The back label setter completes the six faces: top, bottom, left, right, front and back.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvViewCube_LabelProperties_backLabel_set___")]
  public static extern void OdTvViewCube_LabelProperties_backLabel_set(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// The back label getter. A change made through backLabel_set shows up here only after that call
  /// has returned.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvViewCube_LabelProperties_backLabel_get___")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string OdTvViewCube_LabelProperties_backLabel_get(HandleRef jarg1);

  /// <summary>
  /// Counterpart of new_OdTvViewCube_LabelProperties. The field accessors above may not be given
  /// the released handle afterwards.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_delete_OdTvViewCube_LabelProperties___")]
  public static extern void delete_OdTvViewCube_LabelProperties(HandleRef jarg1);

  /// <summary>
  /// Takes the cube plus one more handle, while the _SWIG_1 form below takes only the cube. Plain
  /// entries like this one dispatch through the native virtual method, so a managed override
  /// connected through director_connect can be reached.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvViewCube_updateViewCube__SWIG_0___")]
  public static extern void OdTvViewCube_updateViewCube__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// SwigExplicit entries call the native class's own implementation without virtual dispatch,
  /// which is what a managed override needs when it calls the base method. Going through the plain
  /// entry from inside the override would dispatch back into the override and recurse.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvViewCube_updateViewCubeSwigExplicitOdTvViewCube__SWIG_0___")]
  public static extern void OdTvViewCube_updateViewCubeSwigExplicitOdTvViewCube__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The one-argument overload, with no second handle. It dispatches virtually like its
  /// two-argument sibling.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvViewCube_updateViewCube__SWIG_1___")]
  public static extern void OdTvViewCube_updateViewCube__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// The non-virtual base-implementation form of the one-argument update, meant for use inside a
  /// managed override.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvViewCube_updateViewCubeSwigExplicitOdTvViewCube__SWIG_1___")]
  public static extern void OdTvViewCube_updateViewCubeSwigExplicitOdTvViewCube__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Passes the cube and a label-properties handle. Both owners stay reachable through their
  /// HandleRefs until the call returns.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvViewCube_changeLabelProperties___")]
  public static extern void OdTvViewCube_changeLabelProperties(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The base-implementation form of changeLabelProperties, which avoids re-entering a managed
  /// override.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvViewCube_changeLabelPropertiesSwigExplicitOdTvViewCube___")]
  public static extern void OdTvViewCube_changeLabelPropertiesSwigExplicitOdTvViewCube(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes only the cube handle, so whatever it sets up comes from state the cube already holds.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvViewCube_initialize___")]
  public static extern void OdTvViewCube_initialize(HandleRef jarg1);

  /// <summary>
  /// The non-virtual initialize, for calling the base behaviour from an overriding initialize.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvViewCube_initializeSwigExplicitOdTvViewCube___")]
  public static extern void OdTvViewCube_initializeSwigExplicitOdTvViewCube(HandleRef jarg1);

  /// <summary>
  /// Virtual sync entry, so an override connected through director_connect runs in place of the
  /// native version.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvViewCube_sync___")]
  public static extern void OdTvViewCube_sync(HandleRef jarg1);

  /// <summary>
  /// The base-implementation sync, so an override can extend the native behaviour instead of
  /// replacing it.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvViewCube_syncSwigExplicitOdTvViewCube___")]
  public static extern void OdTvViewCube_syncSwigExplicitOdTvViewCube(HandleRef jarg1);

  /// <summary>
  /// Passes two ints by value, unchanged, and returns a 4-byte BOOL read as a C# bool.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvViewCube_viewCubeProcessHover___")]
  public static extern bool OdTvViewCube_viewCubeProcessHover(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// The base-implementation hover, with the same two int arguments and BOOL result.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvViewCube_viewCubeProcessHoverSwigExplicitOdTvViewCube___")]
  public static extern bool OdTvViewCube_viewCubeProcessHoverSwigExplicitOdTvViewCube(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// The click handler has the same argument shape as hover: two ints and a bool result.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvViewCube_viewCubeProcessClick___")]
  public static extern bool OdTvViewCube_viewCubeProcessClick(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// The base-implementation click, for use inside an override of viewCubeProcessClick.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvViewCube_viewCubeProcessClickSwigExplicitOdTvViewCube___")]
  public static extern bool OdTvViewCube_viewCubeProcessClickSwigExplicitOdTvViewCube(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Takes no size arguments, so the native side works from sizes it already knows.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvViewCube_onViewResized___")]
  public static extern void OdTvViewCube_onViewResized(HandleRef jarg1);

  /// <summary>
  /// The base-implementation resize notification.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvViewCube_onViewResizedSwigExplicitOdTvViewCube___")]
  public static extern void OdTvViewCube_onViewResizedSwigExplicitOdTvViewCube(HandleRef jarg1);

  /// <summary>
  /// Stores one handle into the cube's m_pExtView field. The HandleRef protects the value's owner
  /// only during the call, not afterwards.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvViewCube_m_pExtView_set___")]
  public static extern void OdTvViewCube_m_pExtView_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns the stored field as a raw address. IntPtr.Zero means the field holds a null pointer.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvViewCube_m_pExtView_get___")]
  public static extern IntPtr OdTvViewCube_m_pExtView_get(HandleRef jarg1);

  /// <summary>
  /// The enable flag uses 4-byte BOOL marshaling.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvViewCube_m_bEnableViewCube_set___")]
  public static extern void OdTvViewCube_m_bEnableViewCube_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads the enable flag back as a C# bool, so nonzero native values become true.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvViewCube_m_bEnableViewCube_get___")]
  public static extern bool OdTvViewCube_m_bEnableViewCube_get(HandleRef jarg1);

  /// <summary>
  /// Stores a model id passed by handle into the cube.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvViewCube_m_TvViewCubeModelId_set___")]
  public static extern void OdTvViewCube_m_TvViewCubeModelId_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns the address of the stored model id. A wrapper built on it refers to the cube's field
  /// rather than to a separate object.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvViewCube_m_TvViewCubeModelId_get___")]
  public static extern IntPtr OdTvViewCube_m_TvViewCubeModelId_get(HandleRef jarg1);

  /// <summary>
  /// Stores the cube's view id from a handle argument.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvViewCube_m_viewCubeViewId_set___")]
  public static extern void OdTvViewCube_m_viewCubeViewId_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns the address of the stored view id, in the same way as the model id getter.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvViewCube_m_viewCubeViewId_get___")]
  public static extern IntPtr OdTvViewCube_m_viewCubeViewId_get(HandleRef jarg1);

  /// <summary>
  /// Eight delegates, matched by position to native callback slots 0 to 7. Each one becomes a
  /// native function pointer that stays valid only while the delegate object is reachable from
  /// managed code, so the caller must keep references to all eight for as long as the cube may call
  /// back.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvViewCube_director_connect___")]
  public static extern void OdTvViewCube_director_connect(HandleRef jarg1, OdTvViewCube.SwigDelegateOdTvViewCube_0 delegate0, OdTvViewCube.SwigDelegateOdTvViewCube_1 delegate1, OdTvViewCube.SwigDelegateOdTvViewCube_2 delegate2, OdTvViewCube.SwigDelegateOdTvViewCube_3 delegate3, OdTvViewCube.SwigDelegateOdTvViewCube_4 delegate4, OdTvViewCube.SwigDelegateOdTvViewCube_5 delegate5, OdTvViewCube.SwigDelegateOdTvViewCube_6 delegate6, OdTvViewCube.SwigDelegateOdTvViewCube_7 delegate7);

  /// <summary>
  /// Releases an animation object. Where a declaration sits in this class has no effect on how it
  /// binds.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_delete_OdTvAnimation___")]
  public static extern void delete_OdTvAnimation(HandleRef jarg1);

  /// <summary>
  /// Returns a 4-byte BOOL read as a C# bool.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvAnimation_start___")]
  public static extern bool OdTvAnimation_start(HandleRef jarg1);

  /// <summary>
  /// Has the same bool-returning shape as start, so a caller can loop on it.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvAnimation_step___")]
  public static extern bool OdTvAnimation_step(HandleRef jarg1);

  /// <summary>
  /// Reads the running state as a bool.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvAnimation_isRunning___")]
  public static extern bool OdTvAnimation_isRunning(HandleRef jarg1);

  /// <summary>
  /// Takes no arguments besides the animation handle and returns nothing.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvAnimation_reset___")]
  public static extern void OdTvAnimation_reset(HandleRef jarg1);

  /// <summary>
  /// A readiness query that returns a bool.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvAnimation_isReady___")]
  public static extern bool OdTvAnimation_isReady(HandleRef jarg1);

  /// <summary>
  /// Takes no arguments and returns the new object's raw address.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_new_OdTvAnimation___")]
  public static extern IntPtr new_OdTvAnimation();

  /// <summary>
  /// Five delegates for callback slots 0 to 4, kept alive under the same rule as the view cube's
  /// delegates. No SwigExplicit entries are declared for OdTvAnimation in this class.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvAnimation_director_connect___")]
  public static extern void OdTvAnimation_director_connect(HandleRef jarg1, OdTvAnimation.SwigDelegateOdTvAnimation_0 delegate0, OdTvAnimation.SwigDelegateOdTvAnimation_1 delegate1, OdTvAnimation.SwigDelegateOdTvAnimation_2 delegate2, OdTvAnimation.SwigDelegateOdTvAnimation_3 delegate3, OdTvAnimation.SwigDelegateOdTvAnimation_4 delegate4);

  /// <summary>
  /// Builds an extended view from one handle and returns its address.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_new_OdTvExtendedView___")]
  public static extern IntPtr new_OdTvExtendedView(HandleRef jarg1);

  /// <summary>
  /// Counterpart of new_OdTvExtendedView.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_delete_OdTvExtendedView___")]
  public static extern void delete_OdTvExtendedView(HandleRef jarg1);

  /// <summary>
  /// Returns the address of the view id rather than a managed id value.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_getViewId___")]
  public static extern IntPtr OdTvExtendedView_getViewId(HandleRef jarg1);

  /// <summary>
  /// An int view type code plus a trailing bool. The _SWIG_1 form below leaves the bool out, and
  /// native code then decides that parameter.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_setViewType__SWIG_0___")]
  public static extern void OdTvExtendedView_setViewType__SWIG_0(HandleRef jarg1, int jarg2, bool jarg3);

  /// <summary>
  /// The base-implementation setViewType with the bool, used from inside an override to avoid
  /// re-dispatch.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_setViewTypeSwigExplicitOdTvExtendedView__SWIG_0___")]
  public static extern void OdTvExtendedView_setViewTypeSwigExplicitOdTvExtendedView__SWIG_0(HandleRef jarg1, int jarg2, bool jarg3);

  /// <summary>
  /// Leaves out the trailing bool of the _SWIG_0 form.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_setViewType__SWIG_1___")]
  public static extern void OdTvExtendedView_setViewType__SWIG_1(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The base-implementation form of the shorter overload.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_setViewTypeSwigExplicitOdTvExtendedView__SWIG_1___")]
  public static extern void OdTvExtendedView_setViewTypeSwigExplicitOdTvExtendedView__SWIG_1(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns the view type as the same int coding that setViewType takes.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_getViewType___")]
  public static extern int OdTvExtendedView_getViewType(HandleRef jarg1);

  /// <summary>
  /// Three handles, then two doubles, then an int. The _SWIG_1 form below drops only the final int.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_setView__SWIG_0___")]
  public static extern void OdTvExtendedView_setView__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, double jarg5, double jarg6, int jarg7);

  /// <summary>
  /// The non-virtual form of the seven-argument setView.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_setViewSwigExplicitOdTvExtendedView__SWIG_0___")]
  public static extern void OdTvExtendedView_setViewSwigExplicitOdTvExtendedView__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, double jarg5, double jarg6, int jarg7);

  /// <summary>
  /// The six-argument setView, without the trailing int.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_setView__SWIG_1___")]
  public static extern void OdTvExtendedView_setView__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, double jarg5, double jarg6);

  /// <summary>
  /// The non-virtual form of the six-argument setView.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_setViewSwigExplicitOdTvExtendedView__SWIG_1___")]
  public static extern void OdTvExtendedView_setViewSwigExplicitOdTvExtendedView__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, double jarg5, double jarg6);

  /// <summary>
  /// A double amount plus a handle. The _SWIG_1 form takes the double alone.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_roll__SWIG_0___")]
  public static extern void OdTvExtendedView_roll__SWIG_0(HandleRef jarg1, double jarg2, HandleRef jarg3);

  /// <summary>
  /// The base-implementation roll with its handle argument.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_rollSwigExplicitOdTvExtendedView__SWIG_0___")]
  public static extern void OdTvExtendedView_rollSwigExplicitOdTvExtendedView__SWIG_0(HandleRef jarg1, double jarg2, HandleRef jarg3);

  /// <summary>
  /// Roll with only the double.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_roll__SWIG_1___")]
  public static extern void OdTvExtendedView_roll__SWIG_1(HandleRef jarg1, double jarg2);

  /// <summary>
  /// The non-virtual form of the one-argument roll.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_rollSwigExplicitOdTvExtendedView__SWIG_1___")]
  public static extern void OdTvExtendedView_rollSwigExplicitOdTvExtendedView__SWIG_1(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Two doubles plus a handle. The _SWIG_1 form drops the handle.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_orbit__SWIG_0___")]
  public static extern void OdTvExtendedView_orbit__SWIG_0(HandleRef jarg1, double jarg2, double jarg3, HandleRef jarg4);

  /// <summary>
  /// The base-implementation orbit with the handle.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_orbitSwigExplicitOdTvExtendedView__SWIG_0___")]
  public static extern void OdTvExtendedView_orbitSwigExplicitOdTvExtendedView__SWIG_0(HandleRef jarg1, double jarg2, double jarg3, HandleRef jarg4);

  /// <summary>
  /// Orbit with only the two doubles.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_orbit__SWIG_1___")]
  public static extern void OdTvExtendedView_orbit__SWIG_1(HandleRef jarg1, double jarg2, double jarg3);

  /// <summary>
  /// The non-virtual two-double orbit.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_orbitSwigExplicitOdTvExtendedView__SWIG_1___")]
  public static extern void OdTvExtendedView_orbitSwigExplicitOdTvExtendedView__SWIG_1(HandleRef jarg1, double jarg2, double jarg3);

  /// <summary>
  /// Takes only the view handle. The _SWIG_1 form adds two more handles.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_zoomToExtents__SWIG_0___")]
  public static extern void OdTvExtendedView_zoomToExtents__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// The base-implementation form of the handle-only zoomToExtents.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_zoomToExtentsSwigExplicitOdTvExtendedView__SWIG_0___")]
  public static extern void OdTvExtendedView_zoomToExtentsSwigExplicitOdTvExtendedView__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Adds two handles beyond the view, giving native code explicit arguments to work from.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_zoomToExtents__SWIG_1___")]
  public static extern void OdTvExtendedView_zoomToExtents__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// The non-virtual form of the three-handle zoomToExtents.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_zoomToExtentsSwigExplicitOdTvExtendedView__SWIG_1___")]
  public static extern void OdTvExtendedView_zoomToExtentsSwigExplicitOdTvExtendedView__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Takes no step argument. The zoom scale set through setZoomScale is held on the native side.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_zoomIn___")]
  public static extern void OdTvExtendedView_zoomIn(HandleRef jarg1);

  /// <summary>
  /// The base-implementation zoomIn.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_zoomInSwigExplicitOdTvExtendedView___")]
  public static extern void OdTvExtendedView_zoomInSwigExplicitOdTvExtendedView(HandleRef jarg1);

  /// <summary>
  /// The counterpart of zoomIn with the same handle-only shape.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_zoomOut___")]
  public static extern void OdTvExtendedView_zoomOut(HandleRef jarg1);

  /// <summary>
  /// The base-implementation zoomOut.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_zoomOutSwigExplicitOdTvExtendedView___")]
  public static extern void OdTvExtendedView_zoomOutSwigExplicitOdTvExtendedView(HandleRef jarg1);

  /// <summary>
  /// Passes two handles besides the view. Their owners stay reachable only for the duration of the
  /// call.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_zoomToWindow___")]
  public static extern void OdTvExtendedView_zoomToWindow(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// The non-virtual zoomToWindow.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_zoomToWindowSwigExplicitOdTvExtendedView___")]
  public static extern void OdTvExtendedView_zoomToWindowSwigExplicitOdTvExtendedView(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Has the same argument-free shape as the view cube's onViewResized.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_onResized___")]
  public static extern void OdTvExtendedView_onResized(HandleRef jarg1);

  /// <summary>
  /// The base-implementation onResized.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_onResizedSwigExplicitOdTvExtendedView___")]
  public static extern void OdTvExtendedView_onResizedSwigExplicitOdTvExtendedView(HandleRef jarg1);

  /// <summary>
  /// A 4-byte BOOL toggle.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_setEnabledWCS___")]
  public static extern void OdTvExtendedView_setEnabledWCS(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// The base-implementation form of the toggle.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_setEnabledWCSSwigExplicitOdTvExtendedView___")]
  public static extern void OdTvExtendedView_setEnabledWCSSwigExplicitOdTvExtendedView(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads the toggle back as a C# bool.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_getEnabledWCS___")]
  public static extern bool OdTvExtendedView_getEnabledWCS(HandleRef jarg1);

  /// <summary>
  /// A bool plus a handle. The _SWIG_1 form below passes the bool alone.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_setEnabledViewCube__SWIG_0___")]
  public static extern void OdTvExtendedView_setEnabledViewCube__SWIG_0(HandleRef jarg1, bool jarg2, HandleRef jarg3);

  /// <summary>
  /// The non-virtual form with the handle.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_setEnabledViewCubeSwigExplicitOdTvExtendedView__SWIG_0___")]
  public static extern void OdTvExtendedView_setEnabledViewCubeSwigExplicitOdTvExtendedView__SWIG_0(HandleRef jarg1, bool jarg2, HandleRef jarg3);

  /// <summary>
  /// The bool-only overload.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_setEnabledViewCube__SWIG_1___")]
  public static extern void OdTvExtendedView_setEnabledViewCube__SWIG_1(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// The non-virtual form of the bool-only overload.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_setEnabledViewCubeSwigExplicitOdTvExtendedView__SWIG_1___")]
  public static extern void OdTvExtendedView_setEnabledViewCubeSwigExplicitOdTvExtendedView__SWIG_1(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads the view cube enable state back as a bool.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_getEnabledViewCube___")]
  public static extern bool OdTvExtendedView_getEnabledViewCube(HandleRef jarg1);

  /// <summary>
  /// Has the same two-int, bool-result shape as the view cube's own hover. No SwigExplicit form is
  /// declared for it on the extended view.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_viewCubeProcessHover___")]
  public static extern bool OdTvExtendedView_viewCubeProcessHover(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// The click counterpart of the hover entry above, with the same argument shape.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_viewCubeProcessClick___")]
  public static extern bool OdTvExtendedView_viewCubeProcessClick(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Returns the address of an id, not a managed value. IntPtr.Zero means a null pointer.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_getWCSViewId___")]
  public static extern IntPtr OdTvExtendedView_getWCSViewId(HandleRef jarg1);

  /// <summary>
  /// Returns a bool alongside setting the int mode, so the caller learns the outcome from that
  /// value.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_setRenderMode___")]
  public static extern bool OdTvExtendedView_setRenderMode(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The base-implementation setRenderMode, which keeps the bool result.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_setRenderModeSwigExplicitOdTvExtendedView___")]
  public static extern bool OdTvExtendedView_setRenderModeSwigExplicitOdTvExtendedView(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns the render mode as the int coding that setRenderMode takes.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_getRenderMode___")]
  public static extern int OdTvExtendedView_getRenderMode(HandleRef jarg1);

  /// <summary>
  /// A double scale factor passed by value.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_setZoomScale___")]
  public static extern void OdTvExtendedView_setZoomScale(HandleRef jarg1, double jarg2);

  /// <summary>
  /// The base-implementation setZoomScale.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_setZoomScaleSwigExplicitOdTvExtendedView___")]
  public static extern void OdTvExtendedView_setZoomScaleSwigExplicitOdTvExtendedView(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Reads the scale back as a double, bit for bit as native code holds it.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_getZoomScale___")]
  public static extern double OdTvExtendedView_getZoomScale(HandleRef jarg1);

  /// <summary>
  /// Hands native code one extents handle. That owner is kept reachable only until the call
  /// returns.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_setViewExtentsForCaching___")]
  public static extern void OdTvExtendedView_setViewExtentsForCaching(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes a second handle and returns a bool, so the caller checks the bool to learn the outcome.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_getCachedExtents___")]
  public static extern bool OdTvExtendedView_getCachedExtents(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Passes a handle and returns a bool reporting the outcome.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_setVisualStyle___")]
  public static extern bool OdTvExtendedView_setVisualStyle(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The base-implementation setVisualStyle.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_setVisualStyleSwigExplicitOdTvExtendedView___")]
  public static extern bool OdTvExtendedView_setVisualStyleSwigExplicitOdTvExtendedView(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// A 4-byte BOOL switch.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_setAnimationEnabled___")]
  public static extern void OdTvExtendedView_setAnimationEnabled(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// The non-virtual form of the animation switch.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_setAnimationEnabledSwigExplicitOdTvExtendedView___")]
  public static extern void OdTvExtendedView_setAnimationEnabledSwigExplicitOdTvExtendedView(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// A double duration passed by value.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_setAnimationDuration___")]
  public static extern void OdTvExtendedView_setAnimationDuration(HandleRef jarg1, double jarg2);

  /// <summary>
  /// The base-implementation setAnimationDuration.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_setAnimationDurationSwigExplicitOdTvExtendedView___")]
  public static extern void OdTvExtendedView_setAnimationDurationSwigExplicitOdTvExtendedView(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Reads the switch back as a bool.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_getAnimationEnabled___")]
  public static extern bool OdTvExtendedView_getAnimationEnabled(HandleRef jarg1);

  /// <summary>
  /// Reads the duration back as a double.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_getAnimationDuration___")]
  public static extern double OdTvExtendedView_getAnimationDuration(HandleRef jarg1);

  /// <summary>
  /// Returns the address of an animation object. Whether to wrap it, and how, is left to the
  /// caller.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_getAnimation___")]
  public static extern IntPtr OdTvExtendedView_getAnimation(HandleRef jarg1);

  /// <summary>
  /// Takes only the view handle.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_resetAnimation___")]
  public static extern void OdTvExtendedView_resetAnimation(HandleRef jarg1);

  /// <summary>
  /// A handle, a double and a bool, in that order.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_rotate___")]
  public static extern void OdTvExtendedView_rotate(HandleRef jarg1, HandleRef jarg2, double jarg3, bool jarg4);

  /// <summary>
  /// The base-implementation rotate.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_rotateSwigExplicitOdTvExtendedView___")]
  public static extern void OdTvExtendedView_rotateSwigExplicitOdTvExtendedView(HandleRef jarg1, HandleRef jarg2, double jarg3, bool jarg4);

  /// <summary>
  /// A handle plus a bool, with a bool result. The _SWIG_1 form drops the bool argument.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_getExtentsFromTvView__SWIG_0___")]
  public static extern bool OdTvExtendedView_getExtentsFromTvView__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  /// <summary>
  /// The two-argument form, without the bool.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_getExtentsFromTvView__SWIG_1___")]
  public static extern bool OdTvExtendedView_getExtentsFromTvView__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes one handle besides the view. Unlike zoomToExtents, it has no SwigExplicit form.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_zoomToExtentsPublic___")]
  public static extern void OdTvExtendedView_zoomToExtentsPublic(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes only the view handle and returns nothing.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_syncWCSAndViewCube___")]
  public static extern void OdTvExtendedView_syncWCSAndViewCube(HandleRef jarg1);

  /// <summary>
  /// Twenty-three delegates, matched by position to native slots 0 to 22. Each native function
  /// pointer stays valid only while its delegate is reachable from managed code, so every one must
  /// be kept referenced for as long as the view can call back.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvExtendedView_director_connect___")]
  public static extern void OdTvExtendedView_director_connect(HandleRef jarg1, OdTvExtendedView.SwigDelegateOdTvExtendedView_0 delegate0, OdTvExtendedView.SwigDelegateOdTvExtendedView_1 delegate1, OdTvExtendedView.SwigDelegateOdTvExtendedView_2 delegate2, OdTvExtendedView.SwigDelegateOdTvExtendedView_3 delegate3, OdTvExtendedView.SwigDelegateOdTvExtendedView_4 delegate4, OdTvExtendedView.SwigDelegateOdTvExtendedView_5 delegate5, OdTvExtendedView.SwigDelegateOdTvExtendedView_6 delegate6, OdTvExtendedView.SwigDelegateOdTvExtendedView_7 delegate7, OdTvExtendedView.SwigDelegateOdTvExtendedView_8 delegate8, OdTvExtendedView.SwigDelegateOdTvExtendedView_9 delegate9, OdTvExtendedView.SwigDelegateOdTvExtendedView_10 delegate10, OdTvExtendedView.SwigDelegateOdTvExtendedView_11 delegate11, OdTvExtendedView.SwigDelegateOdTvExtendedView_12 delegate12, OdTvExtendedView.SwigDelegateOdTvExtendedView_13 delegate13, OdTvExtendedView.SwigDelegateOdTvExtendedView_14 delegate14, OdTvExtendedView.SwigDelegateOdTvExtendedView_15 delegate15, OdTvExtendedView.SwigDelegateOdTvExtendedView_16 delegate16, OdTvExtendedView.SwigDelegateOdTvExtendedView_17 delegate17, OdTvExtendedView.SwigDelegateOdTvExtendedView_18 delegate18, OdTvExtendedView.SwigDelegateOdTvExtendedView_19 delegate19, OdTvExtendedView.SwigDelegateOdTvExtendedView_20 delegate20, OdTvExtendedView.SwigDelegateOdTvExtendedView_21 delegate21, OdTvExtendedView.SwigDelegateOdTvExtendedView_22 delegate22);

  /// <summary>
  /// Two handles. The _SWIG_1 form below takes one.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_new_OdTvCameraAnimation__SWIG_0___")]
  public static extern IntPtr new_OdTvCameraAnimation__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The one-handle constructor.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_new_OdTvCameraAnimation__SWIG_1___")]
  public static extern IntPtr new_OdTvCameraAnimation__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Counterpart of both new_OdTvCameraAnimation overloads.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_delete_OdTvCameraAnimation___")]
  public static extern void delete_OdTvCameraAnimation(HandleRef jarg1);

  /// <summary>
  /// Returns the address of a database object. IntPtr.Zero means null.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCameraAnimation_database___")]
  public static extern IntPtr OdTvCameraAnimation_database(HandleRef jarg1);

  /// <summary>
  /// Returns the address of a container id.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCameraAnimation_containerId___")]
  public static extern IntPtr OdTvCameraAnimation_containerId(HandleRef jarg1);

  /// <summary>
  /// Returns a uint. It has the same type as the count that numRegisteredActions returns and the
  /// index that action takes.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCameraAnimation_registerAction___")]
  public static extern uint OdTvCameraAnimation_registerAction(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes only the animation handle.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCameraAnimation_unregisterActions___")]
  public static extern void OdTvCameraAnimation_unregisterActions(HandleRef jarg1);

  /// <summary>
  /// Returns the count as a uint. It has the same type as the index that action takes, so a loop
  /// from 0 while below this count needs no casts.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCameraAnimation_numRegisteredActions___")]
  public static extern uint OdTvCameraAnimation_numRegisteredActions(HandleRef jarg1);

  /// <summary>
  /// The uint index matches the type of numRegisteredActions, and the result is a raw address.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCameraAnimation_action___")]
  public static extern IntPtr OdTvCameraAnimation_action(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// A uint frame rate. At 30, frames are about 33.3 ms apart, since 1000 / 30 = 33.3.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCameraAnimation_setFPS___")]
  public static extern void OdTvCameraAnimation_setFPS(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Two handles plus a bool, returning an address. The _SWIG_1 form drops the bool.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCameraAnimation_registerCamera__SWIG_0___")]
  public static extern IntPtr OdTvCameraAnimation_registerCamera__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  /// <summary>
  /// The two-handle registerCamera, without the bool.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCameraAnimation_registerCamera__SWIG_1___")]
  public static extern IntPtr OdTvCameraAnimation_registerCamera__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Returns the address of the camera id.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCameraAnimation_cameraId___")]
  public static extern IntPtr OdTvCameraAnimation_cameraId(HandleRef jarg1);

  /// <summary>
  /// Returns an address. It is the one basis overload declared here.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCameraAnimation_basis__SWIG_0___")]
  public static extern IntPtr OdTvCameraAnimation_basis__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// A bool state query.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCameraAnimation_isPlayingDone___")]
  public static extern bool OdTvCameraAnimation_isPlayingDone(HandleRef jarg1);

  /// <summary>
  /// Returns a uint time value as native code holds it, with no unit conversion on the managed
  /// side.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCameraAnimation_lastStepTime___")]
  public static extern uint OdTvCameraAnimation_lastStepTime(HandleRef jarg1);

  /// <summary>
  /// A virtual start returning a bool. A managed override connected through director_connect can
  /// take its place.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCameraAnimation_start___")]
  public static extern bool OdTvCameraAnimation_start(HandleRef jarg1);

  /// <summary>
  /// The base-implementation start, for an override that extends it.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCameraAnimation_startSwigExplicitOdTvCameraAnimation___")]
  public static extern bool OdTvCameraAnimation_startSwigExplicitOdTvCameraAnimation(HandleRef jarg1);

  /// <summary>
  /// The virtual step, returning a bool.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCameraAnimation_step___")]
  public static extern bool OdTvCameraAnimation_step(HandleRef jarg1);

  /// <summary>
  /// The base-implementation step.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCameraAnimation_stepSwigExplicitOdTvCameraAnimation___")]
  public static extern bool OdTvCameraAnimation_stepSwigExplicitOdTvCameraAnimation(HandleRef jarg1);

  /// <summary>
  /// The virtual reset.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCameraAnimation_reset___")]
  public static extern void OdTvCameraAnimation_reset(HandleRef jarg1);

  /// <summary>
  /// The base-implementation reset.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCameraAnimation_resetSwigExplicitOdTvCameraAnimation___")]
  public static extern void OdTvCameraAnimation_resetSwigExplicitOdTvCameraAnimation(HandleRef jarg1);

  /// <summary>
  /// An int and a uint in, a double out. Both arguments are passed by value, unchanged.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCameraAnimation_activeFrameData___")]
  public static extern double OdTvCameraAnimation_activeFrameData(HandleRef jarg1, int jarg2, uint jarg3);

  /// <summary>
  /// A bool query about the camera.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCameraAnimation_isSharedCamera___")]
  public static extern bool OdTvCameraAnimation_isSharedCamera(HandleRef jarg1);

  /// <summary>
  /// Five delegates for slots 0 to 4, kept alive under the same rule as the other director
  /// connections.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCameraAnimation_director_connect___")]
  public static extern void OdTvCameraAnimation_director_connect(HandleRef jarg1, OdTvCameraAnimation.SwigDelegateOdTvCameraAnimation_0 delegate0, OdTvCameraAnimation.SwigDelegateOdTvCameraAnimation_1 delegate1, OdTvCameraAnimation.SwigDelegateOdTvCameraAnimation_2 delegate2, OdTvCameraAnimation.SwigDelegateOdTvCameraAnimation_3 delegate3, OdTvCameraAnimation.SwigDelegateOdTvCameraAnimation_4 delegate4);

  /// <summary>
  /// Stores a style id passed by handle.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_VisualStyleFixingChanges_styleId_set___")]
  public static extern void VisualStyleFixingChanges_styleId_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns the address of the stored style id.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_VisualStyleFixingChanges_styleId_get___")]
  public static extern IntPtr VisualStyleFixingChanges_styleId_get(HandleRef jarg1);

  /// <summary>
  /// Stores the option as an int.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_VisualStyleFixingChanges_option_set___")]
  public static extern void VisualStyleFixingChanges_option_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads the option back as an int.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_VisualStyleFixingChanges_option_get___")]
  public static extern int VisualStyleFixingChanges_option_get(HandleRef jarg1);

  /// <summary>
  /// Stores an int value field.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_VisualStyleFixingChanges_oldiValue_set___")]
  public static extern void VisualStyleFixingChanges_oldiValue_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads the int value field back.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_VisualStyleFixingChanges_oldiValue_get___")]
  public static extern int VisualStyleFixingChanges_oldiValue_get(HandleRef jarg1);

  /// <summary>
  /// Stores a bool value field as a 4-byte BOOL.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_VisualStyleFixingChanges_oldboolValue_set___")]
  public static extern void VisualStyleFixingChanges_oldboolValue_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads the bool value field back.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_VisualStyleFixingChanges_oldboolValue_get___")]
  public static extern bool VisualStyleFixingChanges_oldboolValue_get(HandleRef jarg1);

  /// <summary>
  /// Takes one handle, two ints and a bool, the same kinds of value as its four fields.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_new_VisualStyleFixingChanges___")]
  public static extern IntPtr new_VisualStyleFixingChanges(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  /// <summary>
  /// Counterpart of new_VisualStyleFixingChanges.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_delete_VisualStyleFixingChanges___")]
  public static extern void delete_VisualStyleFixingChanges(HandleRef jarg1);

  /// <summary>
  /// Takes no arguments and returns the new object's address.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_new_OdTvGroundShadow___")]
  public static extern IntPtr new_OdTvGroundShadow();

  /// <summary>
  /// Counterpart of new_OdTvGroundShadow.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_delete_OdTvGroundShadow___")]
  public static extern void delete_OdTvGroundShadow(HandleRef jarg1);

  /// <summary>
  /// Two handles, an int and a double, returning a bool.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvGroundShadow_add__SWIG_0___")]
  public static extern bool OdTvGroundShadow_add__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4, double jarg5);

  /// <summary>
  /// Has exactly the same managed signature as _SWIG_0, so only the suffix decides which native
  /// overload runs, and handles of the wrong kind are not caught by the compiler.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvGroundShadow_add__SWIG_1___")]
  public static extern bool OdTvGroundShadow_add__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4, double jarg5);

  /// <summary>
  /// Takes only the shadow handle.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvGroundShadow_remove___")]
  public static extern void OdTvGroundShadow_remove(HandleRef jarg1);

  /// <summary>
  /// Stores a double offset in the options object.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvGroundShadow_Options_m_groundOffset_set___")]
  public static extern void OdTvGroundShadow_Options_m_groundOffset_set(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Reads the ground offset back.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvGroundShadow_Options_m_groundOffset_get___")]
  public static extern double OdTvGroundShadow_Options_m_groundOffset_get(HandleRef jarg1);

  /// <summary>
  /// The field is spelled ligth in both entry points, and entry point lookup is case- and
  /// spelling-sensitive, so the name must stay as written.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvGroundShadow_Options_m_ligthOffset_set___")]
  public static extern void OdTvGroundShadow_Options_m_ligthOffset_set(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Reads the same misspelled field. Both accessors have to use identical text.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvGroundShadow_Options_m_ligthOffset_get___")]
  public static extern double OdTvGroundShadow_Options_m_ligthOffset_get(HandleRef jarg1);

  /// <summary>
  /// Stores a double multiplier.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvGroundShadow_Options_m_diagMult_set___")]
  public static extern void OdTvGroundShadow_Options_m_diagMult_set(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Reads the multiplier back.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvGroundShadow_Options_m_diagMult_get___")]
  public static extern double OdTvGroundShadow_Options_m_diagMult_get(HandleRef jarg1);

  /// <summary>
  /// Stores a double intensity.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvGroundShadow_Options_m_lightIntensity_set___")]
  public static extern void OdTvGroundShadow_Options_m_lightIntensity_set(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Reads the intensity back.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvGroundShadow_Options_m_lightIntensity_get___")]
  public static extern double OdTvGroundShadow_Options_m_lightIntensity_get(HandleRef jarg1);

  /// <summary>
  /// Takes no arguments, so options can be built before a shadow is added.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_new_OdTvGroundShadow_Options___")]
  public static extern IntPtr new_OdTvGroundShadow_Options();

  /// <summary>
  /// Counterpart of new_OdTvGroundShadow_Options.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_delete_OdTvGroundShadow_Options___")]
  public static extern void delete_OdTvGroundShadow_Options(HandleRef jarg1);

  /// <summary>
  /// Returns the address of an options object. It is the one options overload declared here.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvGroundShadow_options__SWIG_0___")]
  public static extern IntPtr OdTvGroundShadow_options__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// A bool query.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvGroundShadow_isAdded___")]
  public static extern bool OdTvGroundShadow_isAdded(HandleRef jarg1);

  /// <summary>
  /// The out byte is written by native code into a one-byte location and copied into the caller's
  /// variable after the call returns.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvGroundShadow_isViewAllowGroundShadow___")]
  public static extern bool OdTvGroundShadow_isViewAllowGroundShadow(HandleRef jarg1, HandleRef jarg2, out byte jarg3);

  /// <summary>
  /// Takes a byte of the same width as the one isViewAllowGroundShadow writes, plus a bool. The
  /// _SWIG_1 form drops the bool.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvGroundShadow_fixViewForGroundShadow__SWIG_0___")]
  public static extern bool OdTvGroundShadow_fixViewForGroundShadow__SWIG_0(HandleRef jarg1, HandleRef jarg2, byte jarg3, bool jarg4);

  /// <summary>
  /// The shorter form, without the bool.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvGroundShadow_fixViewForGroundShadow__SWIG_1___")]
  public static extern bool OdTvGroundShadow_fixViewForGroundShadow__SWIG_1(HandleRef jarg1, HandleRef jarg2, byte jarg3);

  /// <summary>
  /// Takes only the handle and no delegates.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvGroundShadow_director_connect___")]
  public static extern void OdTvGroundShadow_director_connect(HandleRef jarg1);

  /// <summary>
  /// Two handles in, the dragger's address out.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_new_OdTvDragger___")]
  public static extern IntPtr new_OdTvDragger(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Counterpart of new_OdTvDragger.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_delete_OdTvDragger___")]
  public static extern void delete_OdTvDragger(HandleRef jarg1);

  /// <summary>
  /// Two handles, returning a uint code passed back unchanged.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvDragger_start___")]
  public static extern uint OdTvDragger_start(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// The base-implementation start, for a derived dragger that calls it from an override.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvDragger_startSwigExplicitOdTvDragger___")]
  public static extern uint OdTvDragger_startSwigExplicitOdTvDragger(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Returns a uint code.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvDragger_activate___")]
  public static extern uint OdTvDragger_activate(HandleRef jarg1);

  /// <summary>
  /// The base-implementation activate.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvDragger_activateSwigExplicitOdTvDragger___")]
  public static extern uint OdTvDragger_activateSwigExplicitOdTvDragger(HandleRef jarg1);

  /// <summary>
  /// Two int arguments and a uint result.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvDragger_nextpoint___")]
  public static extern uint OdTvDragger_nextpoint(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// The base-implementation nextpoint.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvDragger_nextpointSwigExplicitOdTvDragger___")]
  public static extern uint OdTvDragger_nextpointSwigExplicitOdTvDragger(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Has the same shape as nextpoint: two ints and a uint.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvDragger_nextpointup___")]
  public static extern uint OdTvDragger_nextpointup(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// The base-implementation nextpointup.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvDragger_nextpointupSwigExplicitOdTvDragger___")]
  public static extern uint OdTvDragger_nextpointupSwigExplicitOdTvDragger(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Two ints passed by value, returning a uint.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvDragger_drag___")]
  public static extern uint OdTvDragger_drag(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// The base-implementation drag.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvDragger_dragSwigExplicitOdTvDragger___")]
  public static extern uint OdTvDragger_dragSwigExplicitOdTvDragger(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Returns an address and also writes a uint through the out parameter. Both arrive after the
  /// call returns.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvDragger_finish___")]
  public static extern IntPtr OdTvDragger_finish(HandleRef jarg1, out uint jarg2);

  /// <summary>
  /// The base-implementation finish with the same out parameter.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvDragger_finishSwigExplicitOdTvDragger___")]
  public static extern IntPtr OdTvDragger_finishSwigExplicitOdTvDragger(HandleRef jarg1, out uint jarg2);

  /// <summary>
  /// A bool query.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvDragger_canFinish___")]
  public static extern bool OdTvDragger_canFinish(HandleRef jarg1);

  /// <summary>
  /// The base-implementation canFinish.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvDragger_canFinishSwigExplicitOdTvDragger___")]
  public static extern bool OdTvDragger_canFinishSwigExplicitOdTvDragger(HandleRef jarg1);

  /// <summary>
  /// Returns a uint code.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvDragger_processEnter___")]
  public static extern uint OdTvDragger_processEnter(HandleRef jarg1);

  /// <summary>
  /// The base-implementation processEnter.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvDragger_processEnterSwigExplicitOdTvDragger___")]
  public static extern uint OdTvDragger_processEnterSwigExplicitOdTvDragger(HandleRef jarg1);

  /// <summary>
  /// Returns a uint code.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvDragger_processBackspace___")]
  public static extern uint OdTvDragger_processBackspace(HandleRef jarg1);

  /// <summary>
  /// The base-implementation processBackspace.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvDragger_processBackspaceSwigExplicitOdTvDragger___")]
  public static extern uint OdTvDragger_processBackspaceSwigExplicitOdTvDragger(HandleRef jarg1);

  /// <summary>
  /// Returns a uint code.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvDragger_processEscape___")]
  public static extern uint OdTvDragger_processEscape(HandleRef jarg1);

  /// <summary>
  /// The base-implementation processEscape.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvDragger_processEscapeSwigExplicitOdTvDragger___")]
  public static extern uint OdTvDragger_processEscapeSwigExplicitOdTvDragger(HandleRef jarg1);

  /// <summary>
  /// Returns a uint code.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvDragger_processDelete___")]
  public static extern uint OdTvDragger_processDelete(HandleRef jarg1);

  /// <summary>
  /// The base-implementation processDelete.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvDragger_processDeleteSwigExplicitOdTvDragger___")]
  public static extern uint OdTvDragger_processDeleteSwigExplicitOdTvDragger(HandleRef jarg1);

  /// <summary>
  /// The text goes as a temporary UTF-16 copy that lives only for the call.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvDragger_processText___")]
  public static extern uint OdTvDragger_processText(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// The base-implementation processText with the same string marshaling.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvDragger_processTextSwigExplicitOdTvDragger___")]
  public static extern uint OdTvDragger_processTextSwigExplicitOdTvDragger(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// Two ints and a uint result.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvDragger_processMouseRightBtn___")]
  public static extern uint OdTvDragger_processMouseRightBtn(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// The base-implementation right-button handler.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvDragger_processMouseRightBtnSwigExplicitOdTvDragger___")]
  public static extern uint OdTvDragger_processMouseRightBtnSwigExplicitOdTvDragger(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Takes no arguments and returns nothing.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvDragger_drawInvalidate___")]
  public static extern void OdTvDragger_drawInvalidate(HandleRef jarg1);

  /// <summary>
  /// The base-implementation drawInvalidate.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvDragger_drawInvalidateSwigExplicitOdTvDragger___")]
  public static extern void OdTvDragger_drawInvalidateSwigExplicitOdTvDragger(HandleRef jarg1);

  /// <summary>
  /// Passes a uint by value.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvDragger_notifyAboutViewChange___")]
  public static extern void OdTvDragger_notifyAboutViewChange(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// The base-implementation notifyAboutViewChange.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvDragger_notifyAboutViewChangeSwigExplicitOdTvDragger___")]
  public static extern void OdTvDragger_notifyAboutViewChangeSwigExplicitOdTvDragger(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// A bool query with no SwigExplicit form.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvDragger_needFreeDrag___")]
  public static extern bool OdTvDragger_needFreeDrag(HandleRef jarg1);

  /// <summary>
  /// A bool query.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvDragger_hasPrevious___")]
  public static extern bool OdTvDragger_hasPrevious(HandleRef jarg1);

  /// <summary>
  /// Stores another handle. Its owner is kept reachable only during the call.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvDragger_setPrevious___")]
  public static extern void OdTvDragger_setPrevious(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns the state as an int.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvDragger_getState___")]
  public static extern int OdTvDragger_getState(HandleRef jarg1);

  /// <summary>
  /// A bool query.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvDragger_needText___")]
  public static extern bool OdTvDragger_needText(HandleRef jarg1);

  /// <summary>
  /// Returns an int.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvDragger_getInvalidationTime___")]
  public static extern int OdTvDragger_getInvalidationTime(HandleRef jarg1);

  /// <summary>
  /// Sets the int that getInvalidationTime returns.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvDragger_setInvalidationTime___")]
  public static extern void OdTvDragger_setInvalidationTime(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns a uint code.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvDragger_reset___")]
  public static extern uint OdTvDragger_reset(HandleRef jarg1);

  /// <summary>
  /// The base-implementation reset.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvDragger_resetSwigExplicitOdTvDragger___")]
  public static extern uint OdTvDragger_resetSwigExplicitOdTvDragger(HandleRef jarg1);

  /// <summary>
  /// Returns a bool.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvDragger_updateCursor___")]
  public static extern bool OdTvDragger_updateCursor(HandleRef jarg1);

  /// <summary>
  /// The base-implementation updateCursor.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvDragger_updateCursorSwigExplicitOdTvDragger___")]
  public static extern bool OdTvDragger_updateCursorSwigExplicitOdTvDragger(HandleRef jarg1);

  /// <summary>
  /// Takes a raw IntPtr rather than a HandleRef, so nothing keeps a managed owner alive during the
  /// call, and the caller must make sure the object outlives it. The string result uses the default
  /// ANSI return marshaling.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvDragger_getRealClassName___")]
  public static extern string OdTvDragger_getRealClassName(IntPtr jarg1);

  /// <summary>
  /// Seventeen delegates for slots 0 to 16, kept referenced under the same rule as the other
  /// director connections.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvDragger_director_connect___")]
  public static extern void OdTvDragger_director_connect(HandleRef jarg1, OdTvDragger.SwigDelegateOdTvDragger_0 delegate0, OdTvDragger.SwigDelegateOdTvDragger_1 delegate1, OdTvDragger.SwigDelegateOdTvDragger_2 delegate2, OdTvDragger.SwigDelegateOdTvDragger_3 delegate3, OdTvDragger.SwigDelegateOdTvDragger_4 delegate4, OdTvDragger.SwigDelegateOdTvDragger_5 delegate5, OdTvDragger.SwigDelegateOdTvDragger_6 delegate6, OdTvDragger.SwigDelegateOdTvDragger_7 delegate7, OdTvDragger.SwigDelegateOdTvDragger_8 delegate8, OdTvDragger.SwigDelegateOdTvDragger_9 delegate9, OdTvDragger.SwigDelegateOdTvDragger_10 delegate10, OdTvDragger.SwigDelegateOdTvDragger_11 delegate11, OdTvDragger.SwigDelegateOdTvDragger_12 delegate12, OdTvDragger.SwigDelegateOdTvDragger_13 delegate13, OdTvDragger.SwigDelegateOdTvDragger_14 delegate14, OdTvDragger.SwigDelegateOdTvDragger_15 delegate15, OdTvDragger.SwigDelegateOdTvDragger_16 delegate16);

  /// <summary>
  /// A free function taking two handles and returning a bool.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvTools_isRegionsIntersect___")]
  public static extern bool OdTvTools_isRegionsIntersect(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes no arguments and returns an address.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_new_OdTvReflectionPlane___")]
  public static extern IntPtr new_OdTvReflectionPlane();

  /// <summary>
  /// Counterpart of new_OdTvReflectionPlane.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_delete_OdTvReflectionPlane___")]
  public static extern void delete_OdTvReflectionPlane(HandleRef jarg1);

  /// <summary>
  /// Two handles, an int, a double and a byte. _SWIG_3 has the identical managed signature, so only
  /// the suffix tells them apart.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvReflectionPlane_add__SWIG_0___")]
  public static extern bool OdTvReflectionPlane_add__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4, double jarg5, byte jarg6);

  /// <summary>
  /// Drops the byte. It shares its signature with _SWIG_4.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvReflectionPlane_add__SWIG_1___")]
  public static extern bool OdTvReflectionPlane_add__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4, double jarg5);

  /// <summary>
  /// Drops the double as well. It shares its signature with _SWIG_5.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvReflectionPlane_add__SWIG_2___")]
  public static extern bool OdTvReflectionPlane_add__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  /// <summary>
  /// Same argument types as _SWIG_0. The two can be told apart only by name.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvReflectionPlane_add__SWIG_3___")]
  public static extern bool OdTvReflectionPlane_add__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4, double jarg5, byte jarg6);

  /// <summary>
  /// Same argument types as _SWIG_1.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvReflectionPlane_add__SWIG_4___")]
  public static extern bool OdTvReflectionPlane_add__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4, double jarg5);

  /// <summary>
  /// Same argument types as _SWIG_2. With this entry, the six add overloads form three pairs of
  /// two.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvReflectionPlane_add__SWIG_5___")]
  public static extern bool OdTvReflectionPlane_add__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  /// <summary>
  /// Takes only the plane handle.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvReflectionPlane_remove___")]
  public static extern void OdTvReflectionPlane_remove(HandleRef jarg1);

  /// <summary>
  /// Stores a double offset.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvReflectionPlane_Options_m_groundOffset_set___")]
  public static extern void OdTvReflectionPlane_Options_m_groundOffset_set(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Reads the offset back.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvReflectionPlane_Options_m_groundOffset_get___")]
  public static extern double OdTvReflectionPlane_Options_m_groundOffset_get(HandleRef jarg1);

  /// <summary>
  /// Stores a double multiplier.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvReflectionPlane_Options_m_diagMult_set___")]
  public static extern void OdTvReflectionPlane_Options_m_diagMult_set(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Reads the multiplier back.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvReflectionPlane_Options_m_diagMult_get___")]
  public static extern double OdTvReflectionPlane_Options_m_diagMult_get(HandleRef jarg1);

  /// <summary>
  /// Takes no arguments.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_new_OdTvReflectionPlane_Options___")]
  public static extern IntPtr new_OdTvReflectionPlane_Options();

  /// <summary>
  /// Counterpart of new_OdTvReflectionPlane_Options.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_delete_OdTvReflectionPlane_Options___")]
  public static extern void delete_OdTvReflectionPlane_Options(HandleRef jarg1);

  /// <summary>
  /// Returns the address of an options object.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvReflectionPlane_options__SWIG_0___")]
  public static extern IntPtr OdTvReflectionPlane_options__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// A bool query.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvReflectionPlane_isAdded___")]
  public static extern bool OdTvReflectionPlane_isAdded(HandleRef jarg1);

  /// <summary>
  /// The out byte is copied back to the caller after the call, in the same way as for the ground
  /// shadow query.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvReflectionPlane_isViewAllowReflectionPlane___")]
  public static extern bool OdTvReflectionPlane_isViewAllowReflectionPlane(HandleRef jarg1, HandleRef jarg2, out byte jarg3);

  /// <summary>
  /// A byte and a bool. The _SWIG_1 form drops the bool.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvReflectionPlane_fixViewForReflectionPlane__SWIG_0___")]
  public static extern bool OdTvReflectionPlane_fixViewForReflectionPlane__SWIG_0(HandleRef jarg1, HandleRef jarg2, byte jarg3, bool jarg4);

  /// <summary>
  /// The shorter form, without the bool.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvReflectionPlane_fixViewForReflectionPlane__SWIG_1___")]
  public static extern bool OdTvReflectionPlane_fixViewForReflectionPlane__SWIG_1(HandleRef jarg1, HandleRef jarg2, byte jarg3);

  /// <summary>
  /// Handle only, with no delegates.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvReflectionPlane_director_connect___")]
  public static extern void OdTvReflectionPlane_director_connect(HandleRef jarg1);

  /// <summary>
  /// Passes a uint by value and returns nothing.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvShellDataSectionFillingProcessor_Reactor_onEntityProcessed___")]
  public static extern void OdTvShellDataSectionFillingProcessor_Reactor_onEntityProcessed(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Takes no arguments.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_new_OdTvShellDataSectionFillingProcessor_Reactor___")]
  public static extern IntPtr new_OdTvShellDataSectionFillingProcessor_Reactor();

  /// <summary>
  /// Counterpart of the reactor constructor.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_delete_OdTvShellDataSectionFillingProcessor_Reactor___")]
  public static extern void delete_OdTvShellDataSectionFillingProcessor_Reactor(HandleRef jarg1);

  /// <summary>
  /// One delegate for slot 0. It must stay referenced for as long as native code may call it.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvShellDataSectionFillingProcessor_Reactor_director_connect___")]
  public static extern void OdTvShellDataSectionFillingProcessor_Reactor_director_connect(HandleRef jarg1, OdTvShellDataSectionFillingProcessor.Reactor.SwigDelegateReactor_0 delegate0);

  /// <summary>
  /// Stores a uint count.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvShellDataSectionFillingProcessor_ModelCheckStatistic_m_nSharpEdges_set___")]
  public static extern void OdTvShellDataSectionFillingProcessor_ModelCheckStatistic_m_nSharpEdges_set(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Reads the count back.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvShellDataSectionFillingProcessor_ModelCheckStatistic_m_nSharpEdges_get___")]
  public static extern uint OdTvShellDataSectionFillingProcessor_ModelCheckStatistic_m_nSharpEdges_get(HandleRef jarg1);

  /// <summary>
  /// Stores a uint count.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvShellDataSectionFillingProcessor_ModelCheckStatistic_m_nInvalidFaceOrientation_set___")]
  public static extern void OdTvShellDataSectionFillingProcessor_ModelCheckStatistic_m_nInvalidFaceOrientation_set(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Reads it back.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvShellDataSectionFillingProcessor_ModelCheckStatistic_m_nInvalidFaceOrientation_get___")]
  public static extern uint OdTvShellDataSectionFillingProcessor_ModelCheckStatistic_m_nInvalidFaceOrientation_get(HandleRef jarg1);

  /// <summary>
  /// Stores a uint count.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvShellDataSectionFillingProcessor_ModelCheckStatistic_m_nUncertainShellQuality_set___")]
  public static extern void OdTvShellDataSectionFillingProcessor_ModelCheckStatistic_m_nUncertainShellQuality_set(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Reads it back.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvShellDataSectionFillingProcessor_ModelCheckStatistic_m_nUncertainShellQuality_get___")]
  public static extern uint OdTvShellDataSectionFillingProcessor_ModelCheckStatistic_m_nUncertainShellQuality_get(HandleRef jarg1);

  /// <summary>
  /// Takes no arguments.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_new_OdTvShellDataSectionFillingProcessor_ModelCheckStatistic___")]
  public static extern IntPtr new_OdTvShellDataSectionFillingProcessor_ModelCheckStatistic();

  /// <summary>
  /// Two statistic handles in, an address out.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvShellDataSectionFillingProcessor_ModelCheckStatistic_Add___")]
  public static extern IntPtr OdTvShellDataSectionFillingProcessor_ModelCheckStatistic_Add(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Counterpart of the statistic constructor.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_delete_OdTvShellDataSectionFillingProcessor_ModelCheckStatistic___")]
  public static extern void delete_OdTvShellDataSectionFillingProcessor_ModelCheckStatistic(HandleRef jarg1);

  /// <summary>
  /// Takes no arguments.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_new_OdTvShellDataSectionFillingProcessor___")]
  public static extern IntPtr new_OdTvShellDataSectionFillingProcessor();

  /// <summary>
  /// Counterpart of new_OdTvShellDataSectionFillingProcessor.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_delete_OdTvShellDataSectionFillingProcessor___")]
  public static extern void delete_OdTvShellDataSectionFillingProcessor(HandleRef jarg1);

  /// <summary>
  /// Returns a uint.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvShellDataSectionFillingProcessor_numThreads___")]
  public static extern uint OdTvShellDataSectionFillingProcessor_numThreads(HandleRef jarg1);

  /// <summary>
  /// Passes a uint. A value of 0 reaches native code unchanged.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvShellDataSectionFillingProcessor_setNumThreads___")]
  public static extern void OdTvShellDataSectionFillingProcessor_setNumThreads(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// A handle plus a bool, with a uint result. The _SWIG_1 form drops the bool.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvShellDataSectionFillingProcessor_numProcessEntities__SWIG_0___")]
  public static extern uint OdTvShellDataSectionFillingProcessor_numProcessEntities__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  /// <summary>
  /// The shorter form, without the bool.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvShellDataSectionFillingProcessor_numProcessEntities__SWIG_1___")]
  public static extern uint OdTvShellDataSectionFillingProcessor_numProcessEntities__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// A handle plus an int, with an int result. The _SWIG_1 form drops the int argument.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvShellDataSectionFillingProcessor_processEntity__SWIG_0___")]
  public static extern int OdTvShellDataSectionFillingProcessor_processEntity__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// The shorter form, without the int.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvShellDataSectionFillingProcessor_processEntity__SWIG_1___")]
  public static extern int OdTvShellDataSectionFillingProcessor_processEntity__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// A handle plus a bool, returning an address. The _SWIG_1 form drops the bool.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvShellDataSectionFillingProcessor_processModel__SWIG_0___")]
  public static extern IntPtr OdTvShellDataSectionFillingProcessor_processModel__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  /// <summary>
  /// The shorter form, without the bool.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvShellDataSectionFillingProcessor_processModel__SWIG_1___")]
  public static extern IntPtr OdTvShellDataSectionFillingProcessor_processModel__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Passes a reactor handle and returns an address. That owner is kept reachable only during the
  /// call.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvShellDataSectionFillingProcessor_setProcessingReactor___")]
  public static extern IntPtr OdTvShellDataSectionFillingProcessor_setProcessingReactor(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// One handle in, an address out.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_new_OdTvPartialViewHelper___")]
  public static extern IntPtr new_OdTvPartialViewHelper(HandleRef jarg1);

  /// <summary>
  /// Counterpart of new_OdTvPartialViewHelper.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_delete_OdTvPartialViewHelper___")]
  public static extern void delete_OdTvPartialViewHelper(HandleRef jarg1);

  /// <summary>
  /// Returns an address.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvPartialViewHelper_getPartialIndexExtents___")]
  public static extern IntPtr OdTvPartialViewHelper_getPartialIndexExtents(HandleRef jarg1);

  /// <summary>
  /// A bool query.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvPartialViewHelper_isViewIntersectsPartialIndex___")]
  public static extern bool OdTvPartialViewHelper_isViewIntersectsPartialIndex(HandleRef jarg1);

  /// <summary>
  /// Returns a bool reporting the outcome.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvPartialViewHelper_zoomViewToPartialIndexExtents___")]
  public static extern bool OdTvPartialViewHelper_zoomViewToPartialIndexExtents(HandleRef jarg1);

  /// <summary>
  /// Two handles. The _SWIG_1 form takes one.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_new_OdTvModelExplode__SWIG_0___")]
  public static extern IntPtr new_OdTvModelExplode__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The one-handle constructor.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_new_OdTvModelExplode__SWIG_1___")]
  public static extern IntPtr new_OdTvModelExplode__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Counterpart of both constructors.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_delete_OdTvModelExplode___")]
  public static extern void delete_OdTvModelExplode(HandleRef jarg1);

  /// <summary>
  /// A double coefficient.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvModelExplode_setLengthCoef___")]
  public static extern void OdTvModelExplode_setLengthCoef(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Reads the coefficient back.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvModelExplode_getLengthCoef___")]
  public static extern double OdTvModelExplode_getLengthCoef(HandleRef jarg1);

  /// <summary>
  /// Passes a uint by value.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvModelExplode_doExplode___")]
  public static extern void OdTvModelExplode_doExplode(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Takes a raw IntPtr, with the same lifetime rule as the dragger's getRealClassName and the same
  /// default string return marshaling.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvModelExplode_getRealClassName___")]
  public static extern string OdTvModelExplode_getRealClassName(IntPtr jarg1);

  /// <summary>
  /// Takes no arguments.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_new_OdTvCameraWalker___")]
  public static extern IntPtr new_OdTvCameraWalker();

  /// <summary>
  /// Counterpart of new_OdTvCameraWalker.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_delete_OdTvCameraWalker___")]
  public static extern void delete_OdTvCameraWalker(HandleRef jarg1);

  /// <summary>
  /// Returns an int code.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCameraWalker_setCamera___")]
  public static extern int OdTvCameraWalker_setCamera(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns the camera's address.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCameraWalker_camera___")]
  public static extern IntPtr OdTvCameraWalker_camera(HandleRef jarg1);

  /// <summary>
  /// A handle in, an int code out.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCameraWalker_move___")]
  public static extern int OdTvCameraWalker_move(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// A handle and a double, with an int result.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCameraWalker_turn___")]
  public static extern int OdTvCameraWalker_turn(HandleRef jarg1, HandleRef jarg2, double jarg3);

  /// <summary>
  /// The distance is passed as a double, with an int result.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCameraWalker_moveForward___")]
  public static extern int OdTvCameraWalker_moveForward(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Has the same shape as moveForward.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCameraWalker_moveBackward___")]
  public static extern int OdTvCameraWalker_moveBackward(HandleRef jarg1, double jarg2);

  /// <summary>
  /// A double, with an int result.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCameraWalker_moveLeft___")]
  public static extern int OdTvCameraWalker_moveLeft(HandleRef jarg1, double jarg2);

  /// <summary>
  /// The mirror of moveLeft.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCameraWalker_moveRight___")]
  public static extern int OdTvCameraWalker_moveRight(HandleRef jarg1, double jarg2);

  /// <summary>
  /// A double, with an int result.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCameraWalker_moveUp___")]
  public static extern int OdTvCameraWalker_moveUp(HandleRef jarg1, double jarg2);

  /// <summary>
  /// The mirror of moveUp.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCameraWalker_moveDown___")]
  public static extern int OdTvCameraWalker_moveDown(HandleRef jarg1, double jarg2);

  /// <summary>
  /// A double, with an int result.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCameraWalker_turnLeft___")]
  public static extern int OdTvCameraWalker_turnLeft(HandleRef jarg1, double jarg2);

  /// <summary>
  /// The mirror of turnLeft.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCameraWalker_turnRight___")]
  public static extern int OdTvCameraWalker_turnRight(HandleRef jarg1, double jarg2);

  /// <summary>
  /// A double, with an int result.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCameraWalker_turnUp___")]
  public static extern int OdTvCameraWalker_turnUp(HandleRef jarg1, double jarg2);

  /// <summary>
  /// The mirror of turnUp.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCameraWalker_turnDown___")]
  public static extern int OdTvCameraWalker_turnDown(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Stores a camera passed by handle.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCameraAnimationStep_camera_set___")]
  public static extern void OdTvCameraAnimationStep_camera_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns the address of the stored camera.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCameraAnimationStep_camera_get___")]
  public static extern IntPtr OdTvCameraAnimationStep_camera_get(HandleRef jarg1);

  /// <summary>
  /// Stores a uint frame number.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCameraAnimationStep_frame_set___")]
  public static extern void OdTvCameraAnimationStep_frame_set(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Reads the frame number back.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCameraAnimationStep_frame_get___")]
  public static extern uint OdTvCameraAnimationStep_frame_get(HandleRef jarg1);

  /// <summary>
  /// Stores an int.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCameraAnimationStep_interpol_set___")]
  public static extern void OdTvCameraAnimationStep_interpol_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads the int back.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCameraAnimationStep_interpol_get___")]
  public static extern int OdTvCameraAnimationStep_interpol_get(HandleRef jarg1);

  /// <summary>
  /// Takes no arguments.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_new_OdTvCameraAnimationStep___")]
  public static extern IntPtr new_OdTvCameraAnimationStep();

  /// <summary>
  /// Counterpart of new_OdTvCameraAnimationStep.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_delete_OdTvCameraAnimationStep___")]
  public static extern void delete_OdTvCameraAnimationStep(HandleRef jarg1);

  /// <summary>
  /// Stores an action passed by handle.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCameraAction_positionAction_set___")]
  public static extern void OdTvCameraAction_positionAction_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns the address of the stored action.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCameraAction_positionAction_get___")]
  public static extern IntPtr OdTvCameraAction_positionAction_get(HandleRef jarg1);

  /// <summary>
  /// Stores an action passed by handle.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCameraAction_targetAction_set___")]
  public static extern void OdTvCameraAction_targetAction_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns its address.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCameraAction_targetAction_get___")]
  public static extern IntPtr OdTvCameraAction_targetAction_get(HandleRef jarg1);

  /// <summary>
  /// Stores an action passed by handle.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCameraAction_upAction_set___")]
  public static extern void OdTvCameraAction_upAction_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns its address.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCameraAction_upAction_get___")]
  public static extern IntPtr OdTvCameraAction_upAction_get(HandleRef jarg1);

  /// <summary>
  /// Stores an action passed by handle.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCameraAction_fieldsAction_set___")]
  public static extern void OdTvCameraAction_fieldsAction_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns its address.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCameraAction_fieldsAction_get___")]
  public static extern IntPtr OdTvCameraAction_fieldsAction_get(HandleRef jarg1);

  /// <summary>
  /// A byte selector, with an address result.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCameraAction_action___")]
  public static extern IntPtr OdTvCameraAction_action(HandleRef jarg1, byte jarg2);

  /// <summary>
  /// Takes no arguments.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_new_OdTvCameraAction___")]
  public static extern IntPtr new_OdTvCameraAction();

  /// <summary>
  /// Counterpart of new_OdTvCameraAction.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_delete_OdTvCameraAction___")]
  public static extern void delete_OdTvCameraAction(HandleRef jarg1);

  /// <summary>
  /// A free function taking three handles and returning a bool.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_generateCameraWalkingAction___")]
  public static extern bool generateCameraWalkingAction(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Stores a handle value.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvSaveViewParams_m_pos_set___")]
  public static extern void OdTvSaveViewParams_m_pos_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns the address of the stored field.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvSaveViewParams_m_pos_get___")]
  public static extern IntPtr OdTvSaveViewParams_m_pos_get(HandleRef jarg1);

  /// <summary>
  /// Stores a handle value.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvSaveViewParams_m_target_set___")]
  public static extern void OdTvSaveViewParams_m_target_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns its address.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvSaveViewParams_m_target_get___")]
  public static extern IntPtr OdTvSaveViewParams_m_target_get(HandleRef jarg1);

  /// <summary>
  /// Stores a handle value.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvSaveViewParams_m_up_set___")]
  public static extern void OdTvSaveViewParams_m_up_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns its address.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvSaveViewParams_m_up_get___")]
  public static extern IntPtr OdTvSaveViewParams_m_up_get(HandleRef jarg1);

  /// <summary>
  /// Stores an int.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvSaveViewParams_m_proj_set___")]
  public static extern void OdTvSaveViewParams_m_proj_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads the int back.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvSaveViewParams_m_proj_get___")]
  public static extern int OdTvSaveViewParams_m_proj_get(HandleRef jarg1);

  /// <summary>
  /// Stores an int.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvSaveViewParams_m_mode_set___")]
  public static extern void OdTvSaveViewParams_m_mode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads it back.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvSaveViewParams_m_mode_get___")]
  public static extern int OdTvSaveViewParams_m_mode_get(HandleRef jarg1);

  /// <summary>
  /// A double width.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvSaveViewParams_m_width_set___")]
  public static extern void OdTvSaveViewParams_m_width_set(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Reads the width back.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvSaveViewParams_m_width_get___")]
  public static extern double OdTvSaveViewParams_m_width_get(HandleRef jarg1);

  /// <summary>
  /// A double height.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvSaveViewParams_m_height_set___")]
  public static extern void OdTvSaveViewParams_m_height_set(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Reads the height back.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvSaveViewParams_m_height_get___")]
  public static extern double OdTvSaveViewParams_m_height_get(HandleRef jarg1);

  /// <summary>
  /// A 64-bit long, wide enough for any signed 64-bit value.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvSaveViewParams_m_modelHandle_set___")]
  public static extern void OdTvSaveViewParams_m_modelHandle_set(HandleRef jarg1, long jarg2);

  /// <summary>
  /// Reads the 64-bit value back.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvSaveViewParams_m_modelHandle_get___")]
  public static extern long OdTvSaveViewParams_m_modelHandle_get(HandleRef jarg1);

  /// <summary>
  /// Takes no arguments.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_new_OdTvSaveViewParams___")]
  public static extern IntPtr new_OdTvSaveViewParams();

  /// <summary>
  /// Two handles, with no result.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvSaveViewParams_fillParams___")]
  public static extern void OdTvSaveViewParams_fillParams(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Counterpart of new_OdTvSaveViewParams.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_delete_OdTvSaveViewParams___")]
  public static extern void delete_OdTvSaveViewParams(HandleRef jarg1);

  /// <summary>
  /// Two handles, with no result.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvSaveViewParams_read___")]
  public static extern void OdTvSaveViewParams_read(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Two handles, with no result.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvSaveViewParams_write___")]
  public static extern void OdTvSaveViewParams_write(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Two handles, with no result.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvSaveViewParams_exportTo___")]
  public static extern void OdTvSaveViewParams_exportTo(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Passes a double.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvSaveViewParams_setFrontClip___")]
  public static extern void OdTvSaveViewParams_setFrontClip(HandleRef jarg1, double jarg2);

  /// <summary>
  /// A bool result plus a double written through out and copied back after the call. Read the two
  /// together.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvSaveViewParams_getFrontClip___")]
  public static extern bool OdTvSaveViewParams_getFrontClip(HandleRef jarg1, out double jarg2);

  /// <summary>
  /// Passes a double.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvSaveViewParams_setBackClip___")]
  public static extern void OdTvSaveViewParams_setBackClip(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Has the same bool-plus-out-double shape as getFrontClip.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvSaveViewParams_getBackClip___")]
  public static extern bool OdTvSaveViewParams_getBackClip(HandleRef jarg1, out double jarg2);

  /// <summary>
  /// The lowercase l in Lenslength differs from the getter's LensLength. Lookup is case-sensitive,
  /// so each name must stay as written.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvSaveViewParams_setLenslength___")]
  public static extern void OdTvSaveViewParams_setLenslength(HandleRef jarg1, double jarg2);

  /// <summary>
  /// A bool result plus an out double.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvSaveViewParams_getLensLength___")]
  public static extern bool OdTvSaveViewParams_getLensLength(HandleRef jarg1, out double jarg2);

  /// <summary>
  /// A 4-byte BOOL.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvSaveViewParams_setAdjustLensLength___")]
  public static extern void OdTvSaveViewParams_setAdjustLensLength(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads the bool back.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvSaveViewParams_getAdjustLensLength___")]
  public static extern bool OdTvSaveViewParams_getAdjustLensLength(HandleRef jarg1);

  /// <summary>
  /// Handle only, with no delegates.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvSaveViewParams_director_connect___")]
  public static extern void OdTvSaveViewParams_director_connect(HandleRef jarg1);

  /// <summary>
  /// Four handles and a byte, the argument shape shared by all five markup dragger constructors.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_new_OdTvRectangleMarkupDragger___")]
  public static extern IntPtr new_OdTvRectangleMarkupDragger(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, byte jarg5);

  /// <summary>
  /// Counterpart of new_OdTvRectangleMarkupDragger.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_delete_OdTvRectangleMarkupDragger___")]
  public static extern void delete_OdTvRectangleMarkupDragger(HandleRef jarg1);

  /// <summary>
  /// Two handles, returning a uint code.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvRectangleMarkupDragger_start___")]
  public static extern uint OdTvRectangleMarkupDragger_start(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// The base-implementation start.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvRectangleMarkupDragger_startSwigExplicitOdTvRectangleMarkupDragger___")]
  public static extern uint OdTvRectangleMarkupDragger_startSwigExplicitOdTvRectangleMarkupDragger(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Two ints, returning a uint.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvRectangleMarkupDragger_nextpoint___")]
  public static extern uint OdTvRectangleMarkupDragger_nextpoint(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// The base-implementation nextpoint.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvRectangleMarkupDragger_nextpointSwigExplicitOdTvRectangleMarkupDragger___")]
  public static extern uint OdTvRectangleMarkupDragger_nextpointSwigExplicitOdTvRectangleMarkupDragger(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Two ints, returning a uint.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvRectangleMarkupDragger_drag___")]
  public static extern uint OdTvRectangleMarkupDragger_drag(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// The base-implementation drag.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvRectangleMarkupDragger_dragSwigExplicitOdTvRectangleMarkupDragger___")]
  public static extern uint OdTvRectangleMarkupDragger_dragSwigExplicitOdTvRectangleMarkupDragger(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Two ints, returning a uint.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvRectangleMarkupDragger_nextpointup___")]
  public static extern uint OdTvRectangleMarkupDragger_nextpointup(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// The base-implementation nextpointup.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvRectangleMarkupDragger_nextpointupSwigExplicitOdTvRectangleMarkupDragger___")]
  public static extern uint OdTvRectangleMarkupDragger_nextpointupSwigExplicitOdTvRectangleMarkupDragger(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// A bool query.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvRectangleMarkupDragger_canFinish___")]
  public static extern bool OdTvRectangleMarkupDragger_canFinish(HandleRef jarg1);

  /// <summary>
  /// The base-implementation canFinish.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvRectangleMarkupDragger_canFinishSwigExplicitOdTvRectangleMarkupDragger___")]
  public static extern bool OdTvRectangleMarkupDragger_canFinishSwigExplicitOdTvRectangleMarkupDragger(HandleRef jarg1);

  /// <summary>
  /// Returns a uint code.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvRectangleMarkupDragger_processEscape___")]
  public static extern uint OdTvRectangleMarkupDragger_processEscape(HandleRef jarg1);

  /// <summary>
  /// The base-implementation processEscape.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvRectangleMarkupDragger_processEscapeSwigExplicitOdTvRectangleMarkupDragger___")]
  public static extern uint OdTvRectangleMarkupDragger_processEscapeSwigExplicitOdTvRectangleMarkupDragger(HandleRef jarg1);

  /// <summary>
  /// Seventeen delegates for slots 0 to 16, each kept referenced for as long as native callbacks
  /// may arrive.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvRectangleMarkupDragger_director_connect___")]
  public static extern void OdTvRectangleMarkupDragger_director_connect(HandleRef jarg1, OdTvRectangleMarkupDragger.SwigDelegateOdTvRectangleMarkupDragger_0 delegate0, OdTvRectangleMarkupDragger.SwigDelegateOdTvRectangleMarkupDragger_1 delegate1, OdTvRectangleMarkupDragger.SwigDelegateOdTvRectangleMarkupDragger_2 delegate2, OdTvRectangleMarkupDragger.SwigDelegateOdTvRectangleMarkupDragger_3 delegate3, OdTvRectangleMarkupDragger.SwigDelegateOdTvRectangleMarkupDragger_4 delegate4, OdTvRectangleMarkupDragger.SwigDelegateOdTvRectangleMarkupDragger_5 delegate5, OdTvRectangleMarkupDragger.SwigDelegateOdTvRectangleMarkupDragger_6 delegate6, OdTvRectangleMarkupDragger.SwigDelegateOdTvRectangleMarkupDragger_7 delegate7, OdTvRectangleMarkupDragger.SwigDelegateOdTvRectangleMarkupDragger_8 delegate8, OdTvRectangleMarkupDragger.SwigDelegateOdTvRectangleMarkupDragger_9 delegate9, OdTvRectangleMarkupDragger.SwigDelegateOdTvRectangleMarkupDragger_10 delegate10, OdTvRectangleMarkupDragger.SwigDelegateOdTvRectangleMarkupDragger_11 delegate11, OdTvRectangleMarkupDragger.SwigDelegateOdTvRectangleMarkupDragger_12 delegate12, OdTvRectangleMarkupDragger.SwigDelegateOdTvRectangleMarkupDragger_13 delegate13, OdTvRectangleMarkupDragger.SwigDelegateOdTvRectangleMarkupDragger_14 delegate14, OdTvRectangleMarkupDragger.SwigDelegateOdTvRectangleMarkupDragger_15 delegate15, OdTvRectangleMarkupDragger.SwigDelegateOdTvRectangleMarkupDragger_16 delegate16);

  /// <summary>
  /// The same four-handle-and-byte constructor shape as the rectangle dragger.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_new_OdTvCircleMarkupDragger___")]
  public static extern IntPtr new_OdTvCircleMarkupDragger(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, byte jarg5);

  /// <summary>
  /// Counterpart of new_OdTvCircleMarkupDragger.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_delete_OdTvCircleMarkupDragger___")]
  public static extern void delete_OdTvCircleMarkupDragger(HandleRef jarg1);

  /// <summary>
  /// Two handles, returning a uint.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCircleMarkupDragger_start___")]
  public static extern uint OdTvCircleMarkupDragger_start(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// The base-implementation start.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCircleMarkupDragger_startSwigExplicitOdTvCircleMarkupDragger___")]
  public static extern uint OdTvCircleMarkupDragger_startSwigExplicitOdTvCircleMarkupDragger(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Two ints, returning a uint.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCircleMarkupDragger_nextpoint___")]
  public static extern uint OdTvCircleMarkupDragger_nextpoint(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// The base-implementation nextpoint.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCircleMarkupDragger_nextpointSwigExplicitOdTvCircleMarkupDragger___")]
  public static extern uint OdTvCircleMarkupDragger_nextpointSwigExplicitOdTvCircleMarkupDragger(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Two ints, returning a uint.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCircleMarkupDragger_drag___")]
  public static extern uint OdTvCircleMarkupDragger_drag(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// The base-implementation drag.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCircleMarkupDragger_dragSwigExplicitOdTvCircleMarkupDragger___")]
  public static extern uint OdTvCircleMarkupDragger_dragSwigExplicitOdTvCircleMarkupDragger(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Two ints, returning a uint.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCircleMarkupDragger_nextpointup___")]
  public static extern uint OdTvCircleMarkupDragger_nextpointup(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// The base-implementation nextpointup.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCircleMarkupDragger_nextpointupSwigExplicitOdTvCircleMarkupDragger___")]
  public static extern uint OdTvCircleMarkupDragger_nextpointupSwigExplicitOdTvCircleMarkupDragger(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// A bool query.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCircleMarkupDragger_canFinish___")]
  public static extern bool OdTvCircleMarkupDragger_canFinish(HandleRef jarg1);

  /// <summary>
  /// The base-implementation canFinish.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCircleMarkupDragger_canFinishSwigExplicitOdTvCircleMarkupDragger___")]
  public static extern bool OdTvCircleMarkupDragger_canFinishSwigExplicitOdTvCircleMarkupDragger(HandleRef jarg1);

  /// <summary>
  /// Seventeen delegates, under the same keep-alive rule.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCircleMarkupDragger_director_connect___")]
  public static extern void OdTvCircleMarkupDragger_director_connect(HandleRef jarg1, OdTvCircleMarkupDragger.SwigDelegateOdTvCircleMarkupDragger_0 delegate0, OdTvCircleMarkupDragger.SwigDelegateOdTvCircleMarkupDragger_1 delegate1, OdTvCircleMarkupDragger.SwigDelegateOdTvCircleMarkupDragger_2 delegate2, OdTvCircleMarkupDragger.SwigDelegateOdTvCircleMarkupDragger_3 delegate3, OdTvCircleMarkupDragger.SwigDelegateOdTvCircleMarkupDragger_4 delegate4, OdTvCircleMarkupDragger.SwigDelegateOdTvCircleMarkupDragger_5 delegate5, OdTvCircleMarkupDragger.SwigDelegateOdTvCircleMarkupDragger_6 delegate6, OdTvCircleMarkupDragger.SwigDelegateOdTvCircleMarkupDragger_7 delegate7, OdTvCircleMarkupDragger.SwigDelegateOdTvCircleMarkupDragger_8 delegate8, OdTvCircleMarkupDragger.SwigDelegateOdTvCircleMarkupDragger_9 delegate9, OdTvCircleMarkupDragger.SwigDelegateOdTvCircleMarkupDragger_10 delegate10, OdTvCircleMarkupDragger.SwigDelegateOdTvCircleMarkupDragger_11 delegate11, OdTvCircleMarkupDragger.SwigDelegateOdTvCircleMarkupDragger_12 delegate12, OdTvCircleMarkupDragger.SwigDelegateOdTvCircleMarkupDragger_13 delegate13, OdTvCircleMarkupDragger.SwigDelegateOdTvCircleMarkupDragger_14 delegate14, OdTvCircleMarkupDragger.SwigDelegateOdTvCircleMarkupDragger_15 delegate15, OdTvCircleMarkupDragger.SwigDelegateOdTvCircleMarkupDragger_16 delegate16);

  /// <summary>
  /// The same constructor shape as the other markup draggers.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_new_OdTvHandleMarkupDragger___")]
  public static extern IntPtr new_OdTvHandleMarkupDragger(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, byte jarg5);

  /// <summary>
  /// Counterpart of new_OdTvHandleMarkupDragger.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_delete_OdTvHandleMarkupDragger___")]
  public static extern void delete_OdTvHandleMarkupDragger(HandleRef jarg1);

  /// <summary>
  /// Two handles, returning a uint.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvHandleMarkupDragger_start___")]
  public static extern uint OdTvHandleMarkupDragger_start(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// The base-implementation start.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvHandleMarkupDragger_startSwigExplicitOdTvHandleMarkupDragger___")]
  public static extern uint OdTvHandleMarkupDragger_startSwigExplicitOdTvHandleMarkupDragger(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Two ints, returning a uint.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvHandleMarkupDragger_nextpoint___")]
  public static extern uint OdTvHandleMarkupDragger_nextpoint(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// The base-implementation nextpoint.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvHandleMarkupDragger_nextpointSwigExplicitOdTvHandleMarkupDragger___")]
  public static extern uint OdTvHandleMarkupDragger_nextpointSwigExplicitOdTvHandleMarkupDragger(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Two ints, returning a uint.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvHandleMarkupDragger_drag___")]
  public static extern uint OdTvHandleMarkupDragger_drag(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// The base-implementation drag.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvHandleMarkupDragger_dragSwigExplicitOdTvHandleMarkupDragger___")]
  public static extern uint OdTvHandleMarkupDragger_dragSwigExplicitOdTvHandleMarkupDragger(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Two ints, returning a uint.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvHandleMarkupDragger_nextpointup___")]
  public static extern uint OdTvHandleMarkupDragger_nextpointup(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// The base-implementation nextpointup.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvHandleMarkupDragger_nextpointupSwigExplicitOdTvHandleMarkupDragger___")]
  public static extern uint OdTvHandleMarkupDragger_nextpointupSwigExplicitOdTvHandleMarkupDragger(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// A bool query.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvHandleMarkupDragger_canFinish___")]
  public static extern bool OdTvHandleMarkupDragger_canFinish(HandleRef jarg1);

  /// <summary>
  /// The base-implementation canFinish.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvHandleMarkupDragger_canFinishSwigExplicitOdTvHandleMarkupDragger___")]
  public static extern bool OdTvHandleMarkupDragger_canFinishSwigExplicitOdTvHandleMarkupDragger(HandleRef jarg1);

  /// <summary>
  /// Seventeen delegates, under the same keep-alive rule.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvHandleMarkupDragger_director_connect___")]
  public static extern void OdTvHandleMarkupDragger_director_connect(HandleRef jarg1, OdTvHandleMarkupDragger.SwigDelegateOdTvHandleMarkupDragger_0 delegate0, OdTvHandleMarkupDragger.SwigDelegateOdTvHandleMarkupDragger_1 delegate1, OdTvHandleMarkupDragger.SwigDelegateOdTvHandleMarkupDragger_2 delegate2, OdTvHandleMarkupDragger.SwigDelegateOdTvHandleMarkupDragger_3 delegate3, OdTvHandleMarkupDragger.SwigDelegateOdTvHandleMarkupDragger_4 delegate4, OdTvHandleMarkupDragger.SwigDelegateOdTvHandleMarkupDragger_5 delegate5, OdTvHandleMarkupDragger.SwigDelegateOdTvHandleMarkupDragger_6 delegate6, OdTvHandleMarkupDragger.SwigDelegateOdTvHandleMarkupDragger_7 delegate7, OdTvHandleMarkupDragger.SwigDelegateOdTvHandleMarkupDragger_8 delegate8, OdTvHandleMarkupDragger.SwigDelegateOdTvHandleMarkupDragger_9 delegate9, OdTvHandleMarkupDragger.SwigDelegateOdTvHandleMarkupDragger_10 delegate10, OdTvHandleMarkupDragger.SwigDelegateOdTvHandleMarkupDragger_11 delegate11, OdTvHandleMarkupDragger.SwigDelegateOdTvHandleMarkupDragger_12 delegate12, OdTvHandleMarkupDragger.SwigDelegateOdTvHandleMarkupDragger_13 delegate13, OdTvHandleMarkupDragger.SwigDelegateOdTvHandleMarkupDragger_14 delegate14, OdTvHandleMarkupDragger.SwigDelegateOdTvHandleMarkupDragger_15 delegate15, OdTvHandleMarkupDragger.SwigDelegateOdTvHandleMarkupDragger_16 delegate16);

  /// <summary>
  /// The same constructor shape as the other markup draggers.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_new_OdTvCloudMarkupDragger___")]
  public static extern IntPtr new_OdTvCloudMarkupDragger(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, byte jarg5);

  /// <summary>
  /// Counterpart of new_OdTvCloudMarkupDragger.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_delete_OdTvCloudMarkupDragger___")]
  public static extern void delete_OdTvCloudMarkupDragger(HandleRef jarg1);

  /// <summary>
  /// Two handles, returning a uint.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCloudMarkupDragger_start___")]
  public static extern uint OdTvCloudMarkupDragger_start(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// The base-implementation start.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCloudMarkupDragger_startSwigExplicitOdTvCloudMarkupDragger___")]
  public static extern uint OdTvCloudMarkupDragger_startSwigExplicitOdTvCloudMarkupDragger(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Two ints, returning a uint.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCloudMarkupDragger_nextpoint___")]
  public static extern uint OdTvCloudMarkupDragger_nextpoint(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// The base-implementation nextpoint.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCloudMarkupDragger_nextpointSwigExplicitOdTvCloudMarkupDragger___")]
  public static extern uint OdTvCloudMarkupDragger_nextpointSwigExplicitOdTvCloudMarkupDragger(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Two ints, returning a uint.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCloudMarkupDragger_drag___")]
  public static extern uint OdTvCloudMarkupDragger_drag(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// The base-implementation drag.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCloudMarkupDragger_dragSwigExplicitOdTvCloudMarkupDragger___")]
  public static extern uint OdTvCloudMarkupDragger_dragSwigExplicitOdTvCloudMarkupDragger(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Returns a uint code.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCloudMarkupDragger_processEnter___")]
  public static extern uint OdTvCloudMarkupDragger_processEnter(HandleRef jarg1);

  /// <summary>
  /// The base-implementation processEnter.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCloudMarkupDragger_processEnterSwigExplicitOdTvCloudMarkupDragger___")]
  public static extern uint OdTvCloudMarkupDragger_processEnterSwigExplicitOdTvCloudMarkupDragger(HandleRef jarg1);

  /// <summary>
  /// Returns an address plus a uint through out, copied back after the call.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCloudMarkupDragger_finish___")]
  public static extern IntPtr OdTvCloudMarkupDragger_finish(HandleRef jarg1, out uint jarg2);

  /// <summary>
  /// The base-implementation finish with the same out parameter.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCloudMarkupDragger_finishSwigExplicitOdTvCloudMarkupDragger___")]
  public static extern IntPtr OdTvCloudMarkupDragger_finishSwigExplicitOdTvCloudMarkupDragger(HandleRef jarg1, out uint jarg2);

  /// <summary>
  /// A bool query.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCloudMarkupDragger_canFinish___")]
  public static extern bool OdTvCloudMarkupDragger_canFinish(HandleRef jarg1);

  /// <summary>
  /// The base-implementation canFinish.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCloudMarkupDragger_canFinishSwigExplicitOdTvCloudMarkupDragger___")]
  public static extern bool OdTvCloudMarkupDragger_canFinishSwigExplicitOdTvCloudMarkupDragger(HandleRef jarg1);

  /// <summary>
  /// Seventeen delegates, under the same keep-alive rule.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCloudMarkupDragger_director_connect___")]
  public static extern void OdTvCloudMarkupDragger_director_connect(HandleRef jarg1, OdTvCloudMarkupDragger.SwigDelegateOdTvCloudMarkupDragger_0 delegate0, OdTvCloudMarkupDragger.SwigDelegateOdTvCloudMarkupDragger_1 delegate1, OdTvCloudMarkupDragger.SwigDelegateOdTvCloudMarkupDragger_2 delegate2, OdTvCloudMarkupDragger.SwigDelegateOdTvCloudMarkupDragger_3 delegate3, OdTvCloudMarkupDragger.SwigDelegateOdTvCloudMarkupDragger_4 delegate4, OdTvCloudMarkupDragger.SwigDelegateOdTvCloudMarkupDragger_5 delegate5, OdTvCloudMarkupDragger.SwigDelegateOdTvCloudMarkupDragger_6 delegate6, OdTvCloudMarkupDragger.SwigDelegateOdTvCloudMarkupDragger_7 delegate7, OdTvCloudMarkupDragger.SwigDelegateOdTvCloudMarkupDragger_8 delegate8, OdTvCloudMarkupDragger.SwigDelegateOdTvCloudMarkupDragger_9 delegate9, OdTvCloudMarkupDragger.SwigDelegateOdTvCloudMarkupDragger_10 delegate10, OdTvCloudMarkupDragger.SwigDelegateOdTvCloudMarkupDragger_11 delegate11, OdTvCloudMarkupDragger.SwigDelegateOdTvCloudMarkupDragger_12 delegate12, OdTvCloudMarkupDragger.SwigDelegateOdTvCloudMarkupDragger_13 delegate13, OdTvCloudMarkupDragger.SwigDelegateOdTvCloudMarkupDragger_14 delegate14, OdTvCloudMarkupDragger.SwigDelegateOdTvCloudMarkupDragger_15 delegate15, OdTvCloudMarkupDragger.SwigDelegateOdTvCloudMarkupDragger_16 delegate16);

  /// <summary>
  /// The same constructor shape as the other markup draggers.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_new_OdTvTextMarkupDragger___")]
  public static extern IntPtr new_OdTvTextMarkupDragger(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, byte jarg5);

  /// <summary>
  /// Counterpart of new_OdTvTextMarkupDragger.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_delete_OdTvTextMarkupDragger___")]
  public static extern void delete_OdTvTextMarkupDragger(HandleRef jarg1);

  /// <summary>
  /// Two handles, returning a uint.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvTextMarkupDragger_start___")]
  public static extern uint OdTvTextMarkupDragger_start(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// The base-implementation start.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvTextMarkupDragger_startSwigExplicitOdTvTextMarkupDragger___")]
  public static extern uint OdTvTextMarkupDragger_startSwigExplicitOdTvTextMarkupDragger(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Two ints, returning a uint.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvTextMarkupDragger_nextpoint___")]
  public static extern uint OdTvTextMarkupDragger_nextpoint(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// The base-implementation nextpoint.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvTextMarkupDragger_nextpointSwigExplicitOdTvTextMarkupDragger___")]
  public static extern uint OdTvTextMarkupDragger_nextpointSwigExplicitOdTvTextMarkupDragger(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// An address result plus an out uint.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvTextMarkupDragger_finish___")]
  public static extern IntPtr OdTvTextMarkupDragger_finish(HandleRef jarg1, out uint jarg2);

  /// <summary>
  /// The base-implementation finish.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvTextMarkupDragger_finishSwigExplicitOdTvTextMarkupDragger___")]
  public static extern IntPtr OdTvTextMarkupDragger_finishSwigExplicitOdTvTextMarkupDragger(HandleRef jarg1, out uint jarg2);

  /// <summary>
  /// Returns a uint code.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvTextMarkupDragger_processEnter___")]
  public static extern uint OdTvTextMarkupDragger_processEnter(HandleRef jarg1);

  /// <summary>
  /// The base-implementation processEnter.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvTextMarkupDragger_processEnterSwigExplicitOdTvTextMarkupDragger___")]
  public static extern uint OdTvTextMarkupDragger_processEnterSwigExplicitOdTvTextMarkupDragger(HandleRef jarg1);

  /// <summary>
  /// Returns a uint code.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvTextMarkupDragger_processBackspace___")]
  public static extern uint OdTvTextMarkupDragger_processBackspace(HandleRef jarg1);

  /// <summary>
  /// The base-implementation processBackspace.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvTextMarkupDragger_processBackspaceSwigExplicitOdTvTextMarkupDragger___")]
  public static extern uint OdTvTextMarkupDragger_processBackspaceSwigExplicitOdTvTextMarkupDragger(HandleRef jarg1);

  /// <summary>
  /// The text goes as a temporary UTF-16 copy.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvTextMarkupDragger_processText___")]
  public static extern uint OdTvTextMarkupDragger_processText(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// The base-implementation processText.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvTextMarkupDragger_processTextSwigExplicitOdTvTextMarkupDragger___")]
  public static extern uint OdTvTextMarkupDragger_processTextSwigExplicitOdTvTextMarkupDragger(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// A bool query.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvTextMarkupDragger_canFinish___")]
  public static extern bool OdTvTextMarkupDragger_canFinish(HandleRef jarg1);

  /// <summary>
  /// The base-implementation canFinish.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvTextMarkupDragger_canFinishSwigExplicitOdTvTextMarkupDragger___")]
  public static extern bool OdTvTextMarkupDragger_canFinishSwigExplicitOdTvTextMarkupDragger(HandleRef jarg1);

  /// <summary>
  /// Returns an address.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvTextMarkupDragger_getActiveRow___")]
  public static extern IntPtr OdTvTextMarkupDragger_getActiveRow(HandleRef jarg1);

  /// <summary>
  /// The base-implementation getActiveRow.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvTextMarkupDragger_getActiveRowSwigExplicitOdTvTextMarkupDragger___")]
  public static extern IntPtr OdTvTextMarkupDragger_getActiveRowSwigExplicitOdTvTextMarkupDragger(HandleRef jarg1);

  /// <summary>
  /// Takes no arguments.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvTextMarkupDragger_drawInvalidate___")]
  public static extern void OdTvTextMarkupDragger_drawInvalidate(HandleRef jarg1);

  /// <summary>
  /// The base-implementation drawInvalidate.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvTextMarkupDragger_drawInvalidateSwigExplicitOdTvTextMarkupDragger___")]
  public static extern void OdTvTextMarkupDragger_drawInvalidateSwigExplicitOdTvTextMarkupDragger(HandleRef jarg1);

  /// <summary>
  /// Eighteen delegates for slots 0 to 17, one more than the other markup draggers, all kept
  /// referenced for as long as native callbacks may arrive.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvTextMarkupDragger_director_connect___")]
  public static extern void OdTvTextMarkupDragger_director_connect(HandleRef jarg1, OdTvTextMarkupDragger.SwigDelegateOdTvTextMarkupDragger_0 delegate0, OdTvTextMarkupDragger.SwigDelegateOdTvTextMarkupDragger_1 delegate1, OdTvTextMarkupDragger.SwigDelegateOdTvTextMarkupDragger_2 delegate2, OdTvTextMarkupDragger.SwigDelegateOdTvTextMarkupDragger_3 delegate3, OdTvTextMarkupDragger.SwigDelegateOdTvTextMarkupDragger_4 delegate4, OdTvTextMarkupDragger.SwigDelegateOdTvTextMarkupDragger_5 delegate5, OdTvTextMarkupDragger.SwigDelegateOdTvTextMarkupDragger_6 delegate6, OdTvTextMarkupDragger.SwigDelegateOdTvTextMarkupDragger_7 delegate7, OdTvTextMarkupDragger.SwigDelegateOdTvTextMarkupDragger_8 delegate8, OdTvTextMarkupDragger.SwigDelegateOdTvTextMarkupDragger_9 delegate9, OdTvTextMarkupDragger.SwigDelegateOdTvTextMarkupDragger_10 delegate10, OdTvTextMarkupDragger.SwigDelegateOdTvTextMarkupDragger_11 delegate11, OdTvTextMarkupDragger.SwigDelegateOdTvTextMarkupDragger_12 delegate12, OdTvTextMarkupDragger.SwigDelegateOdTvTextMarkupDragger_13 delegate13, OdTvTextMarkupDragger.SwigDelegateOdTvTextMarkupDragger_14 delegate14, OdTvTextMarkupDragger.SwigDelegateOdTvTextMarkupDragger_15 delegate15, OdTvTextMarkupDragger.SwigDelegateOdTvTextMarkupDragger_16 delegate16, OdTvTextMarkupDragger.SwigDelegateOdTvTextMarkupDragger_17 delegate17);

  /// <summary>
  /// The three constructor entry names start with CSharp_new_ and lack the prefix and trailing
  /// underscores of the rest. Lookup needs the exact exported text, so they must stay as written.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_new_OdVector_OdGePoint2d_OdObjectsAllocator_OdGePoint2d_OdrxMemoryManager__SWIG_0")]
  public static extern IntPtr new_OdVector_OdGePoint2d_OdObjectsAllocator_OdGePoint2d_OdrxMemoryManager__SWIG_0();

  /// <summary>
  /// Takes one handle argument.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_new_OdVector_OdGePoint2d_OdObjectsAllocator_OdGePoint2d_OdrxMemoryManager__SWIG_1")]
  public static extern IntPtr new_OdVector_OdGePoint2d_OdObjectsAllocator_OdGePoint2d_OdrxMemoryManager__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Takes an int argument.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_new_OdVector_OdGePoint2d_OdObjectsAllocator_OdGePoint2d_OdrxMemoryManager__SWIG_2")]
  public static extern IntPtr new_OdVector_OdGePoint2d_OdObjectsAllocator_OdGePoint2d_OdrxMemoryManager__SWIG_2(int jarg1);

  /// <summary>
  /// Takes only the vector handle.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdVector_OdGePoint2d_OdObjectsAllocator_OdGePoint2d_OdrxMemoryManager_Clear___")]
  public static extern void OdVector_OdGePoint2d_OdObjectsAllocator_OdGePoint2d_OdrxMemoryManager_Clear(HandleRef jarg1);

  /// <summary>
  /// Passes one point handle.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdVector_OdGePoint2d_OdObjectsAllocator_OdGePoint2d_OdrxMemoryManager_Add___")]
  public static extern void OdVector_OdGePoint2d_OdObjectsAllocator_OdGePoint2d_OdrxMemoryManager_Add(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns the size as a uint. Indices below are ints, so only sizes up to 2147483647 can be
  /// reached by index.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdVector_OdGePoint2d_OdObjectsAllocator_OdGePoint2d_OdrxMemoryManager_size___")]
  public static extern uint OdVector_OdGePoint2d_OdObjectsAllocator_OdGePoint2d_OdrxMemoryManager_size(HandleRef jarg1);

  /// <summary>
  /// Returns the capacity as a uint.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdVector_OdGePoint2d_OdObjectsAllocator_OdGePoint2d_OdrxMemoryManager_capacity___")]
  public static extern uint OdVector_OdGePoint2d_OdObjectsAllocator_OdGePoint2d_OdrxMemoryManager_capacity(HandleRef jarg1);

  /// <summary>
  /// Passes a uint.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdVector_OdGePoint2d_OdObjectsAllocator_OdGePoint2d_OdrxMemoryManager_reserve___")]
  public static extern void OdVector_OdGePoint2d_OdObjectsAllocator_OdGePoint2d_OdrxMemoryManager_reserve(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Passes a uint.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdVector_OdGePoint2d_OdObjectsAllocator_OdGePoint2d_OdrxMemoryManager_resize___")]
  public static extern void OdVector_OdGePoint2d_OdObjectsAllocator_OdGePoint2d_OdrxMemoryManager_resize(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Takes an int index and returns an address.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdVector_OdGePoint2d_OdObjectsAllocator_OdGePoint2d_OdrxMemoryManager_getitemcopy___")]
  public static extern IntPtr OdVector_OdGePoint2d_OdObjectsAllocator_OdGePoint2d_OdrxMemoryManager_getitemcopy(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Also takes an int index and returns an address. It is a separate entry from getitemcopy.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdVector_OdGePoint2d_OdObjectsAllocator_OdGePoint2d_OdrxMemoryManager_getitem___")]
  public static extern IntPtr OdVector_OdGePoint2d_OdObjectsAllocator_OdGePoint2d_OdrxMemoryManager_getitem(HandleRef jarg1, int jarg2);

  /// <summary>
  /// An int index plus a point handle.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdVector_OdGePoint2d_OdObjectsAllocator_OdGePoint2d_OdrxMemoryManager_setitem___")]
  public static extern void OdVector_OdGePoint2d_OdObjectsAllocator_OdGePoint2d_OdrxMemoryManager_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Passes another vector's handle.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdVector_OdGePoint2d_OdObjectsAllocator_OdGePoint2d_OdrxMemoryManager_AddRange___")]
  public static extern void OdVector_OdGePoint2d_OdObjectsAllocator_OdGePoint2d_OdrxMemoryManager_AddRange(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// An int start and an int count, returning the address of a vector.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdVector_OdGePoint2d_OdObjectsAllocator_OdGePoint2d_OdrxMemoryManager_GetRange___")]
  public static extern IntPtr OdVector_OdGePoint2d_OdObjectsAllocator_OdGePoint2d_OdrxMemoryManager_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// An int index plus a point handle.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdVector_OdGePoint2d_OdObjectsAllocator_OdGePoint2d_OdrxMemoryManager_Insert___")]
  public static extern void OdVector_OdGePoint2d_OdObjectsAllocator_OdGePoint2d_OdrxMemoryManager_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// An int index plus another vector's handle.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdVector_OdGePoint2d_OdObjectsAllocator_OdGePoint2d_OdrxMemoryManager_InsertRange___")]
  public static extern void OdVector_OdGePoint2d_OdObjectsAllocator_OdGePoint2d_OdrxMemoryManager_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// An int index.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdVector_OdGePoint2d_OdObjectsAllocator_OdGePoint2d_OdrxMemoryManager_RemoveAt___")]
  public static extern void OdVector_OdGePoint2d_OdObjectsAllocator_OdGePoint2d_OdrxMemoryManager_RemoveAt(HandleRef jarg1, int jarg2);

  /// <summary>
  /// An int start and an int count.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdVector_OdGePoint2d_OdObjectsAllocator_OdGePoint2d_OdrxMemoryManager_RemoveRange___")]
  public static extern void OdVector_OdGePoint2d_OdObjectsAllocator_OdGePoint2d_OdrxMemoryManager_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// A point handle and an int count, returning the address of a vector.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdVector_OdGePoint2d_OdObjectsAllocator_OdGePoint2d_OdrxMemoryManager_Repeat___")]
  public static extern IntPtr OdVector_OdGePoint2d_OdObjectsAllocator_OdGePoint2d_OdrxMemoryManager_Repeat(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Takes only the vector handle. The _SWIG_1 form adds an int start and count.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdVector_OdGePoint2d_OdObjectsAllocator_OdGePoint2d_OdrxMemoryManager_Reverse__SWIG_0___")]
  public static extern void OdVector_OdGePoint2d_OdObjectsAllocator_OdGePoint2d_OdrxMemoryManager_Reverse__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// An int start and count.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdVector_OdGePoint2d_OdObjectsAllocator_OdGePoint2d_OdrxMemoryManager_Reverse__SWIG_1___")]
  public static extern void OdVector_OdGePoint2d_OdObjectsAllocator_OdGePoint2d_OdrxMemoryManager_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// An int index plus another vector's handle.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdVector_OdGePoint2d_OdObjectsAllocator_OdGePoint2d_OdrxMemoryManager_SetRange___")]
  public static extern void OdVector_OdGePoint2d_OdObjectsAllocator_OdGePoint2d_OdrxMemoryManager_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// A bool result.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdVector_OdGePoint2d_OdObjectsAllocator_OdGePoint2d_OdrxMemoryManager_Contains___")]
  public static extern bool OdVector_OdGePoint2d_OdObjectsAllocator_OdGePoint2d_OdrxMemoryManager_Contains(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns an int position.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdVector_OdGePoint2d_OdObjectsAllocator_OdGePoint2d_OdrxMemoryManager_IndexOf___")]
  public static extern int OdVector_OdGePoint2d_OdObjectsAllocator_OdGePoint2d_OdrxMemoryManager_IndexOf(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns an int position.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdVector_OdGePoint2d_OdObjectsAllocator_OdGePoint2d_OdrxMemoryManager_LastIndexOf___")]
  public static extern int OdVector_OdGePoint2d_OdObjectsAllocator_OdGePoint2d_OdrxMemoryManager_LastIndexOf(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// A bool result.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdVector_OdGePoint2d_OdObjectsAllocator_OdGePoint2d_OdrxMemoryManager_Remove___")]
  public static extern bool OdVector_OdGePoint2d_OdObjectsAllocator_OdGePoint2d_OdrxMemoryManager_Remove(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Counterpart of the three constructors.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_delete_OdVector_OdGePoint2d_OdObjectsAllocator_OdGePoint2d_OdrxMemoryManager___")]
  public static extern void delete_OdVector_OdGePoint2d_OdObjectsAllocator_OdGePoint2d_OdrxMemoryManager(HandleRef jarg1);

  /// <summary>
  /// Has the same bare CSharp_new_ entry form as the point vector constructors.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_new_OdVector_OdTvCameraAnimationStep_OdObjectsAllocator_OdTvCameraAnimationStep_OdrxMemoryManager__SWIG_0")]
  public static extern IntPtr new_OdVector_OdTvCameraAnimationStep_OdObjectsAllocator_OdTvCameraAnimationStep_OdrxMemoryManager__SWIG_0();

  /// <summary>
  /// Takes one handle.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_new_OdVector_OdTvCameraAnimationStep_OdObjectsAllocator_OdTvCameraAnimationStep_OdrxMemoryManager__SWIG_1")]
  public static extern IntPtr new_OdVector_OdTvCameraAnimationStep_OdObjectsAllocator_OdTvCameraAnimationStep_OdrxMemoryManager__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Takes an int.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_new_OdVector_OdTvCameraAnimationStep_OdObjectsAllocator_OdTvCameraAnimationStep_OdrxMemoryManager__SWIG_2")]
  public static extern IntPtr new_OdVector_OdTvCameraAnimationStep_OdObjectsAllocator_OdTvCameraAnimationStep_OdrxMemoryManager__SWIG_2(int jarg1);

  /// <summary>
  /// Takes only the vector handle.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdVector_OdTvCameraAnimationStep_OdObjectsAllocator_OdTvCameraAnimationStep_OdrxMemoryManager_Clear___")]
  public static extern void OdVector_OdTvCameraAnimationStep_OdObjectsAllocator_OdTvCameraAnimationStep_OdrxMemoryManager_Clear(HandleRef jarg1);

  /// <summary>
  /// Passes one step handle.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdVector_OdTvCameraAnimationStep_OdObjectsAllocator_OdTvCameraAnimationStep_OdrxMemoryManager_Add___")]
  public static extern void OdVector_OdTvCameraAnimationStep_OdObjectsAllocator_OdTvCameraAnimationStep_OdrxMemoryManager_Add(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// A uint size. Indices below are ints, with the same 2147483647 reach as the point vector.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdVector_OdTvCameraAnimationStep_OdObjectsAllocator_OdTvCameraAnimationStep_OdrxMemoryManager_size___")]
  public static extern uint OdVector_OdTvCameraAnimationStep_OdObjectsAllocator_OdTvCameraAnimationStep_OdrxMemoryManager_size(HandleRef jarg1);

  /// <summary>
  /// Returns the capacity as a uint.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdVector_OdTvCameraAnimationStep_OdObjectsAllocator_OdTvCameraAnimationStep_OdrxMemoryManager_capacity___")]
  public static extern uint OdVector_OdTvCameraAnimationStep_OdObjectsAllocator_OdTvCameraAnimationStep_OdrxMemoryManager_capacity(HandleRef jarg1);

  /// <summary>
  /// Passes a uint.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdVector_OdTvCameraAnimationStep_OdObjectsAllocator_OdTvCameraAnimationStep_OdrxMemoryManager_reserve___")]
  public static extern void OdVector_OdTvCameraAnimationStep_OdObjectsAllocator_OdTvCameraAnimationStep_OdrxMemoryManager_reserve(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Passes a uint.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdVector_OdTvCameraAnimationStep_OdObjectsAllocator_OdTvCameraAnimationStep_OdrxMemoryManager_resize___")]
  public static extern void OdVector_OdTvCameraAnimationStep_OdObjectsAllocator_OdTvCameraAnimationStep_OdrxMemoryManager_resize(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// An int index, with an address result.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdVector_OdTvCameraAnimationStep_OdObjectsAllocator_OdTvCameraAnimationStep_OdrxMemoryManager_getitemcopy___")]
  public static extern IntPtr OdVector_OdTvCameraAnimationStep_OdObjectsAllocator_OdTvCameraAnimationStep_OdrxMemoryManager_getitemcopy(HandleRef jarg1, int jarg2);

  /// <summary>
  /// An int index, with an address result. It is a separate entry from getitemcopy.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdVector_OdTvCameraAnimationStep_OdObjectsAllocator_OdTvCameraAnimationStep_OdrxMemoryManager_getitem___")]
  public static extern IntPtr OdVector_OdTvCameraAnimationStep_OdObjectsAllocator_OdTvCameraAnimationStep_OdrxMemoryManager_getitem(HandleRef jarg1, int jarg2);

  /// <summary>
  /// An int index plus a step handle.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdVector_OdTvCameraAnimationStep_OdObjectsAllocator_OdTvCameraAnimationStep_OdrxMemoryManager_setitem___")]
  public static extern void OdVector_OdTvCameraAnimationStep_OdObjectsAllocator_OdTvCameraAnimationStep_OdrxMemoryManager_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Passes another vector's handle.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdVector_OdTvCameraAnimationStep_OdObjectsAllocator_OdTvCameraAnimationStep_OdrxMemoryManager_AddRange___")]
  public static extern void OdVector_OdTvCameraAnimationStep_OdObjectsAllocator_OdTvCameraAnimationStep_OdrxMemoryManager_AddRange(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// An int start and count, with an address result.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdVector_OdTvCameraAnimationStep_OdObjectsAllocator_OdTvCameraAnimationStep_OdrxMemoryManager_GetRange___")]
  public static extern IntPtr OdVector_OdTvCameraAnimationStep_OdObjectsAllocator_OdTvCameraAnimationStep_OdrxMemoryManager_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// An int index plus a step handle.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdVector_OdTvCameraAnimationStep_OdObjectsAllocator_OdTvCameraAnimationStep_OdrxMemoryManager_Insert___")]
  public static extern void OdVector_OdTvCameraAnimationStep_OdObjectsAllocator_OdTvCameraAnimationStep_OdrxMemoryManager_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// An int index plus another vector's handle.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdVector_OdTvCameraAnimationStep_OdObjectsAllocator_OdTvCameraAnimationStep_OdrxMemoryManager_InsertRange___")]
  public static extern void OdVector_OdTvCameraAnimationStep_OdObjectsAllocator_OdTvCameraAnimationStep_OdrxMemoryManager_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// An int index.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdVector_OdTvCameraAnimationStep_OdObjectsAllocator_OdTvCameraAnimationStep_OdrxMemoryManager_RemoveAt___")]
  public static extern void OdVector_OdTvCameraAnimationStep_OdObjectsAllocator_OdTvCameraAnimationStep_OdrxMemoryManager_RemoveAt(HandleRef jarg1, int jarg2);

  /// <summary>
  /// An int start and count.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdVector_OdTvCameraAnimationStep_OdObjectsAllocator_OdTvCameraAnimationStep_OdrxMemoryManager_RemoveRange___")]
  public static extern void OdVector_OdTvCameraAnimationStep_OdObjectsAllocator_OdTvCameraAnimationStep_OdrxMemoryManager_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// A step handle and an int count, with an address result.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdVector_OdTvCameraAnimationStep_OdObjectsAllocator_OdTvCameraAnimationStep_OdrxMemoryManager_Repeat___")]
  public static extern IntPtr OdVector_OdTvCameraAnimationStep_OdObjectsAllocator_OdTvCameraAnimationStep_OdrxMemoryManager_Repeat(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Takes only the vector handle.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdVector_OdTvCameraAnimationStep_OdObjectsAllocator_OdTvCameraAnimationStep_OdrxMemoryManager_Reverse__SWIG_0___")]
  public static extern void OdVector_OdTvCameraAnimationStep_OdObjectsAllocator_OdTvCameraAnimationStep_OdrxMemoryManager_Reverse__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// An int start and count.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdVector_OdTvCameraAnimationStep_OdObjectsAllocator_OdTvCameraAnimationStep_OdrxMemoryManager_Reverse__SWIG_1___")]
  public static extern void OdVector_OdTvCameraAnimationStep_OdObjectsAllocator_OdTvCameraAnimationStep_OdrxMemoryManager_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// An int index plus another vector's handle.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdVector_OdTvCameraAnimationStep_OdObjectsAllocator_OdTvCameraAnimationStep_OdrxMemoryManager_SetRange___")]
  public static extern void OdVector_OdTvCameraAnimationStep_OdObjectsAllocator_OdTvCameraAnimationStep_OdrxMemoryManager_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// A bool result.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdVector_OdTvCameraAnimationStep_OdObjectsAllocator_OdTvCameraAnimationStep_OdrxMemoryManager_Contains___")]
  public static extern bool OdVector_OdTvCameraAnimationStep_OdObjectsAllocator_OdTvCameraAnimationStep_OdrxMemoryManager_Contains(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns an int position.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdVector_OdTvCameraAnimationStep_OdObjectsAllocator_OdTvCameraAnimationStep_OdrxMemoryManager_IndexOf___")]
  public static extern int OdVector_OdTvCameraAnimationStep_OdObjectsAllocator_OdTvCameraAnimationStep_OdrxMemoryManager_IndexOf(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns an int position.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdVector_OdTvCameraAnimationStep_OdObjectsAllocator_OdTvCameraAnimationStep_OdrxMemoryManager_LastIndexOf___")]
  public static extern int OdVector_OdTvCameraAnimationStep_OdObjectsAllocator_OdTvCameraAnimationStep_OdrxMemoryManager_LastIndexOf(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// A bool result.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdVector_OdTvCameraAnimationStep_OdObjectsAllocator_OdTvCameraAnimationStep_OdrxMemoryManager_Remove___")]
  public static extern bool OdVector_OdTvCameraAnimationStep_OdObjectsAllocator_OdTvCameraAnimationStep_OdrxMemoryManager_Remove(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Counterpart of the three step-vector constructors.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_delete_OdVector_OdTvCameraAnimationStep_OdObjectsAllocator_OdTvCameraAnimationStep_OdrxMemoryManager___")]
  public static extern void delete_OdVector_OdTvCameraAnimationStep_OdObjectsAllocator_OdTvCameraAnimationStep_OdrxMemoryManager(HandleRef jarg1);

  /// <summary>
  /// Takes and returns raw addresses. A C++ base-class subobject can sit at a different address
  /// from the derived object, so a base-class wrapper must use the returned pointer rather than the
  /// original.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCameraAnimation_SWIGUpcast___")]
  public static extern IntPtr OdTvCameraAnimation_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The same upcast rule for the rectangle markup dragger.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvRectangleMarkupDragger_SWIGUpcast___")]
  public static extern IntPtr OdTvRectangleMarkupDragger_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The same upcast rule for the circle markup dragger.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCircleMarkupDragger_SWIGUpcast___")]
  public static extern IntPtr OdTvCircleMarkupDragger_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The same upcast rule for the handle markup dragger.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvHandleMarkupDragger_SWIGUpcast___")]
  public static extern IntPtr OdTvHandleMarkupDragger_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The same upcast rule for the cloud markup dragger.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvCloudMarkupDragger_SWIGUpcast___")]
  public static extern IntPtr OdTvCloudMarkupDragger_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The same upcast rule for the text markup dragger.
  /// </summary>
  [DllImport("OdSwig_TV_VisualizeTools_27.1_17.dll", EntryPoint="CSharp_ODAfVisualizefTV_VisualizeTools_OdTvTextMarkupDragger_SWIGUpcast___")]
  public static extern IntPtr OdTvTextMarkupDragger_SWIGUpcast(IntPtr jarg1);
}
}
