/*
 * Lets C# code read and write the fields of one native layout-data record and stream the whole
 * record through read and write. The fields are strings, 16-bit integers, doubles and one 2D
 * point. Every accessor and method calls a matching TV_Visualize_GlobalsPINVOKE entry point with
 * the stored native handle, then rethrows any exception the native side left pending. All members
 * share the handle and the ownership flag. The parameterless constructor creates and owns a native
 * record, while the pointer constructor may wrap one owned elsewhere, and Dispose or the finalizer
 * deletes only an owned record, and at most once.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Visualize.TV_Visualize {

public class OdTvDwgLayoutData : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper. HandleRef keeps the wrapper reachable while a
  /// P/Invoke call that receives it is running, so the finalizer cannot delete the record mid-call.
  /// It is zero after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native record. False for a wrapper over memory it did not
  /// create, so disposing it only detaches.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvDwgLayoutData(IntPtr cPtr, bool cMemoryOwn) {
    // The pointer is stored as given. With a zero pointer, Dispose does nothing and every accessor
    // passes a zero handle to native code.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvDwgLayoutData obj) {
    // Converts this object for other native calls. A null wrapper becomes a zero handle instead of
    // throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTvDwgLayoutData() {
    // Finalizer path. The flag is false, and Dispose(bool) only touches the native handle, never
    // other managed objects.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit release the finalizer has nothing left to do, so it is suppressed.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock means a Dispose call racing the finalizer thread still deletes the native record at
    // most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a repeated or re-entrant call cannot delete
          // the same record twice.
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvDwgLayoutData(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the record. A non-owning wrapper
        // simply detaches, and later calls stop at the zero test above.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Setting forwards the string to native code, then throws if an exception is pending. Getting
  /// reads into a local, checks for a pending exception, and only then returns. Every property
  /// below keeps this same set-check and get-check-return order.
  /// </summary>
  public string m_strPaperName {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvDwgLayoutData_m_strPaperName_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // The result is a separate managed string. To change the native field, assign the property
      // again.
      string ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgLayoutData_m_strPaperName_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Unsigned 16-bit field, so only 0 to 65535 can reach native code. An unchecked cast wraps
  /// larger numbers, for example (ushort)70000 arrives as 4464.
  /// </summary>
  public ushort m_iPaperUnits {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvDwgLayoutData_m_iPaperUnits_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      ushort ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgLayoutData_m_iPaperUnits_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Double fields here and below pass straight through with no range test in this wrapper. NaN,
  /// infinities and negatives reach native code as given.
  /// </summary>
  public double m_dPrinterWidth {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvDwgLayoutData_m_dPrinterWidth_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgLayoutData_m_dPrinterWidth_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Has its own native setter, so assigning the width leaves this value untouched, and the
  /// reverse.
  /// </summary>
  public double m_dPrinterHeight {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvDwgLayoutData_m_dPrinterHeight_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgLayoutData_m_dPrinterHeight_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// First of an X and Y pair.
  /// </summary>
  public double m_dOffsetX {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvDwgLayoutData_m_dOffsetX_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgLayoutData_m_dOffsetX_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Set by a separate native call from X. Code reading between two assignments can see the new X
  /// with the old Y.
  /// </summary>
  public double m_dOffsetY {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvDwgLayoutData_m_dOffsetY_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgLayoutData_m_dOffsetY_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// A point field exchanged by native handle rather than as a copied managed value.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d m_paperImageOrigin {
    set {
      // Only the point's native handle is passed on. This wrapper keeps no reference to the
      // managed point.
      TV_Visualize_GlobalsPINVOKE.OdTvDwgLayoutData_m_paperImageOrigin_set(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(value));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvDwgLayoutData_m_paperImageOrigin_get(swigCPtr);
      // A zero pointer yields null. Otherwise the point is wrapped with the ownership argument
      // false, so the caller is not handed ownership of the native point.
      QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d(cPtr, false);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Each of the four margins has its own native getter and setter. This wrapper keeps no relation
  /// between them or with the width and height above.
  /// </summary>
  public double m_dLeftMargin {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvDwgLayoutData_m_dLeftMargin_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgLayoutData_m_dLeftMargin_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Set and read independently of the left margin.
  /// </summary>
  public double m_dRightMargin {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvDwgLayoutData_m_dRightMargin_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgLayoutData_m_dRightMargin_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Set and read independently of the bottom margin.
  /// </summary>
  public double m_dTopMargin {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvDwgLayoutData_m_dTopMargin_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgLayoutData_m_dTopMargin_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Last of the four margins, with the same independent get and set.
  /// </summary>
  public double m_dBottomMargin {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvDwgLayoutData_m_dBottomMargin_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgLayoutData_m_dBottomMargin_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Signed 16-bit field, so values outside -32768 to 32767 wrap on an unchecked cast. For example,
  /// (short)40000 arrives as -25536.
  /// </summary>
  public short m_plotType {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvDwgLayoutData_m_plotType_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      short ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgLayoutData_m_plotType_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Another short passed as is. The wrapper does not restrict it to any set of codes.
  /// </summary>
  public short m_plotRot {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvDwgLayoutData_m_plotRot_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      short ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgLayoutData_m_plotRot_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Double, passed through without checks like the others.
  /// </summary>
  public double m_dStdScale {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvDwgLayoutData_m_dStdScale_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgLayoutData_m_dStdScale_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Numerator and denominator are stored by separate native calls, and the wrapper never divides
  /// them.
  /// </summary>
  public double m_dCustomScaleNumerator {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvDwgLayoutData_m_dCustomScaleNumerator_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgLayoutData_m_dCustomScaleNumerator_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// A zero here is passed on unchanged, since no division or test happens in this wrapper.
  /// </summary>
  public double m_dCustomScaleDenominator {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvDwgLayoutData_m_dCustomScaleDenominator_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgLayoutData_m_dCustomScaleDenominator_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// First of four independent bound doubles.
  /// </summary>
  public double m_dXmin {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvDwgLayoutData_m_dXmin_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgLayoutData_m_dXmin_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Stored on its own, with no tie to the X bounds.
  /// </summary>
  public double m_dYmin {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvDwgLayoutData_m_dYmin_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgLayoutData_m_dYmin_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Nothing here requires Xmin below Xmax. Setting Xmin 10 and then Xmax 5 stores both values as
  /// given.
  /// </summary>
  public double m_dXmax {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvDwgLayoutData_m_dXmax_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgLayoutData_m_dXmax_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Same for Y: no ordering with Ymin is enforced by this wrapper.
  /// </summary>
  public double m_dYmax {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvDwgLayoutData_m_dYmax_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgLayoutData_m_dYmax_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Short field with the same wrap rule as the other shorts, passed without validation.
  /// </summary>
  public short m_shadePlot {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvDwgLayoutData_m_shadePlot_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      short ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgLayoutData_m_shadePlot_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Written and read as one whole ushort. There is no setter for part of it, so changing part
  /// means reading, combining and assigning back.
  /// </summary>
  public ushort m_PlotLayoutFlags {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvDwgLayoutData_m_PlotLayoutFlags_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      ushort ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgLayoutData_m_PlotLayoutFlags_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// String field with the same managed-copy behaviour as the first string property.
  /// </summary>
  public string m_strCurStyleSheet {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvDwgLayoutData_m_strCurStyleSheet_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgLayoutData_m_strCurStyleSheet_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates and owns a new native record. The native call runs before the constructor body, so if
  /// it fails the pending exception is thrown only after the wrapper exists, and that wrapper is
  /// left to the finalizer.
  /// </summary>
  public OdTvDwgLayoutData() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvDwgLayoutData(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes this record's handle and the stream's handle to native read. Nothing is returned, so
  /// failure shows only as the pending exception thrown next.
  /// </summary>
  public void read(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf strm) {
    TV_Visualize_GlobalsPINVOKE.OdTvDwgLayoutData_read(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(strm));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The counterpart of read, passing both handles to native write, with failure reported the same
  /// way.
  /// </summary>
  public void write(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf strm) {
    TV_Visualize_GlobalsPINVOKE.OdTvDwgLayoutData_write(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(strm));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
