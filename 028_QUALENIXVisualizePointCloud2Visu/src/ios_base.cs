/*
 * Holds the managed handle and ownership flag that the stream wrappers here build on. It also
 * exposes the native format, state, open-mode and seek constants, along with per-object formatting
 * calls. Each member calls PointCloud2Visualize_GlobalsPINVOKE and then rethrows any exception the
 * native side left pending. Dispose() and the finalizer both reach the virtual Dispose(bool),
 * which deletes the native object only while swigCMemOwn is set. Derived wrappers shown here clear
 * that protected flag in their own Dispose before calling into this one, so delete_ios_base is
 * skipped when they own the object.
 */
namespace QUALENIX.Visualize.PointCloud2Visualize {

using System;
using System.Runtime.InteropServices;

public class ios_base : global::System.IDisposable {
  
  /// <summary>
  /// Stores the pointer and ownership flag as given. Nothing is checked, so a zero pointer yields a
  /// wrapper whose Dispose does nothing.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ios_base(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null obj maps to a handle around IntPtr.Zero. Otherwise the stored HandleRef is returned,
  /// which keeps the wrapper reachable until the native call it is passed to completes.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(ios_base obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose() was never called, since Dispose() suppresses finalization. Because
  /// Dispose(bool) is virtual, the most derived override runs here, so a derived deleter still
  /// applies.
  /// </summary>
  ~ios_base() {
    Dispose(false);
  }

  /// <summary>
  /// Calls the virtual Dispose(true), so a derived override runs first. It then tells the GC to
  /// skip the finalizer, because the native object has already been released.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes concurrent Dispose calls. The disposing argument changes nothing here, so
  /// explicit disposal and finalization free the object the same way. Example: the first call on a
  /// live owning handle deletes and zeroes it, and a repeated call sees IntPtr.Zero and returns
  /// without calling native code.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before delete_ios_base keeps any later Dispose from deleting the
          // same object twice.
          swigCMemOwn = false;
          PointCloud2Visualize_GlobalsPINVOKE.delete_ios_base(swigCPtr);
        }
        // Later calls test this zero handle to know the object is gone. It also drops the
        // HandleRef's reference to the wrapper.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// C# numbers these 0, 1 and 2 in declaration order. No method in this class takes them.
  /// </summary>
  public enum event_ {
    erase_event,
    imbue_event,
    copyfmt_event 
  }

