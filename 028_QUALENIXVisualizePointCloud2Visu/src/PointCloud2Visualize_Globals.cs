/*
 * Exposes native global functions, standard streams and build constants to managed code. Each
 * wrapper forwards to the matching PointCloud2Visualize_GlobalsPINVOKE entry point, then checks
 * SWIGPendingException. A native error therefore becomes a managed throw after the native call has
 * returned, rather than being thrown across the boundary. Stream results are wrapped with
 * cMemoryOwn false, so disposing them never deletes the native stream object. The readonly
 * constants are read from native code once, while the class is being initialized, and then stay
 * fixed.
 */
namespace QUALENIX.Visualize.PointCloud2Visualize {
using System;

public class PointCloud2Visualize_Globals {
  /// <summary> Throw C++ unhandled exception
  /// 
  ///             
  /// Ass. type: void
  /// 
  /// */
  public static void throw_native_exception_string(string msg) {
    // The native side records an error in the pending-exception slot rather than throwing, so the
    // check on the next line is what turns it into a managed exception at this call site.
    PointCloud2Visualize_GlobalsPINVOKE.throw_native_exception_string(msg);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary> Throw C++ unhandled exceptions
  /// 
  ///             
  /// Ass. type: void
  /// 
  /// */
  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput err) {
    // These three overloads differ only in which native entry point they call. C# picks the
    // overload from the argument's declared type at compile time, not its runtime type. For
    // example, a value declared as OdError goes to throw_native_OdError__SWIG_2.
    PointCloud2Visualize_GlobalsPINVOKE.throw_native_OdError__SWIG_0(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput.getCPtr(err));
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary> Throw C++ unhandled exceptions
  /// 
  ///             
  /// Ass. type: void
  /// 
  /// */
  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput err) {
    // getCPtr hands over only the native pointer of err, so the native call sees the object that
    // the managed wrapper refers to.
    PointCloud2Visualize_GlobalsPINVOKE.throw_native_OdError__SWIG_1(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput.getCPtr(err));
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary> Throw C++ unhandled exceptions
  /// 
  ///             
  /// Ass. type: void
  /// 
  /// */
  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdError err) {
    PointCloud2Visualize_GlobalsPINVOKE.throw_native_OdError__SWIG_2(QUALENIX.Kernel.TD_RootIntegrated.OdError.getCPtr(err));
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static istream cin {
    get {
      // A zero pointer from native code gives null instead of a wrapper around IntPtr.Zero. The
      // wrapper does not own the stream, so a caller may dispose it without closing the native
      // stream.
      IntPtr cPtr = PointCloud2Visualize_GlobalsPINVOKE.cin_get();
      istream ret = (cPtr == IntPtr.Zero) ? null : new istream(cPtr, false);
      // The pending check runs after the wrapper is built, so a native error still throws and the
      // constructed wrapper is never returned.
      if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static ostream cout {
    get {
      IntPtr cPtr = PointCloud2Visualize_GlobalsPINVOKE.cout_get();
      ostream ret = (cPtr == IntPtr.Zero) ? null : new ostream(cPtr, false);
      if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static ostream cerr {
    get {
      IntPtr cPtr = PointCloud2Visualize_GlobalsPINVOKE.cerr_get();
      ostream ret = (cPtr == IntPtr.Zero) ? null : new ostream(cPtr, false);
      if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static ostream clog {
    get {
      IntPtr cPtr = PointCloud2Visualize_GlobalsPINVOKE.clog_get();
      ostream ret = (cPtr == IntPtr.Zero) ? null : new ostream(cPtr, false);
      if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static ostream endl(ostream value) {
    // Unlike the stream properties, there is no zero-pointer check here. The result is always a
    // non-null, non-owning wrapper around whatever pointer the native manipulator returns.
    ostream ret = new ostream(PointCloud2Visualize_GlobalsPINVOKE.endl(ostream.getCPtr(value)), false);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ostream ends(ostream value) {
    ostream ret = new ostream(PointCloud2Visualize_GlobalsPINVOKE.ends(ostream.getCPtr(value)), false);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This applies the flush manipulator to the given stream; ostream.flush() does the same through
  /// the instance entry point.
  /// </summary>
  public static ostream flush(ostream value) {
    ostream ret = new ostream(PointCloud2Visualize_GlobalsPINVOKE.flush(ostream.getCPtr(value)), false);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each value is fetched once, when these static fields are initialized, and describes the native
  /// library's build; later changes on the native side are not seen.
  /// </summary>
  public readonly static uint UINT_MAX = PointCloud2Visualize_GlobalsPINVOKE.UINT_MAX_get();
  public readonly static uint ULONG_MAX = PointCloud2Visualize_GlobalsPINVOKE.ULONG_MAX_get();
  public readonly static int _MSC_VER = PointCloud2Visualize_GlobalsPINVOKE._MSC_VER_get();
  public readonly static int ODCHAR_IS_INT16LE = PointCloud2Visualize_GlobalsPINVOKE.ODCHAR_IS_INT16LE_get();
  public readonly static int OD_SIZEOF_INT = PointCloud2Visualize_GlobalsPINVOKE.OD_SIZEOF_INT_get();
  public readonly static int OD_SIZEOF_LONG = PointCloud2Visualize_GlobalsPINVOKE.OD_SIZEOF_LONG_get();
  /// <summary>
  /// The format strings come from native code as they are, so they suit native formatting calls,
  /// not .NET format strings.
  /// </summary>
  public readonly static string PERCENT18LONG = PointCloud2Visualize_GlobalsPINVOKE.PERCENT18LONG_get();
  public readonly static string HANDLEFORMAT = PointCloud2Visualize_GlobalsPINVOKE.HANDLEFORMAT_get();
  public readonly static string PRId64 = PointCloud2Visualize_GlobalsPINVOKE.PRId64_get();
  public readonly static string PRIu64 = PointCloud2Visualize_GlobalsPINVOKE.PRIu64_get();
  public readonly static string PRIx64 = PointCloud2Visualize_GlobalsPINVOKE.PRIx64_get();
  public readonly static string PRIX64 = PointCloud2Visualize_GlobalsPINVOKE.PRIX64_get();
  /// <summary>
  /// OD_SIZEOF_PTR is the native pointer size, which may differ from IntPtr.Size if the native
  /// build's pointer width differs from the managed process's.
  /// </summary>
  public readonly static int OD_SIZEOF_PTR = PointCloud2Visualize_GlobalsPINVOKE.OD_SIZEOF_PTR_get();

}

}