  /// <summary>
  /// Handle to the ios_base view of the native object. Derived classes keep their own separate
  /// handle to their view.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Protected so that derived Dispose overrides can clear it first. The field is shared by every
  /// level of one wrapper object, so once a derived class clears it, this class's Dispose no longer
  /// deletes.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  /// <summary>
  /// Like every static getter below, this reads the value from native code on each access instead
  /// of caching it. Each read therefore costs an interop call plus the pending-exception check, so
  /// copy the value to a local if it is used in a loop.
  /// </summary>
  public static int boolalpha {
    get {
      int ret = PointCloud2Visualize_GlobalsPINVOKE.ios_base_boolalpha_get();
      if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static int dec {
    get {
      int ret = PointCloud2Visualize_GlobalsPINVOKE.ios_base_dec_get();
      if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static int fixed_ {
    get {
      int ret = PointCloud2Visualize_GlobalsPINVOKE.ios_base_fixed__get();
      if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static int hex {
    get {
      int ret = PointCloud2Visualize_GlobalsPINVOKE.ios_base_hex_get();
      if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static int internal_ {
    get {
      int ret = PointCloud2Visualize_GlobalsPINVOKE.ios_base_internal__get();
      if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static int left {
    get {
      int ret = PointCloud2Visualize_GlobalsPINVOKE.ios_base_left_get();
      if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static int oct {
    get {
      int ret = PointCloud2Visualize_GlobalsPINVOKE.ios_base_oct_get();
      if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static int right {
    get {
      int ret = PointCloud2Visualize_GlobalsPINVOKE.ios_base_right_get();
      if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static int scientific {
    get {
      int ret = PointCloud2Visualize_GlobalsPINVOKE.ios_base_scientific_get();
      if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static int showbase {
    get {
      int ret = PointCloud2Visualize_GlobalsPINVOKE.ios_base_showbase_get();
      if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static int showpoint {
    get {
      int ret = PointCloud2Visualize_GlobalsPINVOKE.ios_base_showpoint_get();
      if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static int showpos {
    get {
      int ret = PointCloud2Visualize_GlobalsPINVOKE.ios_base_showpos_get();
      if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static int skipws {
    get {
      int ret = PointCloud2Visualize_GlobalsPINVOKE.ios_base_skipws_get();
      if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static int unitbuf {
    get {
      int ret = PointCloud2Visualize_GlobalsPINVOKE.ios_base_unitbuf_get();
      if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static int uppercase {
    get {
      int ret = PointCloud2Visualize_GlobalsPINVOKE.ios_base_uppercase_get();
      if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// adjustfield, basefield and floatfield are group masks. Under the standard library semantics
  /// that the native side wraps, setf(value, mask) clears the bits of mask before setting value.
  /// For example, setf(hex, basefield) replaces dec or oct with hex.
  /// </summary>
  public static int adjustfield {
    get {
      int ret = PointCloud2Visualize_GlobalsPINVOKE.ios_base_adjustfield_get();
      if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static int basefield {
    get {
      int ret = PointCloud2Visualize_GlobalsPINVOKE.ios_base_basefield_get();
      if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static int floatfield {
    get {
      int ret = PointCloud2Visualize_GlobalsPINVOKE.ios_base_floatfield_get();
      if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// badbit, eofbit, failbit and goodbit are the state bits that ios.rdstate returns and that
  /// ios.clear, ios.setstate and ios.exceptions accept as int.
  /// </summary>
  public static int badbit {
    get {
      int ret = PointCloud2Visualize_GlobalsPINVOKE.ios_base_badbit_get();
      if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static int eofbit {
    get {
      int ret = PointCloud2Visualize_GlobalsPINVOKE.ios_base_eofbit_get();
      if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static int failbit {
    get {
      int ret = PointCloud2Visualize_GlobalsPINVOKE.ios_base_failbit_get();
      if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static int goodbit {
    get {
      int ret = PointCloud2Visualize_GlobalsPINVOKE.ios_base_goodbit_get();
      if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Open-mode bits, read the same way as the format masks. No method in this class consumes them.
  /// </summary>
  public static int app {
    get {
      int ret = PointCloud2Visualize_GlobalsPINVOKE.ios_base_app_get();
      if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static int ate {
    get {
      int ret = PointCloud2Visualize_GlobalsPINVOKE.ios_base_ate_get();
      if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static int binary {
    get {
      int ret = PointCloud2Visualize_GlobalsPINVOKE.ios_base_binary_get();
      if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static int in_ {
    get {
      int ret = PointCloud2Visualize_GlobalsPINVOKE.ios_base_in__get();
      if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static int out_ {
    get {
      int ret = PointCloud2Visualize_GlobalsPINVOKE.ios_base_out__get();
      if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static int trunc {
    get {
      int ret = PointCloud2Visualize_GlobalsPINVOKE.ios_base_trunc_get();
      if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Seek-direction values, fetched from native code on each access like the masks above.
  /// </summary>
  public static int beg {
    get {
      int ret = PointCloud2Visualize_GlobalsPINVOKE.ios_base_beg_get();
      if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static int cur {
    get {
      int ret = PointCloud2Visualize_GlobalsPINVOKE.ios_base_cur_get();
      if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static int end {
    get {
      int ret = PointCloud2Visualize_GlobalsPINVOKE.ios_base_end_get();
      if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int flags() {
    int ret = PointCloud2Visualize_GlobalsPINVOKE.ios_base_flags__SWIG_0(swigCPtr);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the whole format mask and returns the previous one, so the result can be stored and
  /// passed back later to restore the old formatting.
  /// </summary>
  public int flags(int __fmtfl) {
    int ret = PointCloud2Visualize_GlobalsPINVOKE.ios_base_flags__SWIG_1(swigCPtr, __fmtfl);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both setf overloads return the flags in place before the call. The two-argument form changes
  /// only the bits inside __mask.
  /// </summary>
  public int setf(int __fmtfl) {
    int ret = PointCloud2Visualize_GlobalsPINVOKE.ios_base_setf__SWIG_0(swigCPtr, __fmtfl);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int setf(int __fmtfl, int __mask) {
    int ret = PointCloud2Visualize_GlobalsPINVOKE.ios_base_setf__SWIG_1(swigCPtr, __fmtfl, __mask);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears the given bits. Unlike setf, it returns nothing, so read flags() first if the old state
  /// is needed.
  /// </summary>
  public void unsetf(int __mask) {
    PointCloud2Visualize_GlobalsPINVOKE.ios_base_unsetf(swigCPtr, __mask);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// precision and width are unsigned here, so negative values cannot be passed. Each setter
  /// returns the previous value.
  /// </summary>
  public uint precision() {
    uint ret = PointCloud2Visualize_GlobalsPINVOKE.ios_base_precision__SWIG_0(swigCPtr);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint precision(uint __prec) {
    uint ret = PointCloud2Visualize_GlobalsPINVOKE.ios_base_precision__SWIG_1(swigCPtr, __prec);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint width() {
    uint ret = PointCloud2Visualize_GlobalsPINVOKE.ios_base_width__SWIG_0(swigCPtr);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// In standard streams, width applies to the next formatted output only and is then reset to 0,
  /// so it must be set again before each field.
  /// </summary>
  public uint width(uint __wide) {
    uint ret = PointCloud2Visualize_GlobalsPINVOKE.ios_base_width__SWIG_1(swigCPtr, __wide);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static because it acts on the process-wide standard streams rather than on one object. It
  /// returns the previous setting. The parameterless overload calls a separate native entry point
  /// that takes no argument.
  /// </summary>
  public static bool sync_with_stdio(bool __sync) {
    bool ret = PointCloud2Visualize_GlobalsPINVOKE.ios_base_sync_with_stdio__SWIG_0(__sync);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool sync_with_stdio() {
    bool ret = PointCloud2Visualize_GlobalsPINVOKE.ios_base_sync_with_stdio__SWIG_1();
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_std__locale imbue(SWIGTYPE_p_std__locale __loc) {
    SWIGTYPE_p_std__locale ret = new SWIGTYPE_p_std__locale(PointCloud2Visualize_GlobalsPINVOKE.ios_base_imbue(swigCPtr, SWIGTYPE_p_std__locale.getCPtr(__loc)), true);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call creates a new owning locale wrapper, so repeated calls produce separate objects that
  /// each hold their own native locale.
  /// </summary>
  public SWIGTYPE_p_std__locale getloc() {
    SWIGTYPE_p_std__locale ret = new SWIGTYPE_p_std__locale(PointCloud2Visualize_GlobalsPINVOKE.ios_base_getloc(swigCPtr), true);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static. Each call asks native code for an index, and that index is the value pword expects.
  /// </summary>
  public static int xalloc() {
    int ret = PointCloud2Visualize_GlobalsPINVOKE.ios_base_xalloc();
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the raw pointer-sized slot with no wrapping or ownership, so the caller must know what
  /// was stored there. __ix should come from xalloc.
  /// </summary>
  public global::System.IntPtr pword(int __ix) {
    global::System.IntPtr ret = PointCloud2Visualize_GlobalsPINVOKE.ios_base_pword(swigCPtr, __ix);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
